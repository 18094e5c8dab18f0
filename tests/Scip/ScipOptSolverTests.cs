namespace Tests.Scip
{
    using System.Collections.Generic;

    using global::Optimization.Solver.ScipOpt70;

    using TELVOTOR.Modeling.Optimization;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Solver;

    using Tests.Core;

    using Xunit;

    [Collection(ModelScopeCollection.Name)]
    public class ScipOptSolverTests : ManualNamingTestBase
    {
        /// <summary>
        /// Each test gets its own solver, disposed even when Solve throws.
        /// </summary>
        private static Solution Solve(Model model, Dictionary<Variable, double> startValues = null)
        {
            var solver = new ScipOptSolver();
            try
            {
                return solver.Solve(model, startValues);
            }
            finally
            {
                solver.Dispose();
            }
        }

        [Fact]
        public void LinearModelReachesItsOptimum()
        {
            // max x + y, x + 2y <= 4, 3x + y <= 6: optimum 2.8 at (1.6, 1.2), duals 0.4 and 0.2
            var model = new Model("scip_lp");
            var x = new Variable("x");
            var y = new Variable("y");
            // Kept as locals so their Name keys DualVariableValues once added as c1 and c2.
            var c1 = x + 2 * y <= 4;
            var c2 = 3 * x + y <= 6;
            model.AddConstraint(c1, "c1");
            model.AddConstraint(c2, "c2");
            model.AddObjective(new Objective(x + y, "obj", ObjectiveSense.Maximize));

            var solution = Solve(model);

            Assert.Equal(SolutionStatus.Optimal, solution.Status);
            Assert.Equal(ModelStatus.Feasible, solution.ModelStatus);
            Assert.Equal(2.8, solution.GetObjectiveValue(0), 6);
            Assert.Equal(1.6, solution.VariableValues[x.Name], 6);
            Assert.Equal(1.2, solution.VariableValues[y.Name], 6);
            // Raising the bound 4 of c1 by one lifts the optimum by 0.4.
            Assert.Equal(0.4, solution.DualVariableValues[c1.Name], 6);
            Assert.Equal(0.2, solution.DualVariableValues[c2.Name], 6);
        }

        [Fact]
        public void MixedIntegerModelReachesItsOptimum()
        {
            var solution = Solve(StandardModels.MixedIntegerWithRange());

            Assert.Equal(SolutionStatus.Optimal, solution.Status);
            Assert.Equal(9, solution.GetObjectiveValue(0), 6);
            Assert.Equal(2, solution.VariableValues["x"], 6);
            Assert.Equal(1.5, solution.VariableValues["y"], 6);
        }

        [Fact]
        public void StartSolutionIsHandedOverAndOptimumStillReached()
        {
            var model = StandardModels.MixedInteger();

            // The start x = 1, y = 1 is keyed by the model's own Variable objects; the solve must
            // still move to x = 4.
            var solution = Solve(model, new Dictionary<Variable, double> { { model.GetVariable("x"), 1 }, { model.GetVariable("y"), 1 } });

            Assert.Equal(SolutionStatus.Optimal, solution.Status);
            Assert.Equal(20, solution.GetObjectiveValue(0), 6);
            Assert.Equal(4, solution.VariableValues["x"], 6);
        }

        [Fact]
        public void InfeasibleModelIsReported()
        {
            var solution = Solve(StandardModels.Infeasible());

            Assert.Equal(ModelStatus.Infeasible, solution.ModelStatus);
            Assert.Equal(SolutionStatus.NoSolutionValues, solution.Status);
        }

        [Fact]
        public void UnboundedModelIsReported()
        {
            var model = new Model("scip_unbounded");
            var x = new Variable("x");
            var y = new Variable("y");
            // Raising x and y together keeps x - y at 0, so x + y grows without limit.
            model.AddConstraint(x - y <= 1, "c");
            model.AddObjective(new Objective(x + y, "obj", ObjectiveSense.Maximize));

            var solution = Solve(model);

            Assert.Equal(ModelStatus.Unbounded, solution.ModelStatus);
            // An unbounded model carries no values either.
            Assert.Equal(SolutionStatus.NoSolutionValues, solution.Status);
        }
    }
}
