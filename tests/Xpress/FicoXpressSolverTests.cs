using TELVOTOR.Modeling.Optimization;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Solver;
using TELVOTOR.Modeling.Optimization.Solver.FicoXpress843;
using Tests.Core;
using Xunit;

namespace Tests.Xpress
{
    [Collection(ModelScopeCollection.Name)]
    public class FicoXpressSolverTests : ManualNamingTestBase
    {
        [Fact]
        public void LinearModelReachesItsOptimum()
        {
            // With y = 4 - x, c1 becomes x >= 3 and the bound x <= 3 fixes x = 3, y = 1, profit
            // 11.
            var model = new Model();
            var x = new Variable("x", 0, 3);
            var y = new Variable("y");
            model.AddVariables(new[] { x, y });
            model.AddConstraint(x + 3 * y <= 6, "c1");
            model.AddConstraint(x + y == 4, "c2");
            var profit = new Objective(3 * x + 2 * y, "profit", ObjectiveSense.Maximize);
            model.AddObjective(profit);

            var solution = new FicoXpressSolver().Solve(model);

            Assert.Equal(SolutionStatus.Optimal, solution.Status);
            Assert.Equal(3, solution.VariableValues[x.Name], 6);
            Assert.Equal(1, solution.VariableValues[y.Name], 6);
            Assert.Equal(11, solution.ObjectiveValues[profit.Name], 6);
        }

        [Fact]
        public void MixedIntegerModelReachesItsOptimum()
        {
            var solution = new FicoXpressSolver().Solve(StandardModels.MixedInteger());

            Assert.Equal(SolutionStatus.Optimal, solution.Status);
            Assert.Equal(4, solution.VariableValues["x"], 6);
            Assert.Equal(0, solution.VariableValues["y"], 6);
            Assert.Equal(20, solution.ObjectiveValues["obj"], 6);
        }

        [Fact]
        public void InfeasibleModelIsReported()
        {
            var solution = new FicoXpressSolver().Solve(StandardModels.Infeasible(VariableType.Integer));

            Assert.Equal(ModelStatus.Infeasible, solution.ModelStatus);
            Assert.Equal(SolutionStatus.NoSolutionValues, solution.Status);
            // Null, not an empty dictionary.
            Assert.Null(solution.VariableValues);
        }

        [Fact]
        public void ClearLastModelBeforeAnyBuildDoesNotThrow()
        {
            var solver = new FicoXpressSolver();

            // Nothing has been built yet; clearing must not throw and must leave the solver
            // usable.
            solver.ClearLastModel();

            var solution = solver.Solve(StandardModels.MixedInteger());
            Assert.Equal(20, solution.ObjectiveValues["obj"], 6);
        }

        [Fact]
        public void RangedConstraintGivesOneDualFromItsTwoRows()
        {
            var model = new Model();
            var x = new Variable("x");
            var y = new Variable("y");
            model.AddVariables(new[] { x, y });
            // 2 <= x + y <= 4; minimising x + 2y puts x at the lower bound 2 with y at 0, and that
            // side's dual of 1 is reported under the range's name.
            var range = new Constraint(x + y, "range", 2, 4);
            model.AddConstraint(range);
            var cost = new Objective(x + 2 * y, "cost");
            model.AddObjective(cost);

            // Duals are asked for in this test alone.
            var solution = new FicoXpressSolver(new FicoXpressSolverConfiguration { CalculateDuals = true }).Solve(model);

            Assert.Equal(2, solution.ObjectiveValues[cost.Name], 6);
            Assert.Equal(2, solution.VariableValues[x.Name], 6);
            Assert.Equal(1, solution.DualVariableValues[range.Name], 6);
        }

        [Fact]
        public void EachPriorityLevelIsSolvedOnANewlyBuiltProblem()
        {
            var model = new Model();
            var x = new Variable("x", 0, 10);
            var y = new Variable("y", 0, 10, VariableType.Integer);
            model.AddVariables(new[] { x, y });
            model.AddConstraint(x + y <= 4, "c1");
            // Either objective alone leaves the answer open: "total" allows any split of 4,
            // "first" any y from 0 to 4. Only both levels together give x = 0, y = 4.
            model.AddObjective(new Objective(x + y, "total", ObjectiveSense.Maximize, 1));
            model.AddObjective(new Objective(x, "first", ObjectiveSense.Minimize, 0));

            var solution = new FicoXpressSolver().Solve(model);

            Assert.Equal(0, solution.VariableValues[x.Name], 6);
            Assert.Equal(4, solution.VariableValues[y.Name], 6);
        }
    }
}
