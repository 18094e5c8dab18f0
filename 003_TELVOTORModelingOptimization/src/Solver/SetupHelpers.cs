namespace TELVOTOR.Modeling.Optimization.Solver
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using TELVOTOR.Modeling.Common;

    /// <summary>
    /// Helpers for setting up solvers.
    /// </summary>
    public static class SetupHelpers
    {
        /// <summary>
        /// Adds the directory of each <see cref="FileInfo"/> that is not null to the PATH variable if not already present.
        /// </summary>
        /// <param name="solverLibs">
        /// The collection of <see cref="FileInfo"/> objects for libs of the given solver.
        /// Solver library names must not necessarily be fully qualified because most solvers add their installation bin path to the PATH variable, which is not true in some cases for running with custom solver settings.
        /// </param>
        public static void RegisterSolverLibsInPath(IEnumerable<FileInfo> solverLibs)
        {
            // Files whose Directory is null are skipped, so only real folders reach the PATH
            // update; an empty sequence leaves PATH unchanged.
            solverLibs.Where(l => l.Directory != null).Select(l => l.Directory).AddDirectoriesToPath();
        }

        /// <summary>
        /// Adds each directory of <paramref name="libPaths"/> to the PATH variable if not already present.
        /// </summary>
        /// <param name="libPaths">
        /// The collection of <see cref="DirectoryInfo"/> objects for libs of the given solver.
        /// Solver library names must not necessarily be fully qualified because most solvers add their installation bin path to the PATH variable, which is not true in some cases for running with custom solver settings.
        /// </param>
        public static void AddDirectoriesToPath(this IEnumerable<DirectoryInfo> libPaths)
        {
            // PATH is re-read on every pass so that a directory added earlier in the same loop
            // counts as present for the next one.
            foreach (var libPath in libPaths)
            {
                var libDir = libPath.FullName;
                var environment = System.Environment.GetEnvironmentVariable("PATH");

                // The check is a plain substring test, so a folder whose full name is contained in
                // a longer PATH entry is treated as present and not added. A missing PATH variable
                // is never created.
                if (environment != null && !environment.Contains(libDir))
                {
                    // Prepending puts the solver folder ahead of any other copy of the same
                    // library when the native loader searches PATH.
                    var newEnvironment = libDir + @";" + environment;
                    // Only the current process sees the change; the user and machine environments
                    // keep their values.
                    System.Environment.SetEnvironmentVariable("PATH", newEnvironment, System.EnvironmentVariableTarget.Process);
                }
            }
        }

        /// <summary>
        /// Removes the directory of each <see cref="FileInfo"/> that is not null from the PATH variable if present.
        /// </summary>
        /// <param name="solverLibs">
        /// The collection of <see cref="FileInfo"/> objects for libs of the given solver.
        /// Solver library names must not necessarily be fully qualified because most solvers add their installation bin path to the PATH variable, which is not true in some cases for running with custom solver settings.
        /// </param>
        public static void CleanupPathForSolverLib(IEnumerable<FileInfo> solverLibs)
        {
            // Mirrors RegisterSolverLibsInPath, so the same files undo exactly the folders that
            // call added.
            solverLibs.Where(l => l.Directory != null).Select(l => l.Directory).RemoveDirectoriesFromPath();
        }

        /// <summary>
        /// Removes each directory of <paramref name="libPaths"/> from the PATH variable if present.
        /// </summary>
        /// <param name="libPaths">
        /// The collection of <see cref="DirectoryInfo"/> objects for libs of the given solver.
        /// Solver library names must not necessarily be fully qualified because most solvers add their installation bin path to the PATH variable, which is not true in some cases for running with custom solver settings.
        /// </param>
        public static void RemoveDirectoriesFromPath(this IEnumerable<DirectoryInfo> libPaths)
        {
            foreach (var libPath in libPaths)
            {
                var libDir = libPath.FullName;
                // PATH is read fresh for each directory so that earlier removals in this loop are
                // kept.
                var environment = System.Environment.GetEnvironmentVariable("PATH");

                if (environment != null && environment.Contains(libDir))
                {
                    // Removing ";dir" drops every occurrence that follows a separator. For
                    // example, "a;dir;b" becomes "a;b".
                    var newEnvironment = string.Join(@";", environment.Split(';').Where((e, i) => i == 0 || e != libDir));
                    // A leading entry has no separator before it, so it is cut here. For example,
                    // "dir;a" becomes "a". A PATH that is exactly dir is left unchanged.
                    if (newEnvironment.StartsWith(libDir + @";"))
                    {
                        newEnvironment = newEnvironment.Substring(libDir.Length + 1);
                    }

                    System.Environment.SetEnvironmentVariable("PATH", newEnvironment, System.EnvironmentVariableTarget.Process);
                }
            }
        }
    }
}
