namespace Tests.Highs
{
    using System;
    using System.IO;

    using TELVOTOR.Modeling.Optimization;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Example;
    using TELVOTOR.Modeling.Optimization.Solver;
    using TELVOTOR.Modeling.Optimization.Solver.Highs15x;

    using Tests.Core;

    using Xunit;

    [Collection(ModelScopeCollection.Name)]
    public class HighsSolver15xTests : ManualNamingTestBase
    {
        [Fact]
        public void SolvesLinearModel()
        {
            var solution = Solve(StandardModels.Linear());

            Assert.Equal(SolutionStatus.Optimal, solution.Status);
            Assert.Equal(11, solution.GetObjectiveValue("obj").Value, 6);
            Assert.Equal(3, solution.GetVariableValue("x").Value, 6);
            Assert.Equal(1, solution.GetVariableValue("y").Value, 6);
            // Only c1 and x's upper bound are tight: x's reduced cost is 3 - 2 (the dual of c1).
            Assert.Equal(1, solution.DualVariableValues["x"], 6);
            Assert.Equal(0, solution.DualVariableValues["y"], 6);
        }

        [Fact]
        public void SolvesMixedIntegerModel()
        {
            var solution = Solve(StandardModels.MixedInteger());

            Assert.Equal(SolutionStatus.Optimal, solution.Status);
            Assert.Equal(20, solution.GetObjectiveValue("obj").Value, 6);
            Assert.Equal(4, solution.GetVariableValue("x").Value, 6);
            Assert.Equal(0, solution.GetVariableValue("y").Value, 6);
        }

        [Fact]
        public void ReportsInfeasibleModel()
        {
            var solution = Solve(StandardModels.Infeasible(VariableType.Integer));

            Assert.Equal(ModelStatus.Infeasible, solution.ModelStatus);
            // This adapter reports None here, where the CPLEX, Gurobi and FrontLine tests expect
            // NoSolutionValues. It also leaves VariableValues null.
            Assert.Equal(SolutionStatus.None, solution.Status);
            Assert.Null(solution.VariableValues);
        }

        [Fact]
        public void SolvesAbsMinMaxAfterLinearisation()
        {
            var model = new Model();
            var x = new Variable("x", -10, 10);
            var y = new Variable("y", 0, 10);
            var z = new Variable("z", 0, 10);
            model.AddConstraint(y - z >= 2, "c1");
            model.AddConstraint(x + y >= 9, "c2");
            model.AddConstraint(y + z >= 8, "c3");
            // |x - 3| + max(y, z) - min(y, z): 0 + 2 at x = 3 and y - z = 2 with y >= 6.
            model.AddObjective(new Objective(
                Expression.Absolute(x - 3) + Expression.Maximum(new Expression[] { y, z }) - Expression.Minimum(new Expression[] { y, z }),
                "obj"));

            var solution = Solve(model);

            Assert.Equal(SolutionStatus.Optimal, solution.Status);
            Assert.Equal(2, solution.GetObjectiveValue("obj").Value, 6);
            Assert.Equal(3, solution.GetVariableValue("x").Value, 6);
            // y and z are not unique, so only their difference is checked.
            Assert.Equal(2, solution.GetVariableValue("y").Value - solution.GetVariableValue("z").Value, 6);
        }

        [Fact]
        public void SolvesHierarchicalObjectivesWithQualityDegradation()
        {
            var model = new Model();
            var x = new Variable("x", 0, 10, VariableType.Integer);
            var y = new Variable("y", 0, 10, VariableType.Integer);
            model.AddConstraint(x + y >= 4, "c1");
            // First level: 2x + 3y is at best 8; 25 % of it may be given up for the second level.
            model.AddObjective(new Objective(2 * x + 3 * y, "cost", ObjectiveSense.Minimize, priorityLevel: 1));
            model.AddObjective(new Objective(y, "second", ObjectiveSense.Maximize, priorityLevel: 0));
            var solver = new HighsSolver15x();
            // The cost at level 1 may rise by 25 % of 8, to 10. Within that limit y = 2, x = 2
            // costs 4 + 6 = 10, and y = 3 would cost at least 11.
            solver.Configuration.PriorityLevelQualityDegradationDefinition.SetMaximumRelativeDegradationForPriorityLevel(1, 0.25);

            var solution = solver.Solve(model);

            Assert.Equal(SolutionStatus.Optimal, solution.Status);
            Assert.Equal(2, solution.GetObjectiveValue("second").Value, 6);
            Assert.Equal(10, solution.GetObjectiveValue("cost").Value, 6);
        }

        [Fact]
        public void SolvesLpFileThroughExample()
        {
            // A fresh name in the temp folder keeps parallel or leftover runs from sharing a file.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lp");
            File.WriteAllText(file, string.Join(
                "\n",
                "Maximize",
                " profit: 3 x + 2 y + 4 z",
                "Subject To",
                " labour: x + y + 2 z <= 14",
                " material: 2 x + y + z <= 16",
                "Bounds",
                " x <= 10",
                " z <= 5",
                "Generals",
                " z",
                "End"));
            try
            {
                var solution = Program.Solve(file);

                // The relaxation reaches 34.67 at z = 4.67; z integer gives 34 at x = 6, z = 4.
                Assert.Equal(SolutionStatus.Optimal, solution.Status);
                Assert.Equal(34, solution.GetObjectiveValue("profit").Value, 6);
                Assert.Equal(4, solution.GetVariableValue("z").Value, 6);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// The solver is disposed even when Solve throws.
        /// </summary>
        private static Solution Solve(Model model)
        {
            var solver = new HighsSolver15x();
            try
            {
                return solver.Solve(model);
            }
            finally
            {
                solver.Dispose();
            }
        }

        [Fact]
        public void AssignedConfigurationIsUsedBySolve()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lp");
            var configuration = new HighsSolverConfiguration15x();
            // The file is written only if Solve uses this configuration rather than the one the
            // solver was created with.
            configuration.OutputFilesBeforeSolve.Add(new FileInfo(file));
            var solver = new HighsSolver15x();
            try
            {
                // The assignment sits inside try, so the solver is disposed even if it throws.
                solver.Configuration = configuration;
                var solution = solver.Solve(StandardModels.Linear());

                Assert.Equal(SolutionStatus.Optimal, solution.Status);
                Assert.True(File.Exists(file));
            }
            finally
            {
                solver.Dispose();
                // File.Delete does not throw when the file was never written, so a failed solve
                // still reaches its own assertion.
                File.Delete(file);
            }
        }
    }
}
