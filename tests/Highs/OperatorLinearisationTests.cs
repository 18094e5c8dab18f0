namespace Tests.Highs
{

    using TELVOTOR.Modeling.Optimization;
    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Operators;
    using TELVOTOR.Modeling.Optimization.Solver;
    using TELVOTOR.Modeling.Optimization.Solver.Highs15x;

    using Tests.Core;

    using Xunit;

    [Collection(ModelScopeCollection.Name)]
    public class OperatorLinearisationTests : ManualNamingTestBase
    {
        [Fact]
        public void SolvesFloorCeilOrNotImplicationAfterLinearisation()
        {
            var model = new Model();
            var x = new Variable("x", 0, 10);
            var y = new Variable("y", 0, 10);
            model.AddConstraint(x + y <= 7.2, "c1");
            // Splits x into [0, 1] or [4, 10], so the gap (1, 4) must be excluded.
            model.AddConstraint((x <= 1) | (x >= 4));
            // Negation leaves the strict bound y > 2.5.
            model.AddConstraint(!(y <= 2.5));
            model.AddConstraint((x >= 4).Implies(y <= 2.8));
            model.AddObjective(new Objective(3 * Expression.Floor(x) + 2 * Expression.Ceiling(y), "obj", ObjectiveSense.Maximize));

            var solution = new HighsSolver15x().Solve(model);

            // x <= 1 gives at best 3 * 1 + 2 * ceil(6.2) = 17. x >= 4 forces y into (2.5, 2.8], so
            // ceil(y) = 3 and x < 4.7, floor(x) = 4: 18. Dropping any operator gives more (19 to 23).
            Assert.Equal(SolutionStatus.Optimal, solution.Status);
            Assert.Equal(18, solution.GetObjectiveValue("obj").Value, 6);
            // floor(x) = 4 needs x in [4, 4.7); the 1e-6 allows for the solver meeting 4 from
            // below.
            Assert.InRange(solution.GetVariableValue("x").Value, 4 - 1e-6, 4.7);
            Assert.InRange(solution.GetVariableValue("y").Value, 2.5, 2.8 + 1e-6);
        }

        [Fact]
        public void SolvesNegativeFloorAndCeilOfHalfBoundedVariables()
        {
            var model = new Model();
            // x has no upper bound and y no lower bound, so floor and ceiling work on half-bounded
            // ranges.
            var x = new Variable("x", -3.5, double.PositiveInfinity);
            var y = new Variable("y", double.NegativeInfinity, 10);
            model.AddConstraint(y <= -2.5, "c1");
            // No sense is given; -3 is the minimum, since 2 * ceil(x) can grow without limit.
            model.AddObjective(new Objective(2 * Expression.Ceiling(x) - Expression.Floor(y), "obj"));

            var solution = new HighsSolver15x().Solve(model);

            // ceil(x) is at least ceil(-3.5) = -3 and floor(y) at most floor(-2.5) = -3: 2 * -3 + 3.
            Assert.Equal(SolutionStatus.Optimal, solution.Status);
            Assert.Equal(-3, solution.GetObjectiveValue("obj").Value, 6);
        }

        [Fact]
        public void KeepsOperatorConstraintThatIsNotReplaced()
        {
            ModelScope.Current.Dispose();
            // Manual naming is restated because this configuration replaces the one of the
            // disposed scope.
            new ModelScope(new Configuration { NameHandling = NameHandlingStyle.Manual, NotConstraintReplacement = NotConstraintReplacement.DoNotReplace });
            var model = new Model();
            var x = new Variable("x", 0, 10);
            model.AddConstraint(!(x <= 2.5));
            model.AddObjective(new Objective(Expression.Floor(x), "obj"));

            new HighsSolver15x().Solve(model);

            // The Not must still be in the model after solving, not swapped for a linear form.
            Assert.IsType<Not>(Assert.Single(model.OperatorConstraints));
        }
    }
}
