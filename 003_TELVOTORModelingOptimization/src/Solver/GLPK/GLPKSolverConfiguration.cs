namespace TELVOTOR.Modeling.Optimization.Solver.GLPK
{
    using System;
    using GLPK;

    /// <summary>
    /// A GLPK solver configuration.
    /// </summary>
    public class GLPKSolverConfiguration : SolverConfiguration
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GLPKSolverConfiguration"/> class.
        /// </summary>
        public GLPKSolverConfiguration()
        {
            // Both parameter blocks start from their default struct values until a property setter
            // fills in fields.
            this.SimplexParameters = default(glp_smcp);
            this.MixedIntegerParameters = default(glp_iocp);
        }

        /// <summary>
        /// Gets or sets a time limit for solving the problem.
        /// </summary>
        public override double TimeLimit
        {
            get
            {
                return base.TimeLimit;
            }

            set
            {
                base.TimeLimit = value;
                // A fraction such as 2.7 fails this check, warns, and still sets both solver
                // limits to 2 seconds, while base.TimeLimit keeps 2.7.
                if (!value.IsAlmost((int)value))
                {
                    Console.WriteLine("WARNING: GLPKSolverConfiguration.TimeLimit was set to a non-integral value {0}. However, glp_smcp- and glp_iocp.tm_lim only support integers. glp_smcp- and glp_iocp.tm_lim are set to casted value {1}.", value, (int)value);
                }

                // The cast truncates toward zero, so both engine limits get whole seconds and drop
                // any fraction.
                this.SimplexParameters.tm_lim = TimeSpan.FromSeconds((int)value);
                this.MixedIntegerParameters.tm_lim = TimeSpan.FromSeconds((int)value);
            }
        }

        /// <summary>
        /// Gets or sets simplex parameters.
        /// </summary>
        public glp_smcp SimplexParameters;

        /// <summary>
        /// Gets or sets mixed integer parameters.
        /// </summary>
        public glp_iocp MixedIntegerParameters;

        /// <summary>
        /// Gets or sets the MIP gap in [0.0, 1.0] defining the desired precision if the model is solved to optimality.
        /// </summary>
        /// <value>
        /// The relative MIP gap defining the desired precision if the model is solved to optimality.
        /// </value>
        public override double MIPGap 
        {
            get
            {
                // An unset gap reads as 0.0, so callers never see null even though the engine
                // field can hold no value.
                return this.MixedIntegerParameters.mip_gap ?? 0.0;
            }

            set
            {
                // No range check happens here, so a value outside [0.0, 1.0] is passed on
                // unchanged.
                this.MixedIntegerParameters.mip_gap = value;
            }
        }

        /// <summary>
        /// Gets or sets the MIP gap in [0.0, ∞) defining the desired precision in absolute terms if the model is solved to optimality.
        /// </summary>
        /// <remarks>
        /// This value will be ignored and is only included to be consistent with other solver customizations.
        /// </remarks>
        public override double MIPGapAbs 
        {
            get
            {
                // NaN signals that no absolute gap exists, and it never equals any value that was
                // set.
                return double.NaN;
            }

            set
            {
                // The value is dropped and only a warning is printed, so setting this property
                // changes nothing else.
                Console.WriteLine("WARNING: Absolute MIP gaps are not supported by GLPK. GLPK only supports a relative MIPGap.\r\nThis parameter will be ignored.");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="System.IO.TextWriter"/> to which messages of the GLPK solver will be written. (Default: <see cref="Console.Out"/>, can be changed for example to <see cref="Console.Error"/> or an instance of <see cref="System.IO.StreamWriter"/>.)
        /// Set to <c>null</c> to turn the logging off.
        /// </summary>
        public System.IO.TextWriter LogOutput { get; set; }
    }
}
