using System;

namespace TELVOTOR.Modeling.Optimization.Solver.GLPK {
	/// <summary>
	/// Control structure for MIP-Solver
	/// </summary>
	public struct glp_iocp //control parameters (intopt)
	{
		/// <summary>
		/// Preprocessing levels for pp_tech.
		/// </summary>
		public const int GLP_PP_ALL = (2);    /* perform all advanced preprocessing */

		public const int GLP_PP_NONE = (0);   /* disable integer preprocessing */

		public const int GLP_PP_ROOT = (1);   /* perform preprocessing only on root level */

		/// <summary>
		/// Backtracking choices for bt_tech.
		/// </summary>
		public const int GLP_BT_DFS = (1);	/* depth first search */

		public const int GLP_BT_BFS = (2);	/* breadth first search */

		public const int GLP_BT_BLB = (3);	/** best local bound */

		public const int GLP_BT_BPH = (4);	/* best projection heuristic */

		/// <summary>
		/// Branching choices for br_tech.
		/// </summary>
		public const int GLP_BR_FFV = (1);	/* first fractional variable */

		public const int GLP_BR_LFV = (2);	/* last fractional variable */

		public const int GLP_BR_MFV = (3);	/* most fractional */

		public const int GLP_BR_DTH = (4);	/* heuristic score breakeven */

		public const int GLP_BR_PCH = (5);	/* hybrid pseudocost (BPH?) */

		/// <summary>
		/// Every field is nullable, so null can mean "leave the solver default"; this struct holds
		/// settings only and is never passed to native code as it is.
		/// </summary>
		public int? msg_lev; /* (OUT) message level */

		public int? br_tech;        /* (OUT) branching technique */

		public int? bt_tech;        /* (OUT) backtracking technique */

		public double? tol_int; /* (OUT) integrality tolerance */

		public double? tol_obj; /* (OUT) objective function tol. */

		/// <summary>
		/// Held as a TimeSpan, so it has to be converted to milliseconds before it reaches the
		/// solver.
		/// </summary>
		public TimeSpan? tm_lim; /* (OUT) searh time limit (millisec) */

		public int? out_frq;        /* (OUT) output frequency (millisec) */

		public int? out_dly;        /* (OUT) output delay (millisec) */

		/// <summary>
		/// Raw pointers make this struct usable only in an unsafe context.
		/// </summary>
		public unsafe void* cb_func; /* (OUT) user call-back routine */

		public unsafe void* cb_info; /* (OUT) user call-back info */

		public int? cb_size;        /* (OUT) user call-back info size */

		public int? pp_tech;        /* (OUT) preprocessing technique */

		public double? mip_gap; /* (OUT) relative mip gap tolerance */

		public int? mir_cuts;       /* (OUT) MIR cuts: GLP_ON/GLP_OFF */

		public int? gmi_cuts;       /* (OUT) GMI cuts: GLP_ON/GLP_OFF */

		public int? cov_cuts;       /* (OUT) cover cuts: GLP_ON/GLP_OFF */

		public int? clq_cuts;       /* (OUT) clique cuts: GLP_ON/GLP_OFF */

		public int? presolve;       /* (OUT) enable LP/MIP preprocessor */

		public int? binarize;       /* (OUT) binarize integer variables */

		public int? fp_heur;        /* (OUT) enable/disable feasibility pump heuristic */

		public int? alien;          /* (OUT) use alien integer solvier */
	}
}
