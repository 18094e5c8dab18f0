using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Solver.Cplex124;
using TELVOTOR.Modeling.Optimization.Solver.FicoXpress843;
using TELVOTOR.Modeling.Optimization.Solver.FrontLineXpressSDK2016;
using TELVOTOR.Modeling.Optimization.Solver.Gurobi1100;
using TELVOTOR.Modeling.Optimization.Solver.Highs15x;
using TELVOTOR.Modeling.Optimization.Solver.MipCL213;
using TELVOTOR.Modeling.Optimization.Solver.Z3;

using Optimization.Solver.ScipOpt70;

namespace TELVOTOR.Modeling.Optimization.Example
{
    /// <summary>
    /// Reads a model from an .lp or .mps file, solves it with the named solver and prints the
    /// status, the objective value and each variable's value.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Exit codes: 2 for usage, 1 for a file or argument error, 0 otherwise, even for an
            // infeasible status.
            if (args.Length < 1 || args.Length > 2)
            {
                Console.WriteLine("Usage: example <model.lp|model.mps> [solver]   (solver: highs, gurobi, cplex, xpress, frontline, mipcl, scip, z3)");
                return 2;
            }

            // Names are kept as the file writes them, without the library's unique suffixes.
            new ModelScope(new Configuration.Configuration { NameHandling = NameHandlingStyle.Manual });

            Solution solution;
            try
            {
                // HiGHS is the solver when none is named.
                solution = Solve(args[0], args.Length > 1 ? args[1] : "highs");
            }
            catch (Exception e) when (e is ArgumentException || e is IOException)
            {
                Console.WriteLine(e.Message);
                return 1;
            }

            Console.WriteLine($"Status: {solution.Status} (model {solution.ModelStatus})");
            // A solver that returns no values prints nothing rather than failing.
            foreach (var objective in solution.ObjectiveValues ?? new Dictionary<string, double>())
            {
                Console.WriteLine($"Objective {objective.Key}: {objective.Value}");
            }
            // Variables are printed sorted by name.
            foreach (var variable in (solution.VariableValues ?? new Dictionary<string, double>()).OrderBy(v => v.Key))
            {
                Console.WriteLine($"{variable.Key} = {variable.Value}");
            }

            return 0;
        }

        /// <summary>
        /// Reads the model file (.lp or .mps, by its extension) and solves it with the named solver.
        /// </summary>
        public static Solution Solve(string modelFile, string solverName = "highs")
        {
            var model = ReadModel(modelFile);
            var solver = CreateSolver(solverName);
            try
            {
                return solver.Solve(model);
            }
            finally
            {
                // The solver is disposed even when Solve throws.
                solver.Dispose();
            }
        }

        public static Model ReadModel(string modelFile)
        {
            FileType fileType;
            // The extension is matched case-insensitively, so "Model.LP" is read as LP.
            switch (Path.GetExtension(modelFile).ToLowerInvariant())
            {
                case ".lp":
                    fileType = FileType.LP;
                    break;
                case ".mps":
                    fileType = FileType.MPS;
                    break;
                default:
                    throw new ArgumentException($"Unknown model file type: {modelFile} (expected .lp or .mps).");
            }

            var model = new Model();
            // The file is closed as soon as the model is read.
            using (var stream = File.OpenRead(modelFile))
            {
                model.Read(stream, fileType);
            }

            return model;
        }

        /// <summary>
        /// The solvers that can be named on the command line.
        /// </summary>
        public static SolverBase CreateSolver(string solverName)
        {
            // Solver names are case-insensitive; any other name throws ArgumentException, reported
            // by Main with exit code 1.
            switch (solverName.ToLowerInvariant())
            {
                case "highs":
                    return new HighsSolver15x();
                case "gurobi":
                    return new GurobiSolver();
                case "cplex":
                    return new CplexSolver();
                case "xpress":
                    return new FicoXpressSolver();
                case "frontline":
                    return new FrontLineXpressSolver();
                case "mipcl":
                    return new MipCLSolver();
                case "scip":
                    return new ScipOptSolver();
                case "z3":
                    return new Z3Solver();
                default:
                    throw new ArgumentException($"Unknown solver: {solverName}");
            }
        }
    }
}
