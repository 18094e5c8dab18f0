namespace Tests.Highs
{
    using System;
    using System.IO;

    using TELVOTOR.Modeling.Optimization;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Importer.MST;
    using TELVOTOR.Modeling.Optimization.Solver;
    using TELVOTOR.Modeling.Optimization.Solver.Highs15x;

    using Tests.Core;

    using Xunit;

    [Collection(ModelScopeCollection.Name)]
    public class MstStartSolutionTests : ManualNamingTestBase
    {
        [Fact]
        public void SolvesMixedIntegerModelFromMstStart()
        {
            var model = new Model();
            var a = new Variable("a", 0, 10, VariableType.Integer);
            var b = new Variable("b", 0, 10, VariableType.Integer);
            var c = new Variable("c", 0, 10, VariableType.Integer);
            model.AddConstraint(2 * a + 3 * b + c <= 5, "c1");
            model.AddConstraint(4 * a + b + 2 * c <= 11, "c2");
            model.AddConstraint(3 * a + 4 * b + 2 * c <= 8, "c3");
            model.AddObjective(new Objective(5 * a + 4 * b + 3 * c, "obj", ObjectiveSense.Maximize));
            model.UpdateVariablesFromModelContent();
            // A fresh name per run keeps concurrent runs from sharing one start file.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mst");
            // A feasible start worth 9; the optimum is 13 at a = 2, b = 0, c = 1.
            File.WriteAllText(file, "a 1\nb 1\nc 0\n");
            var solver = new HighsSolver15x();
            solver.Configuration.TimeLimit = 60;
            // With a zero gap the search must prove 13 rather than stop close to the start value
            // of 9.
            solver.Configuration.MIPGap = 0;
            try
            {
                var solution = solver.Solve(model, MstReader.ReadVariableValuesFromMstFile(file, model));

                Assert.Equal(SolutionStatus.Optimal, solution.Status);
                Assert.Equal(13, solution.GetObjectiveValue("obj").Value, 6);
                // b is not checked: with a = 2 and c = 1, c1 leaves 3b <= 0, so b can only be 0.
                Assert.Equal(2, solution.GetVariableValue("a").Value, 6);
                Assert.Equal(1, solution.GetVariableValue("c").Value, 6);
            }
            finally
            {
                // Removed even when the reader or Solve throws.
                File.Delete(file);
            }
        }
    }
}
