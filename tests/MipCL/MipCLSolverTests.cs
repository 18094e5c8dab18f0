namespace Tests.MipCL
{
    using TELVOTOR.Modeling.Optimization;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Solver;
    using TELVOTOR.Modeling.Optimization.Solver.MipCL213;

    using Tests.Core;

    using Xunit;

    [Collection(ModelScopeCollection.Name)]
    public class MipCLSolverTests : ManualNamingTestBase
    {
        [Fact]
        public void LinearModelReachesItsOptimum()
        {
            // max x + y, x + 2y <= 4, 3x + y <= 6, x - y >= 0.5: optimum 2.75 at (1.625, 1.125)
            var model = new Model("mipcl_lp");
            var x = new Variable("x");
            var y = new Variable("y");
            model.AddConstraint(x + 2 * y <= 4, "c1");
            model.AddConstraint(3 * x + y <= 6, "c2");
            model.AddConstraint(x - y >= 0.5, "c3");
            model.AddObjective(new Objective(x + y, "obj", ObjectiveSense.Maximize));

            var solution = new MipCLSolver().Solve(model);

            Assert.Equal(SolutionStatus.Optimal, solution.Status);
            // Index 0 is the model's only objective.
            Assert.Equal(2.75, solution.GetObjectiveValue(0), 6);
            Assert.Equal(1.625, solution.VariableValues[x.Name], 6);
            Assert.Equal(1.125, solution.VariableValues[y.Name], 6);
        }

        [Fact]
        public void MixedIntegerModelReachesItsOptimum()
        {
            var solution = new MipCLSolver().Solve(StandardModels.MixedIntegerWithRange());

            Assert.Equal(SolutionStatus.Optimal, solution.Status);
            Assert.Equal(9, solution.GetObjectiveValue(0), 6);
            Assert.Equal(2, solution.VariableValues["x"], 6);
            Assert.Equal(1.5, solution.VariableValues["y"], 6);
        }

        [Fact]
        public void SolutionStoppedByTheTimeLimitIsNotReportedOptimal()
        {
            // 41 binaries of weight 2 under capacity 41: every relaxation keeps half an item, so
            // the search cannot prove its incumbent optimal within one second.
            var model = new Model("mipcl_time_limit");
            var items = new Variable[41];
            for (var i = 0; i < items.Length; i++)
            {
                items[i] = new Variable("x" + i, 0, 1, VariableType.Binary);
            }

            // At most 20 weight-2 items fit under 41; worth 1.000 to 1.040, the best 20 are x21 to
            // x40.
            model.AddConstraint(Expression.Sum(0, items.Length, i => 2 * items[i]) <= 41, "capacity");
            model.AddObjective(new Objective(Expression.Sum(0, items.Length, i => (1 + i / 1000.0) * items[i]), "obj", ObjectiveSense.Maximize));

            var solution = new MipCLSolver(new MipCLSolverConfiguration { TimeLimit = 1 }).Solve(model);

            // The incumbent is kept and reported Feasible at both levels, not Optimal.
            Assert.Equal(ModelStatus.Feasible, solution.ModelStatus);
            Assert.Equal(SolutionStatus.Feasible, solution.Status);
        }

        [Fact]
        public void InfeasibleModelIsReported()
        {
            var solution = new MipCLSolver().Solve(StandardModels.Infeasible());

            Assert.Equal(ModelStatus.Infeasible, solution.ModelStatus);
            // An infeasible model carries no variable values.
            Assert.Equal(SolutionStatus.NoSolutionValues, solution.Status);
        }

        [Fact]
        public void IntegerInfeasibleModelWithFeasibleRelaxationIsReported()
        {
            // 2x == 1 holds for x = 0.5 only, which the integer x cannot take.
            var model = new Model("mipcl_int_infeasible");
            var x = new Variable("x", 0, 10, VariableType.Integer);
            model.AddConstraint(2 * x == 1, "half");
            model.AddObjective(new Objective(x + 0, "obj", ObjectiveSense.Minimize));

            var solution = new MipCLSolver().Solve(model);

            // The relaxation is feasible at x = 0.5, so this status has to come from the integer
            // search, not the LP.
            Assert.Equal(ModelStatus.Infeasible, solution.ModelStatus);
            Assert.Equal(SolutionStatus.NoSolutionValues, solution.Status);
        }
    }
}
