// Stands in for the nested types of the CPLEX .NET class ILOG.CPLEX.Cplex: the typed parameter
// objects, the solve status, branch directions, the aborter and the callback base classes the
// adapter derives from. Callbacks are kept but never run: the solve goes to Google.OrTools, whose
// linear solver does not call back into the branch and bound.
namespace ILOG.CPLEX
{
    using System;

    using ILOG.Concert;

    public partial class Cplex
    {
        /// <summary>
        /// The outcome of the last solve.
        /// </summary>
        public enum Status
        {
            Unknown,
            Optimal,
            Feasible,
            Infeasible,
            Unbounded,
            Error
        }

        /// <summary>
        /// The direction to branch in first on a variable.
        /// </summary>
        public enum BranchDirection
        {
            Down,
            Up
        }

        /// <summary>
        /// A parameter identified by name; the parameter classes below hold one object per name.
        /// </summary>
        public abstract class Parameter
        {
            internal Parameter(string name)
            {
                this.Name = name;
            }

            public string Name { get; private set; }

            public override string ToString()
            {
                return this.Name;
            }
        }

        public sealed class IntParam : Parameter
        {
            private IntParam(string name)
                : base(name)
            {
            }

            public static readonly IntParam AggCutLim = new IntParam("AggCutLim");
            public static readonly IntParam BarAlg = new IntParam("BarAlg");
            public static readonly IntParam Cliques = new IntParam("Cliques");
            public static readonly IntParam CoeRedInd = new IntParam("CoeRedInd");
            public static readonly IntParam Covers = new IntParam("Covers");
            public static readonly IntParam DPriInd = new IntParam("DPriInd");
            public static readonly IntParam DisjCuts = new IntParam("DisjCuts");
            public static readonly IntParam DiveType = new IntParam("DiveType");
            public static readonly IntParam EachCutLim = new IntParam("EachCutLim");
            public static readonly IntParam FPHeur = new IntParam("FPHeur");
            public static readonly IntParam FlowCovers = new IntParam("FlowCovers");
            public static readonly IntParam FlowPaths = new IntParam("FlowPaths");
            public static readonly IntParam FracCand = new IntParam("FracCand");
            public static readonly IntParam FracCuts = new IntParam("FracCuts");
            public static readonly IntParam FracPass = new IntParam("FracPass");
            public static readonly IntParam GUBCovers = new IntParam("GUBCovers");
            public static readonly IntParam MCFCuts = new IntParam("MCFCuts");
            public static readonly IntParam MIPDisplay = new IntParam("MIPDisplay");
            public static readonly IntParam MIPEmphasis = new IntParam("MIPEmphasis");
            public static readonly IntParam MIPInterval = new IntParam("MIPInterval");
            public static readonly IntParam MIPKappaStats = new IntParam("MIPKappaStats");
            public static readonly IntParam MIRCuts = new IntParam("MIRCuts");
            public static readonly IntParam NodeAlg = new IntParam("NodeAlg");
            public static readonly IntParam NodeSel = new IntParam("NodeSel");
            public static readonly IntParam PerLim = new IntParam("PerLim");
            public static readonly IntParam PreslvNd = new IntParam("PreslvNd");
            public static readonly IntParam Probe = new IntParam("Probe");
            public static readonly IntParam RepairTries = new IntParam("RepairTries");
            public static readonly IntParam ScaInd = new IntParam("ScaInd");
            public static readonly IntParam SiftAlg = new IntParam("SiftAlg");
            public static readonly IntParam StrongCandLim = new IntParam("StrongCandLim");
            public static readonly IntParam StrongItLim = new IntParam("StrongItLim");
            public static readonly IntParam Symmetry = new IntParam("Symmetry");
            public static readonly IntParam VarSel = new IntParam("VarSel");
            public static readonly IntParam ZeroHalfCuts = new IntParam("ZeroHalfCuts");
        }

        public sealed class DoubleParam : Parameter
        {
            private DoubleParam(string name)
                : base(name)
            {
            }

            public static readonly DoubleParam CutLo = new DoubleParam("CutLo");
            public static readonly DoubleParam CutUp = new DoubleParam("CutUp");
            public static readonly DoubleParam CutsFactor = new DoubleParam("CutsFactor");
            public static readonly DoubleParam EpAGap = new DoubleParam("EpAGap");
            public static readonly DoubleParam EpGap = new DoubleParam("EpGap");
            public static readonly DoubleParam EpOpt = new DoubleParam("EpOpt");
            public static readonly DoubleParam EpPer = new DoubleParam("EpPer");
            public static readonly DoubleParam ProbeTime = new DoubleParam("ProbeTime");
            public static readonly DoubleParam TiLim = new DoubleParam("TiLim");
            public static readonly DoubleParam TreLim = new DoubleParam("TreLim");
        }

        public sealed class BooleanParam : Parameter
        {
            private BooleanParam(string name)
                : base(name)
            {
            }

            public static readonly BooleanParam LBHeur = new BooleanParam("LBHeur");
            public static readonly BooleanParam PerInd = new BooleanParam("PerInd");
            public static readonly BooleanParam PreInd = new BooleanParam("PreInd");
        }

        public sealed class LongParam : Parameter
        {
            private LongParam(string name)
                : base(name)
            {
            }

            public static readonly LongParam HeurFreq = new LongParam("HeurFreq");
            public static readonly LongParam RINSHeur = new LongParam("RINSHeur");
        }

        /// <summary>
        /// Stops a running solve when Abort is called. The solve then ends with what it has found.
        /// </summary>
        public class Aborter
        {
            private readonly object _lock = new object();

            private Google.OrTools.LinearSolver.Solver _running;

            public void Abort()
            {
                lock (this._lock)
                {
                    if (this._running != null)
                    {
                        this._running.InterruptSolve();
                    }
                }
            }

            internal void SetRunning(Google.OrTools.LinearSolver.Solver solver)
            {
                lock (this._lock)
                {
                    this._running = solver;
                }
            }
        }

        /// <summary>
        /// Base class of informational callbacks during a MIP search. The search runs inside
        /// Google.OrTools, which offers no such callback, so Main is never called; the members that
        /// only make sense inside Main throw.
        /// </summary>
        public abstract class MIPInfoCallback
        {
            public abstract void Main();

            protected int Nnodes
            {
                get { throw NoCallbacks(); }
            }

            protected double IncumbentObjValue
            {
                get { throw NoCallbacks(); }
            }

            protected bool HasIncumbent()
            {
                throw NoCallbacks();
            }

            protected double GetIncumbentValue(INumVar var)
            {
                throw NoCallbacks();
            }
        }

        /// <summary>
        /// Base class of callbacks that control branching. Google.OrTools' linear solver gives no
        /// control over its branching, so such a callback cannot be used (see Cplex.Use).
        /// </summary>
        public abstract class BranchCallback
        {
            protected double GetLB(INumVar var)
            {
                throw NoCallbacks();
            }

            protected double GetUB(INumVar var)
            {
                throw NoCallbacks();
            }
        }

        private static NotSupportedException NoCallbacks()
        {
            return new NotSupportedException("Callbacks during the solve are not supported: the linear solver used here does not call back.");
        }
    }
}
