/*
 * Wraps a native SCIP_Regression and lets managed code read and write its stored statistics:
 * intercept, slope, the means of x and y, sumxy, the two variance sums, corrcoef and
 * nobservations. Every property goes straight to Scip70WrapperCppPINVOKE with the handle, so
 * values are never cached and a get always reflects the native struct at that moment. Instances
 * from the public constructor own and delete their struct; those wrapped through the internal
 * constructor with false leave it alive.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

    [System.Runtime.InteropServices.ComVisible(true)]
    public class SCIP_Regression : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Set to false on first disposal, before the delete call, which keeps the struct from
        /// being freed twice.
        /// </summary>
        protected bool swigCMemOwn;

        internal SCIP_Regression(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(SCIP_Regression obj) {
            // Returns the stored handle itself, so a caller using it after Dispose gets the zeroed
            // handle.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~SCIP_Regression() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Virtual so a derived wrapper can release its own state and then call this method.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        Scip70WrapperCppPINVOKE.delete_SCIP_Regression(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Doubles cross by value, so the number read back is the one stored natively, with no
        /// rounding added by the wrapper.
        /// </summary>
        public double intercept {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Regression_intercept_set(swigCPtr, value);
            }
            get {
                double ret = Scip70WrapperCppPINVOKE.SCIP_Regression_intercept_get(swigCPtr);
                return ret;
            }
        }

        public double slope {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Regression_slope_set(swigCPtr, value);
            }
            get {
                double ret = Scip70WrapperCppPINVOKE.SCIP_Regression_slope_get(swigCPtr);
                return ret;
            }
        }

        public double meanx {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Regression_meanx_set(swigCPtr, value);
            }
            get {
                double ret = Scip70WrapperCppPINVOKE.SCIP_Regression_meanx_get(swigCPtr);
                return ret;
            }
        }

        public double meany {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Regression_meany_set(swigCPtr, value);
            }
            get {
                double ret = Scip70WrapperCppPINVOKE.SCIP_Regression_meany_get(swigCPtr);
                return ret;
            }
        }

        public double sumxy {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Regression_sumxy_set(swigCPtr, value);
            }
            get {
                double ret = Scip70WrapperCppPINVOKE.SCIP_Regression_sumxy_get(swigCPtr);
                return ret;
            }
        }

        public double variancesumx {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Regression_variancesumx_set(swigCPtr, value);
            }
            get {
                double ret = Scip70WrapperCppPINVOKE.SCIP_Regression_variancesumx_get(swigCPtr);
                return ret;
            }
        }

        public double variancesumy {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Regression_variancesumy_set(swigCPtr, value);
            }
            get {
                double ret = Scip70WrapperCppPINVOKE.SCIP_Regression_variancesumy_get(swigCPtr);
                return ret;
            }
        }

        public double corrcoef {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Regression_corrcoef_set(swigCPtr, value);
            }
            get {
                double ret = Scip70WrapperCppPINVOKE.SCIP_Regression_corrcoef_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// The count is a plain int read on each access, kept separate from the double fields
        /// above.
        /// </summary>
        public int nobservations {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Regression_nobservations_set(swigCPtr, value);
            }
            get {
                int ret = Scip70WrapperCppPINVOKE.SCIP_Regression_nobservations_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// Allocates through new_SCIP_Regression and passes true, so this wrapper is responsible
        /// for deleting the struct.
        /// </summary>
        public SCIP_Regression() : this(Scip70WrapperCppPINVOKE.new_SCIP_Regression(), true) {
        }
    }
}
