namespace Tests.Gurobi
{
    using System.Linq;

    using Tests.Core;

    using TELVOTOR.Modeling.Optimization;
    using TELVOTOR.Modeling.Optimization.Configuration;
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
            var model = StandardModels.Linear();

            using (var solver = new GurobiSolver(new GurobiSolverConfiguration { CalculateDuals = true }))
            {
                var solution = solver.Solve(model);

                Assert.Equal(SolutionStatus.Optimal, solution.Status);
                Assert.Equal(11, solution.GetObjectiveValue("obj").Value, 6);
                Assert.Equal(3, solution.VariableValues["x"], 6);
                Assert.Equal(1, solution.VariableValues["y"], 6);
                // The maximisation is solved as "min -(3x + 2y)", so the row duals carry that sign.
                Assert.Equal(-2, solution.DualVariableValues["c1_UB"], 6);
                // Row duals are keyed by the row name plus "_UB" for an upper-bound row. c2 is
                // slack, so its dual is 0.
                Assert.Equal(0, solution.DualVariableValues["c2_UB"], 6);
            }
        }

        [Fact]
        public void MixedIntegerModelReachesItsOptimum()
        {
            var model = StandardModels.MixedInteger();

            using (var solver = new GurobiSolver())
            {
                var solution = solver.Solve(model);

                Assert.Equal(SolutionStatus.Optimal, solution.Status);
                Assert.Equal(20, solution.GetObjectiveValue("obj").Value, 6);
                Assert.Equal(4, solution.VariableValues["x"], 6);
                Assert.Equal(0, solution.VariableValues["y"], 6);
                // The search is complete, so the best bound equals the optimum 20.
                Assert.Equal(20, solution.BestBound, 6);
            }
        }

        [Fact]
        public void LowerPriorityObjectiveIsSolvedWithinTheAllowedDegradation()
        {
            // First max x + y (optimum 4), degraded by at most 1; then min x: x = 0, y = 3.
            var model = StandardModels.TwoPriorityLevels();
            var configuration = new GurobiSolverConfiguration();
            // Level 2 may lose up to 1 absolute, so x + y >= 3 is what constrains the second
            // level.
            configuration.PriorityLevelQualityDegradationDefinition.SetMaximumAbsoluteDegradationForPriorityLevel(2, 1);

            using (var solver = new GurobiSolver(configuration))
            {
                var solution = solver.Solve(model);

                // The first level is reported at its degraded value 3, not its optimum 4.
                Assert.Equal(3, solution.GetObjectiveValue("first").Value, 6);
                Assert.Equal(0, solution.GetObjectiveValue("second").Value, 6);
                Assert.Equal(3, solution.VariableValues["y"], 6);
            }
        }

        [Fact]
        public void ChangedLowerPriorityObjectiveKeepsNoCoefficientOfItsOldExpression()
        {
            // After the first solve, "second" turns from min x into min 0.5 y; with x + y >= 3
            // left by the first level, the optimum is x = 3, y = 0.
            var model = StandardModels.TwoPriorityLevels();
            var y = model.Variables.Single(v => v.Name == "y");
            var configuration = new GurobiSolverConfiguration();
            configuration.PriorityLevelQualityDegradationDefinition.SetMaximumAbsoluteDegradationForPriorityLevel(2, 1);

            using (var solver = new GurobiSolver(configuration))
            {
                solver.Solve(model);
                // If x's old coefficient 1 stayed in the objective, min x + 0.5y would give x = 0,
                // y = 3 (value 1.5) instead of x = 3, y = 0.
                model.GetObjective("second").Expression = 0.5 * y;
                var solution = solver.Solve(model);

                Assert.Equal(0, solution.GetObjectiveValue("second").Value, 6);
                Assert.Equal(3, solution.VariableValues["x"], 6);
                Assert.Equal(0, solution.VariableValues["y"], 6);
            }
        }

        [Fact]
        public void ProductsOfOneVariableOrOfConstantsOnlyAreAddedAsLinearRows()
        {
            // After the first solve, c3: x * 2 + y <= 4 and c4: x + 2 * 3 <= 9 are added with
            // their products unexpanded; the optimum moves to x = 0.6, y = 2.8 (7.4), where c2
            // and c3 are tight.
            var model = StandardModels.Linear();
            var x = model.Variables.Single(v => v.Name == "x");
            var y = model.Variables.Single(v => v.Name == "y");

            using (var solver = new GurobiSolver(new GurobiSolverConfiguration { CalculateDuals = true }))
            {
                solver.Solve(model);
                // The cast makes the left operand an Expression, so an Expression times
                // ConstantExpression product is built.
                model.AddConstraint((Expression)x * new ConstantExpression(2) + y <= 4, "c3");
                model.AddConstraint(x + new ConstantExpression(2) * new ConstantExpression(3) <= 9, "c4");
                var solution = solver.Solve(model);

                Assert.Equal(SolutionStatus.Optimal, solution.Status);
                Assert.Equal(7.4, solution.GetObjectiveValue("obj").Value, 6);
                Assert.Equal(0.6, solution.VariableValues["x"], 6);
                // The c2 and c3 duals solve 3 = 0.2 + 2 * 1.4 and 2 = 3 * 0.2 + 1.4. In the
                // minimisation form c3's dual is -1.4.
                Assert.Equal(-1.4, solution.DualVariableValues["c3_UB"], 6);
            }
        }

        [Fact]
        public void InfeasibleModelIsReported()
        {
            var model = StandardModels.Infeasible();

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

        [Fact]
        public void NewVariablesOfAnotherModelStayOutOfTheSolver()
        {
            // Only one scope is current in the process, so the existing one is closed before a
            // scope with Auto model behaviour is opened.
            ModelScope.Current.Dispose();
            new ModelScope(new Configuration { NameHandling = NameHandlingStyle.Manual, ModelBehavior = ModelBehavior.Auto });
            // Neither model calls AddVariables. x and y reach their models only through the
            // constraints.
            var first = new Model("first");
            var x = new Variable("x", 0, 3);
            first.AddConstraint(x <= 2, "c1");
            first.AddObjective(new Objective(x, "obj", ObjectiveSense.Maximize));
            var second = new Model("second");
            var y = new Variable("y", 0, 3);
            second.AddConstraint(y <= 1, "c1");
            second.AddObjective(new Objective(y, "obj", ObjectiveSense.Maximize));

            using (var solver = new GurobiSolver())
            {
                solver.Solve(first);
                solver.Solve(second);
                // The solver now works on the second model; a variable new to the first must not reach it.
                first.AddConstraint(x + new Variable("z", 0, 5) <= 4, "c2");
                var solution = solver.Solve(second);

                // Only y may appear. z, new to the first model, must not leak into the second
                // model's variables.
                Assert.Equal(new[] { "y" }, solution.VariableValues.Keys);
            }
        }
    }
}
