using System;

namespace TELVOTOR.Modeling.Optimization.Solver.GLPK {
    /// <summary>
    /// Control structure for LP-Solver
    /// </summary>
    public struct glp_smcp {
        /* message level: */

        public const int GLP_MSG_OFF = (0);	/* no output */

        /// <summary>
        /// Message levels for msg_lev, from silent (0) to full output (3).
        /// </summary>
        public const int GLP_MSG_ERR = (1);	/* error and warning messages only */

        public const int GLP_MSG_ON = (2);	/* normal output */

        public const int GLP_MSG_ALL = (3);	/* full output */

        /* simplex method option: */

        public const int GLP_PRIMAL = (1);	/* use primal simplex */

        /// <summary>
        /// Method codes for meth. The dual value is 3 and dual-then-primal is 2, so the codes are
        /// not in order of listing.
        /// </summary>
        public const int GLP_DUAL = (3);	/* use dual simplex */

        public const int GLP_DUALP = (2);	/* use dual; if it fails, use primal */

        /* pricing technique: */

        public const int GLP_PT_STD = (17);

        /// <summary>
        /// Pricing and ratio-test codes share the values 17 and 34, so a wrong constant of the
        /// other kind still passes any range check.
        /// </summary>
        public const int GLP_PT_PSE = (34);

        /* ratio test technique: */

        public const int GLP_RT_STD = (17);

        public const int GLP_RT_HAR = (34);

        /* option to turn presolver on / off: */
        public const int GLP_ON = 1;

        public const int GLP_OFF = 0;

        /// <summary>
        /// Null fields mean "keep the solver default"; every one is an input the caller fills
        /// before a simplex run.
        /// </summary>
        public int? it_lim; /* (IN) iteration limit */

        public int? meth;  /* (IN) simplex method option */

        public int? msg_lev; /* (IN) message level */

        public double? obj_ll; /* (IN) objective lower limit */

        public double? obj_ul; /* (IN) objective upper limit */

        public int? presolve; /* (IN) GLP_ON - use presolver, GLP_OFF - don't use presolver */

        public int? pricing; /* (IN) pricing technique */

        public int? r_test; /* (IN) ratio test technique */

        public double? tol_bnd; /* (IN) tolerance for primal variables */

        public double? tol_dj; /* (IN) tolerance for dual variables */

        public double? tol_piv; /* (IN) tolerance for pivots */

        /// <summary>
        /// Held as a TimeSpan and has to be converted to the solver's own unit before use.
        /// </summary>
        public TimeSpan? tm_lim; /* (IN) time limit */
    }
}
