using System;
using org.gnu.glpk;

namespace TELVOTOR.Modeling.Optimization.Solver.GLPK
{
    using GLPK = org.gnu.glpk.GLPK;

    /// <summary>
    /// A listener that keeps track of the mip gap at each node and the node count.
    /// It can also load a mip start.
    /// </summary>
    internal class GapListener : IGlpkCallbackListener, IDisposable
    {
        /// <summary>
        /// The glpk model, used to get the objective value.
        /// </summary>
        private glp_prob _glpk_model;

        /// <summary>
        /// Indicates whether mip start has already been tried or not.
        /// </summary>
        private bool TriedMipStart { get; set; }

        /// <summary>
        /// Stores the current mip gap at any node of the branch and bound tree.
        /// </summary>
        public double MipGap { get; set; }

        /// <summary>
        /// Returns the current node count of the branch and bound tree.
        /// </summary>
        public int NodeCount
        {
            get
            {
                // Reads the single cell that glp_ios_tree_size fills with the total node count; it
                // stays 0 until the callback has recorded a node.
                return GLPK.intArray_getitem(SwigTotalCount, 0);
            }
        }

        /// <summary>
        /// Helper for LibGlpk
        /// </summary>
        protected SWIGTYPE_p_int SwigActive { get; set; }

        /// <summary>
        /// Helper for LibGlpk
        /// </summary>
        protected SWIGTYPE_p_int SwigCount { get; set; }

        /// <summary>
        /// Helper for LibGlpk
        /// </summary>
        protected SWIGTYPE_p_int SwigTotalCount { get; set; }

        /// <summary>
        /// Mip Start
        /// </summary>
        protected SWIGTYPE_p_double MipStart { get; set; }

        /// <summary>
        /// Constructs a new gap listener instance.
        /// </summary>
        /// <param name="mipStart">The mip start.</param>
        /// <param name="glpk_model">The glpk model.</param>
        public GapListener(double[] mipStart, glp_prob glpk_model)
        {
            // NaN marks that no gap has been recorded yet, so callers can tell "not known" apart
            // from a gap of zero.
            this.MipGap = double.NaN;
            this._glpk_model = glpk_model;
            // Each counter is a one-element native array, so GLPK can write through the pointer;
            // all three start at 0 and must be freed in Dispose.
            this.SwigActive = GLPK.new_intArray(1);
            GLPK.intArray_setitem(this.SwigActive, 0, 0);
            this.SwigCount = GLPK.new_intArray(1);
            GLPK.intArray_setitem(this.SwigCount, 0, 0);
            this.SwigTotalCount = GLPK.new_intArray(1);
            GLPK.intArray_setitem(this.SwigTotalCount, 0, 0);

            if (mipStart != null)
            {
                // GLPK arrays are 1-based, so cell 0 is left unused; for example, a start of 3
                // values needs 4 cells, with values placed in cells 1 to 3.
                this.MipStart = GLPK.new_doubleArray(mipStart.Length + 1);

                // GLPK has inverted order, so an extra (dummy) variable is needed at position 0.
                for (var i = 0; i < mipStart.Length; i++)
                {
                    GLPK.doubleArray_setitem(this.MipStart, i + 1, mipStart[i]);
                }
            }
        }

        /// <summary>
        /// Implements callback that allows loading a mip start.
        /// </summary>
        /// <param name="tree">Tree</param>
        public void callback(glp_tree tree)
        {
            var reason = GLPK.glp_ios_reason(tree);
            // The start is offered only once, at the first heuristic callback; every other
            // callback, including later heuristic ones, records statistics instead.
            if (this.MipStart != null && !this.TriedMipStart && reason == GLPK.GLP_IHEUR)
            {
                try
                {
                    // Set before the call so that a failing or throwing load is never retried.
                    this.TriedMipStart = true;
                    // A return of 0 means GLPK accepted the solution; the objective is read from
                    // the model, and shows NaN when no model was given.
                    if (GLPK.glp_ios_heur_sol(tree, this.MipStart) == 0)
                    {
                        var bestSolutionInSolver = this._glpk_model != null ? GLPK.glp_mip_obj_val(this._glpk_model) : double.NaN;
                        Console.WriteLine(
                            "Successfully loaded a MIP Start into GLPK Solver.\r\nObjective Value: {0}",
                            bestSolutionInSolver);
                    }
                    else
                    {
                        Console.WriteLine("MIP Start did not produce a feasible solution.");
                    }
                }
                catch (Exception)
                {
                    // ignore.
                }
            }
            else
            {
                // record the node count and the current gap
                GLPK.glp_ios_tree_size(tree, null, null, this.SwigTotalCount);
                // The callback that loads the MIP start skips this update, so MipGap and NodeCount
                // lag by one callback there.
                this.MipGap = GLPK.glp_ios_mip_gap(tree);
            }
        }

        /// <summary>
        /// The dispose method.
        /// </summary>
        public void Dispose()
        {
            // Frees the native arrays once; a second call would pass null pointers to the delete
            // functions, because the fields are cleared below.
            GLPK.delete_intArray(this.SwigActive);
            GLPK.delete_intArray(this.SwigCount);
            GLPK.delete_intArray(this.SwigTotalCount);
            if (this.MipStart != null)
            {
                GLPK.delete_doubleArray(this.MipStart);
                this.MipStart = null;
            }

            this.SwigActive = null;
            this.SwigCount = null;
            this.SwigTotalCount = null;
        }
    }
}
