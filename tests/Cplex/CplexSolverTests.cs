namespace Tests.Cplex
{
    using Tests.Core;

    using TELVOTOR.Modeling.Optimization.Solver;
    using TELVOTOR.Modeling.Optimization.Solver.Cplex124;

    using Xunit;

    [Collection(ModelScopeCollection.Name)]
    public class CplexSolverTests : ManualNamingTestBase
    {
        [Fact]
        public void LinearModelReachesItsOptimumWithDuals()
        {
            var model = StandardModels.Linear();

            // Duals are filled only when CalculateDuals is set.
            using (var solver = new CplexSolver(new CplexSolverConfiguration { CalculateDuals = true }))
            {
                var solution = solver.Solve(model);

                Assert.Equal(SolutionStatus.Optimal, solution.Status);
                Assert.Equal(11, solution.GetObjectiveValue("obj").Value, 6);
                Assert.Equal(3, solution.VariableValues["x"], 6);
                Assert.Equal(1, solution.VariableValues["y"], 6);
                // The dummy integer variable the adapter adds for a linear model is not reported.
                Assert.Equal(2, solution.VariableValues.Count);
                // These duals are keyed by the constraint name alone and keep the sign of the
                // maximisation. c1 binds with dual 2, and c2 is slack, so its dual is 0.
                Assert.Equal(2, solution.DualVariableValues["c1"], 6);
                Assert.Equal(0, solution.DualVariableValues["c2"], 6);
                Assert.False(solution.DualVariableValues.ContainsKey(string.Empty));
            }
        }

        [Fact]
        public void MixedIntegerModelReachesItsOptimum()
        {
            var model = StandardModels.MixedInteger();

            using (var solver = new CplexSolver())
            {
                var solution = solver.Solve(model);

                Assert.Equal(SolutionStatus.Optimal, solution.Status);
                Assert.Equal(20, solution.GetObjectiveValue("obj").Value, 6);
                Assert.Equal(4, solution.VariableValues["x"], 6);
                Assert.Equal(0, solution.VariableValues["y"], 6);
                // The search proves optimality, so the bound closes onto the incumbent 20 rather
                // than the relaxation's 21.
                Assert.Equal(20, solution.BestBound, 6);
            }
        }

        [Fact]
        public void LowerPriorityObjectiveIsSolvedWithinTheHigherOptimum()
        {
            // First max x + y (ties along x + y = 4), then min x within that optimum: x = 1, y = 3.
            var model = StandardModels.TwoPriorityLevels();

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
            var model = StandardModels.Infeasible();

            using (var solver = new CplexSolver())
            {
                var solution = solver.Solve(model);

                // The model status carries the infeasibility, while the solution status only says
                // that no values exist.
                Assert.Equal(ModelStatus.Infeasible, solution.ModelStatus);
                Assert.Equal(SolutionStatus.NoSolutionValues, solution.Status);
            }
        }
    }
}
