/*
 * Wraps a native SCIP_RandNumGen and exposes its four unsigned fields, seed, xor_seed, mwc_seed
 * and cst_seed, as properties that read and write the native struct directly. The wrapper holds no
 * seed values itself; it keeps only the handle and whether it owns the struct.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

    [System.Runtime.InteropServices.ComVisible(true)]
    public class SCIP_RandNumGen : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Protected so a derived class can see whether its base will delete the struct.
        /// </summary>
        protected bool swigCMemOwn;

        internal SCIP_RandNumGen(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(SCIP_RandNumGen obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~SCIP_RandNumGen() {
            // Runs only when Dispose was never called; an owned struct is then still passed to the
            // delete call, from the finalizer thread.
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        Scip70WrapperCppPINVOKE.delete_SCIP_RandNumGen(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public uint seed {
            set {
                // A uint covers the full 32-bit range, so 4294967295 is written and read back
                // unchanged, with no sign conversion in the wrapper.
                Scip70WrapperCppPINVOKE.SCIP_RandNumGen_seed_set(swigCPtr, value);
            }
            get {
                uint ret = Scip70WrapperCppPINVOKE.SCIP_RandNumGen_seed_get(swigCPtr);
                return ret;
            }
        }

        public uint xor_seed {
            set {
                Scip70WrapperCppPINVOKE.SCIP_RandNumGen_xor_seed_set(swigCPtr, value);
            }
            get {
                uint ret = Scip70WrapperCppPINVOKE.SCIP_RandNumGen_xor_seed_get(swigCPtr);
                return ret;
            }
        }

        public uint mwc_seed {
            set {
                Scip70WrapperCppPINVOKE.SCIP_RandNumGen_mwc_seed_set(swigCPtr, value);
            }
            get {
                uint ret = Scip70WrapperCppPINVOKE.SCIP_RandNumGen_mwc_seed_get(swigCPtr);
                return ret;
            }
        }

        public uint cst_seed {
            set {
                Scip70WrapperCppPINVOKE.SCIP_RandNumGen_cst_seed_set(swigCPtr, value);
            }
            get {
                uint ret = Scip70WrapperCppPINVOKE.SCIP_RandNumGen_cst_seed_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// Allocates through new_SCIP_RandNumGen and takes ownership, so disposing this instance
        /// deletes the generator struct.
        /// </summary>
        public SCIP_RandNumGen() : this(Scip70WrapperCppPINVOKE.new_SCIP_RandNumGen(), true) {
        }
    }
}
