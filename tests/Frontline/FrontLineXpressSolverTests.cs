using TELVOTOR.Modeling.Optimization;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Solver;
using TELVOTOR.Modeling.Optimization.Solver.FrontLineXpressSDK2016;
using Tests.Core;
using Xunit;

namespace Tests.Frontline
{
    [Collection(ModelScopeCollection.Name)]
    public class FrontLineXpressSolverTests : ManualNamingTestBase
    {
        [Fact]
        public void LinearModelReachesItsOptimum()
        {
            var model = new Model();
            var x = new Variable("x", 0, 3);
            var y = new Variable("y");
            model.AddVariables(new[] { x, y });
            // At x = 3, y = 1 this row is tight: 3 + 3 = 6.
            model.AddConstraint(x + 3 * y <= 6, "c1");
            // The constant moves to the bounds: x + y + 1 == 5 is the row x + y == 4.
            model.AddConstraint(x + y + 1 == 5, "c2");
            var profit = new Objective(3 * x + 2 * y, "profit", ObjectiveSense.Maximize);
            model.AddObjective(profit);

            var solution = new FrontLineXpressSolver().Solve(model);

            Assert.Equal(SolutionStatus.Optimal, solution.Status);
            Assert.Equal(3, solution.VariableValues[x.Name], 6);
            Assert.Equal(1, solution.VariableValues[y.Name], 6);
            Assert.Equal(11, solution.ObjectiveValues[profit.Name], 6);
        }

        [Fact]
        public void MixedIntegerModelReachesItsOptimum()
        {
            var solution = new FrontLineXpressSolver().Solve(StandardModels.MixedInteger());

            Assert.Equal(SolutionStatus.Optimal, solution.Status);
            Assert.Equal(4, solution.VariableValues["x"], 6);
            Assert.Equal(0, solution.VariableValues["y"], 6);
            Assert.Equal(20, solution.ObjectiveValues["obj"], 6);
        }

        [Fact]
        public void ObjectiveValueIncludesTheObjectiveConstant()
        {
            var model = new Model();
            var x = new Variable("x", 0, 10);
            model.AddVariables(new[] { x });
            // x ends at its lower limit 2, and the reported objective counts the constant: 2 + 5 =
            // 7.
            model.AddConstraint(x >= 2, "c1");
            var cost = new Objective(x + 5, "cost", ObjectiveSense.Minimize);
            model.AddObjective(cost);

            var solution = new FrontLineXpressSolver().Solve(model);

            Assert.Equal(2, solution.VariableValues[x.Name], 6);
            Assert.Equal(7, solution.ObjectiveValues[cost.Name], 6);
        }

        [Fact]
        public void InfeasibleModelIsReported()
        {
            var solution = new FrontLineXpressSolver().Solve(StandardModels.Infeasible(VariableType.Integer));

            Assert.Equal(ModelStatus.Infeasible, solution.ModelStatus);
            Assert.Equal(SolutionStatus.NoSolutionValues, solution.Status);
            // This adapter leaves VariableValues null for an infeasible model rather than empty.
            Assert.Null(solution.VariableValues);
        }
    }
}
