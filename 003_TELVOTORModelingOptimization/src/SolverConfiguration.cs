using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace TELVOTOR.Modeling.Optimization
{
    /// <summary>
    /// Abstract base class for solver configurations.
    /// </summary>
    public abstract class SolverConfiguration
    {
        /// <remarks>We intentionally do not give defaults here, because solvers define their own defaults.</remarks>
        private double _mipGap;

        /// <remarks>We intentionally do not give defaults here, because solvers define their own defaults.</remarks>
        private double _mipGapAbs;

        /// <summary>
        /// Initializes a new instance of the <see cref="SolverConfiguration"/> class.
        /// </summary>
        protected SolverConfiguration()
        {
            // retry with tolerance as default
            this.RetryMultiObjectiveWithTolerance = true;

            // Every priority-level definition is created here so the getters never return null;
            // derived classes may replace them through the protected setters.
            this.PriorityLevelTimeLimitDefinition = new PriorityLevelTimeLimitDefinition(TimeSpan.Zero);
            // The lambda reads MIPGap on each call, so later changes to MIPGap or a derived
            // override are seen by the definition, not a value frozen at construction.
            this.PriorityLevelMipGapDefinition = new PriorityLevelMipGapDefinition(() => this.MIPGap);
            // Both quality degradation values start at zero.
            this.PriorityLevelQualityDegradationDefinition = new PriorityLevelQualityDegradationDefinition(0, 0);
            // Empty list by default; callers add directories to it, since the property has no
            // setter.
            this.LibraryPaths = new List<DirectoryInfo>();
        }

        /// <summary>
        /// List of directories, where additional libraries (dll/so) can be found.
        /// </summary>
        public List<DirectoryInfo> LibraryPaths { get; }

        /// <summary>
        /// Gets or sets a value indicating whether duals shall be calculated or not.
        /// </summary>
        [Display(Name = "Calculate Duals", Description = "Gets or sets a value indicating whether duals shall be calculated or not.")]
        [XmlIgnore]
        public bool CalculateDuals { get; set; }

        /// <summary>
        /// Gets or sets the mip gap.
        /// </summary>
        [Display(Name = "MIP Gap", Description = "The MIP solver will terminate (with an optimal result) when the relative gap between the lower and upper objective bound is less than MIPGap.")]
        [XmlIgnore]
        public virtual double MIPGap
        {
            get { return this._mipGap; }

            set
            {
                // Zero is accepted; only negative gaps are rejected. NaN fails this comparison and
                // is stored.
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException(nameof(value), "MIP gap must be >= 0");
                }

                // With no default assigned, the field starts at 0.0 until set.
                this._mipGap = value;
            }
        }

        /// <summary>
        /// Gets or sets the absolute mip gap.
        /// </summary>
        [Display(Name = "Absolute MIP Gap", Description = "The MIP solver will terminate (with an optimal result) when the absolute gap between the lower and upper objective bound is less than MIPGap times the upper bound.")]
        [XmlIgnore]
        public virtual double MIPGapAbs
        {
            get { return this._mipGapAbs; }

            set
            {
                // Same rule as MIPGap: zero allowed, negative values throw, NaN passes.
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException(nameof(value), "MIPGapAbs must be >= 0");
                }

                this._mipGapAbs = value;
            }
        }

        /// <summary>
        /// Starts at 0.0 because no default is assigned.
        /// </summary>
        private double _optimalityTolerance;

        /// <summary>
        /// Gets or sets the optimality tolerance.
        /// </summary>
        [Display(Name = "Optimality Tolerance", Description = "Absolute optimality tolerance guarantees that a solution lies within a certain absolute range of the optimal solution.")]
        [XmlIgnore]
        public double OptimalityTolerance
        {
            get { return this._optimalityTolerance; }

            set
            {
                // Zero is accepted; only negative tolerances throw.
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException(nameof(value), "Optimality Tolerance must be >= 0");
                }

                this._optimalityTolerance = value;
            }
        }

        /// <summary>
        /// The value of the time limit in seconds.
        /// </summary>
        private double _timeLimit;

        /// <summary>
        /// Gets or sets the time limit.
        /// </summary>
        [Display(Name = "Time Limit", Description = "Limits the total time expended (in seconds). Time measurement could differ in different solvers.")]
        [XmlIgnore]
        public virtual double TimeLimit
        {
            get { return this._timeLimit; }
            set
            {
                // Measured in seconds; zero is accepted and negative values throw.
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException(nameof(value), "TimeLimit must be >= 0");
                }

                this._timeLimit = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether multi objective optimization tries to redo the problem with increased or additional tolerance.
        /// </summary>
        public bool RetryMultiObjectiveWithTolerance { get; set; }

        /// <summary>
        /// Gets the files the model will be exported into before attempting to solve it.
        /// </summary>
        public HashSet<FileInfo> OutputFilesBeforeSolve { get; } = new HashSet<FileInfo>();

        /// <summary>
        /// Gets the files the model will be exported into after solving it.
        /// </summary>
        public HashSet<FileInfo> OutputFilesAfterSolve { get; } = new HashSet<FileInfo>();

        /// <summary>
        /// File to export the model into <b>before</b> attempting to solve it.<br/>
        /// Accepted file extensions differ depending on the concrete solver being used.<br/>
        /// An exception is thrown, if the underlying solver cannot interpret a specified file extension.
        /// If no file is given, no export is performed.
        /// </summary>
        [Display(Name = "Model Output File", Description = "Gets or sets the model output file. Depending on the file extension, different export formats can be specified. E.g.: \"*.mps\", \"*.lp\"")]
        [XmlIgnore]
        [Obsolete("Please consider using SolverConfiguration.OutputFilesBefore-/ AfterSolve instead.")]
        public FileInfo ModelOutputFile
        {
            get
            {
                // A file set through this property takes precedence over whatever else is in
                // OutputFilesBeforeSolve.
                if (this._modelOutputFile != null)
                {
                    return this._modelOutputFile;
                }

                // Otherwise the first element of a HashSet is returned, and HashSet iteration
                // order is not defined, so with several files any one of them may come back.
                return this.OutputFilesBeforeSolve.FirstOrDefault();
            }
            set
            {
                // Removes only the file this property added before, so files added directly to
                // OutputFilesBeforeSolve stay in place.
                if (this._modelOutputFile != null)
                {
                    this.OutputFilesBeforeSolve.Remove(this._modelOutputFile);
                }

                // Assigning null clears the backing field, so the getter falls back to
                // OutputFilesBeforeSolve.
                this._modelOutputFile = value;
                // A null value is not added to the set.
                if (value != null)
                {
                    this.OutputFilesBeforeSolve.Add(value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the log file.
        /// </summary>
        public virtual FileInfo LogFile { get; set; }

        /// <summary>
        /// The value of the priority level definition (time only).
        /// </summary>
        public PriorityLevelTimeLimitDefinition PriorityLevelTimeLimitDefinition { get; protected set; }

        /// <summary>
        /// The value of the priority level definition (solver-specific, e.g., MIPGap for CPLEX).
        /// </summary>
        public PriorityLevelMipGapDefinition PriorityLevelMipGapDefinition { get; protected set; }

        /// <summary>
        /// The value of the priority level definition (change in objective value).
        /// </summary>
        public PriorityLevelQualityDegradationDefinition PriorityLevelQualityDegradationDefinition { get; protected set; }

        /// <summary>
        /// The backing field for <see cref="ModelOutputFile"/>.
        /// </summary>
        private FileInfo _modelOutputFile;
    }
}
