using System.IO;
using System.Runtime.InteropServices;

namespace Optimization.Solver.ScipOpt70
{
    using global::TELVOTOR.Modeling.Optimization;

    /// <summary>
    /// The setting for the SCIP solver.
    /// </summary>
    [ComVisible(true)]
    public class ScipOptSolverConfiguration : SolverConfiguration
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ScipOptSolverConfiguration" /> class.
        /// Standard parameters.
        /// </summary>
        public ScipOptSolverConfiguration()
        {
            // Parameter export defaults to only the parameters that were set, each with its
            // description text; callers opt in to the full list.
            this.ExportFullParameterList = false;
            this.ExportParametersWithDescription = true;
        }

        #endregion

        #region Public Properties

        /// <summary>Gets or sets a SCIP parameter settings file to include.</summary>
        /// <remarks>Parameters set in the file may be overridden by other parameter settings in the Configuration.</remarks>
        public FileInfo ScipOptParameterInputFile { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether all possible SCIP parameters should be written to a parameter file.
        /// </summary>
        public bool ExportFullParameterList { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether parameters written to the file should be commented with a description.
        /// </summary>
        /// <remarks>This setting also applies to "ExportFullParameterList".</remarks>
        public bool ExportParametersWithDescription { get; set; }
        #endregion
    }


}
