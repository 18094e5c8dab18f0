namespace Tests.Cplex
{
    using Tests.Core;

    using TELVOTOR.Modeling.Optimization;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Solver;
    using TELVOTOR.Modeling.Optimization.Solver.Cplex124;

    using Xunit;

    [Collection(ModelScopeCollection.Name)]
    public class CplexSolverTests : ManualNamingTestBase
    {
        [Fact]
        public void LinearModelReachesItsOptimumWithDuals()
        {
            // max 3x + 2y  s.t.  x + y <= 4,  x + 3y <= 9,  0 <= x <= 3  ->  x = 3, y = 1, 11
            var model = new Model("lp");
            var x = new Variable("x", 0, 3);
            var y = new Variable("y");
            model.AddVariable(x);
            model.AddVariable(y);
            model.AddConstraint(x + y <= 4, "c1");
            model.AddConstraint(x + 3 * y <= 9, "c2");
            model.AddObjective(new Objective(3 * x + 2 * y, "obj", ObjectiveSense.Maximize));

            using (var solver = new CplexSolver(new CplexSolverConfiguration { CalculateDuals = true }))
            {
                var solution = solver.Solve(model);

                Assert.Equal(SolutionStatus.Optimal, solution.Status);
                Assert.Equal(11, solution.GetObjectiveValue("obj").Value, 6);
                Assert.Equal(3, solution.VariableValues["x"], 6);
                Assert.Equal(1, solution.VariableValues["y"], 6);
                // The dummy integer variable the adapter adds for a linear model is not reported.
                Assert.Equal(2, solution.VariableValues.Count);
                Assert.Equal(2, solution.DualVariableValues["c1"], 6);
                Assert.Equal(0, solution.DualVariableValues["c2"], 6);
                Assert.False(solution.DualVariableValues.ContainsKey(string.Empty));
            }
        }

        [Fact]
        public void MixedIntegerModelReachesItsOptimum()
        {
            // max 5x + 4y  s.t.  6x + 4y <= 24,  x + 2y <= 6,  x, y integer  ->  x = 4, y = 0, 20
            var model = new Model("mip");
            var x = new Variable("x", 0, 10, VariableType.Integer);
            var y = new Variable("y", 0, 10, VariableType.Integer);
            model.AddVariable(x);
            model.AddVariable(y);
            model.AddConstraint(6 * x + 4 * y <= 24, "c1");
            model.AddConstraint(x + 2 * y <= 6, "c2");
            model.AddObjective(new Objective(5 * x + 4 * y, "obj", ObjectiveSense.Maximize));

            using (var solver = new CplexSolver())
            {
                var solution = solver.Solve(model);

                Assert.Equal(SolutionStatus.Optimal, solution.Status);
                Assert.Equal(20, solution.GetObjectiveValue("obj").Value, 6);
                Assert.Equal(4, solution.VariableValues["x"], 6);
                Assert.Equal(0, solution.VariableValues["y"], 6);
                Assert.Equal(20, solution.BestBound, 6);
            }
        }

        [Fact]
        public void LowerPriorityObjectiveIsSolvedWithinTheHigherOptimum()
        {
            // First max x + y (ties along x + y = 4), then min x within that optimum: x = 1, y = 3.
            var model = new Model("levels");
            var x = new Variable("x", 0, 3);
            var y = new Variable("y", 0, 3);
            model.AddVariable(x);
            model.AddVariable(y);
            model.AddConstraint(x + y <= 4, "c1");
            model.AddObjective(new Objective(x + y, "first", ObjectiveSense.Maximize, 2));
            model.AddObjective(new Objective(1 * x, "second", ObjectiveSense.Minimize, 1));

            using (var solver = new CplexSolver())
            {
                var solution = solver.Solve(model);

                Assert.Equal(4, solution.GetObjectiveValue("first").Value, 6);
                Assert.Equal(1, solution.GetObjectiveValue("second").Value, 6);
                Assert.Equal(3, solution.VariableValues["y"], 6);
            }
        }

        [Fact]
        public void InfeasibleModelIsReported()
        {
            var model = new Model("infeasible");
            var x = new Variable("x", 0, 10);
            model.AddVariable(x);
            model.AddConstraint(x >= 5, "low");
            model.AddConstraint(x <= 3, "high");
            model.AddObjective(new Objective(1 * x, "obj"));

            using (var solver = new CplexSolver())
            {
                var solution = solver.Solve(model);

                Assert.Equal(ModelStatus.Infeasible, solution.ModelStatus);
                Assert.Equal(SolutionStatus.NoSolutionValues, solution.Status);
            }
        }
    }
}
