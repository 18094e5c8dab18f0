/*
 * Wraps a native SCIP_Bt struct so managed code can create one, read or replace its root node and
 * block-memory pointer, and release it. Each property call passes the stored handle to
 * Scip70WrapperCppPINVOKE, so the native struct holds the only copy of the data and the managed
 * object keeps just the pointer and an ownership flag.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

    [System.Runtime.InteropServices.ComVisible(true)]
    public class SCIP_Bt : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper created the struct, so Dispose deletes it; wrappers handed
        /// out by getters get false.
        /// </summary>
        protected bool swigCMemOwn;

        internal SCIP_Bt(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(SCIP_Bt obj) {
            // A null wrapper becomes a zero handle, so assigning null to a property writes a null
            // pointer natively.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~SCIP_Bt() {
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
                        // Cleared before the delete call so a second Dispose, or the finalizer,
                        // never deletes the same struct twice.
                        swigCMemOwn = false;
                        Scip70WrapperCppPINVOKE.delete_SCIP_Bt(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public SCIP_BtNode root {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Bt_root_set(swigCPtr, SCIP_BtNode.getCPtr(value));
            }
            get {
                System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Bt_root_get(swigCPtr);
                // Each read builds a fresh non-owning wrapper, so disposing it leaves the tree's
                // node intact.
                SCIP_BtNode ret = (cPtr == System.IntPtr.Zero) ? null : new SCIP_BtNode(cPtr, false);
                return ret;
            }
        }

        public SWIGTYPE_p_BMS_BlkMem blkmem {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Bt_blkmem_set(swigCPtr, SWIGTYPE_p_BMS_BlkMem.getCPtr(value));
            }
            get {
                System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Bt_blkmem_get(swigCPtr);
                SWIGTYPE_p_BMS_BlkMem ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_BMS_BlkMem(cPtr, false);
                return ret;
            }
        }

        public SCIP_Bt() : this(Scip70WrapperCppPINVOKE.new_SCIP_Bt(), true) {
        }
    }
}
