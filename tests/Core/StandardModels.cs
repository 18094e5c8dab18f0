namespace Tests.Core
{
    using TELVOTOR.Modeling.Optimization;
    using TELVOTOR.Modeling.Optimization.Enums;

    /// <summary>
    /// The models the adapter tests share. Their variables are x and y, added to the model; their
    /// objective is obj (two objectives: first and second). The names are kept as typed in a
    /// Manual-naming scope.
    /// </summary>
    public static class StandardModels
    {
        /// <summary>
        /// max 3x + 2y  s.t.  c1: x + y &lt;= 4,  c2: x + 3y &lt;= 9,  0 &lt;= x &lt;= 3  -&gt;  x = 3, y = 1, 11.
        /// Only c1 and x's upper bound are tight; c2 is slack.
        /// </summary>
        public static Model Linear()
        {
            var model = new Model("lp");
            var x = new Variable("x", 0, 3);
            var y = new Variable("y");
            model.AddVariables(new[] { x, y });
            model.AddConstraint(x + y <= 4, "c1");
            model.AddConstraint(x + 3 * y <= 9, "c2");
            model.AddObjective(new Objective(3 * x + 2 * y, "obj", ObjectiveSense.Maximize));
            return model;
        }

        /// <summary>
        /// max 5x + 4y  s.t.  c1: 6x + 4y &lt;= 24,  c2: x + 2y &lt;= 6,  x, y integer in [0, 10]:
        /// the relaxation reaches 21 at (3, 1.5); the integer optimum is 20 at (4, 0).
        /// </summary>
        public static Model MixedInteger()
        {
            var model = new Model("mip");
            var x = new Variable("x", 0, 10, VariableType.Integer);
            var y = new Variable("y", 0, 10, VariableType.Integer);
            model.AddVariables(new[] { x, y });
            model.AddConstraint(6 * x + 4 * y <= 24, "c1");
            model.AddConstraint(x + 2 * y <= 6, "c2");
            model.AddObjective(new Objective(5 * x + 4 * y, "obj", ObjectiveSense.Maximize));
            return model;
        }

        /// <summary>
        /// min 3x + 2y, x integer, eq: x - y == 0.5, range: 2.5 &lt;= x + y &lt;= 10:
        /// the relaxation reaches 6.5; the integer optimum is 9 at (2, 1.5).
        /// </summary>
        public static Model MixedIntegerWithRange()
        {
            var model = new Model("mip_range");
            var x = new Variable("x", 0, 10, VariableType.Integer);
            var y = new Variable("y");
            model.AddVariables(new[] { x, y });
            model.AddConstraint(x - y == 0.5, "eq");
            model.AddConstraint("range", 2.5, 10, x + y);
            model.AddObjective(new Objective(3 * x + 2 * y, "obj", ObjectiveSense.Minimize));
            return model;
        }

        /// <summary>
        /// First max x + y (priority 2, optimum 4, ties along x + y = 4), then min x (priority 1),
        /// with x, y in [0, 3] and c1: x + y &lt;= 4.
        /// </summary>
        public static Model TwoPriorityLevels()
        {
            var model = new Model("levels");
            var x = new Variable("x", 0, 3);
            var y = new Variable("y", 0, 3);
            model.AddVariables(new[] { x, y });
            model.AddConstraint(x + y <= 4, "c1");
            model.AddObjective(new Objective(x + y, "first", ObjectiveSense.Maximize, 2));
            model.AddObjective(new Objective(1 * x, "second", ObjectiveSense.Minimize, 1));
            return model;
        }

        /// <summary>
        /// min x + y  s.t.  c1: x + y &gt;= 8,  c2: x + y &lt;= 5,  x, y in [0, 10]; x of the given type,
        /// y continuous.
        /// </summary>
        public static Model Infeasible(VariableType typeOfX = VariableType.Continuous)
        {
            var model = new Model("infeasible");
            var x = new Variable("x", 0, 10, typeOfX);
            var y = new Variable("y", 0, 10);
            model.AddVariables(new[] { x, y });
            model.AddConstraint(x + y >= 8, "c1");
            model.AddConstraint(x + y <= 5, "c2");
            model.AddObjective(new Objective(x + y, "obj"));
            return model;
        }
    }
}
