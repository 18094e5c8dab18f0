namespace Tests.Gurobi
{
    using Tests.Core;

    using TELVOTOR.Modeling.Optimization;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Solver;
    using TELVOTOR.Modeling.Optimization.Solver.Gurobi;
    using TELVOTOR.Modeling.Optimization.Solver.Gurobi1100;

    using Xunit;

    [Collection(ModelScopeCollection.Name)]
    public class GurobiSolverTests : ManualNamingTestBase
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

            using (var solver = new GurobiSolver(new GurobiSolverConfiguration { CalculateDuals = true }))
            {
                var solution = solver.Solve(model);

                Assert.Equal(SolutionStatus.Optimal, solution.Status);
                Assert.Equal(11, solution.GetObjectiveValue("obj").Value, 6);
                Assert.Equal(3, solution.VariableValues["x"], 6);
                Assert.Equal(1, solution.VariableValues["y"], 6);
                // The maximisation is solved as "min -(3x + 2y)", so the row duals carry that sign.
                Assert.Equal(-2, solution.DualVariableValues["c1_UB"], 6);
                Assert.Equal(0, solution.DualVariableValues["c2_UB"], 6);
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

            using (var solver = new GurobiSolver())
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
        public void LowerPriorityObjectiveIsSolvedWithinTheAllowedDegradation()
        {
            // First max x + y (optimum 4), degraded by at most 1; then min x: x = 0, y = 3.
            var model = new Model("levels");
            var x = new Variable("x", 0, 3);
            var y = new Variable("y", 0, 3);
            model.AddVariable(x);
            model.AddVariable(y);
            model.AddConstraint(x + y <= 4, "c1");
            model.AddObjective(new Objective(x + y, "first", ObjectiveSense.Maximize, 2));
            model.AddObjective(new Objective(1 * x, "second", ObjectiveSense.Minimize, 1));
            var configuration = new GurobiSolverConfiguration();
            configuration.PriorityLevelQualityDegradationDefinition.SetMaximumAbsoluteDegradationForPriorityLevel(2, 1);

            using (var solver = new GurobiSolver(configuration))
            {
                var solution = solver.Solve(model);

                Assert.Equal(3, solution.GetObjectiveValue("first").Value, 6);
                Assert.Equal(0, solution.GetObjectiveValue("second").Value, 6);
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

            using (var solver = new GurobiSolver())
            {
                var solution = solver.Solve(model);

                Assert.Equal(ModelStatus.Infeasible, solution.ModelStatus);
                Assert.Equal(SolutionStatus.NoSolutionValues, solution.Status);
            }
        }

        [Fact]
        public void ExpiredLimitedLicenceIsNeverUsed()
        {
            // Forced use of the limited licence fails, and so does a vendor licence that the
            // optimizer cannot validate: the expired limited licence does not step in for it.
            Assert.Throws<global::Gurobi.GRBException>(
                () => new GurobiSolver(new GurobiSolverConfiguration { LimitedLicenseUsage = LimitedLicenseUsage.Always }));
            Assert.Throws<global::Gurobi.GRBException>(
                () => new GurobiSolver(new GurobiSolverConfiguration { IsvName = "isv", ApplicationName = "app", IsvCode = "code", DateCode = 20991231 }));
        }
    }
}
