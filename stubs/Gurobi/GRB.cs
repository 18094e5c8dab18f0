// Stand-in for the Gurobi .NET API: the GRB class with the constants, parameter names and
// attribute names that the solver adapter uses.
namespace Gurobi
{
    /// <summary>
    /// Constants, parameter names, attribute names and callback codes.
    /// </summary>
    public static class GRB
    {
        /// <summary>Variable type: continuous.</summary>
        public const char CONTINUOUS = 'C';

        /// <summary>Variable type: binary.</summary>
        public const char BINARY = 'B';

        /// <summary>Variable type: integer.</summary>
        public const char INTEGER = 'I';

        /// <summary>Constraint sense: expression &lt;= right-hand side.</summary>
        public const char LESS_EQUAL = '<';

        /// <summary>Constraint sense: expression &gt;= right-hand side.</summary>
        public const char GREATER_EQUAL = '>';

        /// <summary>Bounds at or beyond this magnitude count as infinite.</summary>
        public const double INFINITY = 1e100;

        /// <summary>Model sense: minimise.</summary>
        public const int MINIMIZE = 1;

        /// <summary>SOS of type 1.</summary>
        public const int SOS_TYPE1 = 1;

        /// <summary>SOS of type 2.</summary>
        public const int SOS_TYPE2 = 2;

        /// <summary>Integer parameters.</summary>
        public enum IntParam
        {
            AggFill,
            Aggregate,
            BQPCuts,
            BarCorrectors,
            BarHomogeneous,
            BarIterLimit,
            BarOrder,
            BranchDir,
            CSClientLog,
            CliqueCuts,
            ConcurrentJobs,
            ConcurrentMIP,
            ConcurrentMethod,
            CoverCuts,
            Crossover,
            CrossoverBasis,
            CutAggPasses,
            CutPasses,
            Cuts,
            DegenMoves,
            Disconnected,
            DisplayInterval,
            DistributedMIPJobs,
            DualReductions,
            FlowCoverCuts,
            FlowPathCuts,
            FuncNonlinear,
            FuncPieces,
            GUBCoverCuts,
            GomoryPasses,
            IISMethod,
            IgnoreNames,
            ImpliedCuts,
            InfProofCuts,
            InfUnbdInfo,
            IntegralityFocus,
            JSONSolDetail,
            LPWarmStart,
            LazyConstraints,
            LiftProjectCuts,
            LogToConsole,
            MIPFocus,
            MIPSepCuts,
            MIQCPMethod,
            MIRCuts,
            Method,
            MinRelNodes,
            MixingCuts,
            ModKCuts,
            MultiObjMethod,
            MultiObjPre,
            NLPHeur,
            NetworkAlg,
            NetworkCuts,
            NodeMethod,
            NonConvex,
            NormAdjust,
            NumericFocus,
            OBBT,
            OutputFlag,
            PSDCuts,
            PartitionPlace,
            PoolSearchMode,
            PoolSolutions,
            PreCrush,
            PreDepRow,
            PreDual,
            PreMIQCPForm,
            PrePasses,
            PreQLinearize,
            PreSOS1Encoding,
            PreSOS2Encoding,
            PreSparsify,
            Presolve,
            ProjImpliedCuts,
            PumpPasses,
            QCPDual,
            Quad,
            RINS,
            RLTCuts,
            Record,
            RelaxLiftCuts,
            ScaleFlag,
            ScenarioNumber,
            Seed,
            ServerTimeout,
            SiftMethod,
            Sifting,
            SimplexPricing,
            SolutionLimit,
            SolutionNumber,
            SolutionTarget,
            StartNodeLimit,
            StartNumber,
            StrongCGCuts,
            SubMIPCuts,
            SubMIPNodes,
            Symmetry,
            Threads,
            TuneCriterion,
            TuneDynamicJobs,
            TuneJobs,
            TuneMetric,
            TuneOutput,
            TuneResults,
            TuneTrials,
            UpdateMode,
            VarBranch,
            ZeroHalfCuts,
            ZeroObjNodes
        }

        /// <summary>Double parameters.</summary>
        public enum DoubleParam
        {
            BarConvTol,
            BarQCPConvTol,
            BestBdStop,
            BestObjStop,
            Cutoff,
            FeasRelaxBigM,
            FeasibilityTol,
            FuncMaxVal,
            FuncPieceError,
            FuncPieceLength,
            FuncPieceRatio,
            Heuristics,
            ImproveStartGap,
            ImproveStartNodes,
            ImproveStartTime,
            IntFeasTol,
            IterationLimit,
            MIPGap,
            MIPGapAbs,
            MarkowitzTol,
            MemLimit,
            NoRelHeurTime,
            NoRelHeurWork,
            NodeLimit,
            NodefileStart,
            ObjScale,
            OptimalityTol,
            PSDTol,
            PerturbValue,
            PoolGap,
            PoolGapAbs,
            PreSOS1BigM,
            PreSOS2BigM,
            SoftMemLimit,
            TimeLimit,
            TuneCleanup,
            TuneTargetMIPGap,
            TuneTargetTime,
            TuneTimeLimit,
            WorkLimit
        }

        /// <summary>String parameters.</summary>
        public enum StringParam
        {
            JobID,
            LogFile,
            NodefileDir,
            ResultFile,
            SolFiles,
            WorkerPassword,
            WorkerPool
        }

        /// <summary>Integer attributes of the model, its variables and its constraints.</summary>
        public enum IntAttr
        {
            BranchPriority,
            IISConstr,
            IISLB,
            IISUB,
            IsMIP,
            Lazy,
            PartitionPlace,
            SolCount,
            Status
        }

        /// <summary>Double attributes of the model, its variables and its constraints.</summary>
        public enum DoubleAttr
        {
            LB,
            ObjNVal,
            ObjVal,
            Pi,
            RHS,
            Start,
            UB,
            X,
            Xn
        }

        /// <summary>Char attributes of variables.</summary>
        public enum CharAttr
        {
            VType
        }

        /// <summary>String attributes of variables and constraints.</summary>
        public enum StringAttr
        {
            ConstrName,
            QCName,
            VarName
        }

        /// <summary>
        /// Callback codes: where a callback is called from, and what it asks for.
        /// </summary>
        public static class Callback
        {
            /// <summary>Where: after a new incumbent was found.</summary>
            public const int MIPSOL = 1;

            /// <summary>Where: during the branch-and-bound search.</summary>
            public const int MIP = 2;

            /// <summary>Where: at a node of the branch-and-bound search.</summary>
            public const int MIPNODE = 3;

            /// <summary>Where: a log message.</summary>
            public const int MESSAGE = 4;

            /// <summary>Where: at the start of an objective level of a multi-objective solve.</summary>
            public const int MULTIOBJ = 5;

            /// <summary>What: seconds since the optimisation started.</summary>
            public const int RUNTIME = 100;

            /// <summary>What: the best bound during the search.</summary>
            public const int MIP_OBJBND = 101;

            /// <summary>What: the best bound at a node.</summary>
            public const int MIPNODE_OBJBND = 102;

            /// <summary>What: the objective value of the new incumbent.</summary>
            public const int MIPSOL_OBJ = 103;

            /// <summary>What: the best bound when the incumbent was found.</summary>
            public const int MIPSOL_OBJBND = 104;

            /// <summary>What: the number of explored nodes when the incumbent was found.</summary>
            public const int MIPSOL_NODCNT = 105;

            /// <summary>What: the number of solutions found so far.</summary>
            public const int MIPSOL_SOLCNT = 106;

            /// <summary>What: the text of a log message.</summary>
            public const int MSG_STRING = 107;

            /// <summary>What: the number of objective levels already solved.</summary>
            public const int MULTIOBJ_OBJCNT = 108;
        }
    }
}
