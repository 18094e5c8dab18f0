/*
 * Wraps one native SCIP_BtNode, exposing its parent, left and right links and a data pointer as
 * properties that read and write the native fields directly. A link is followed by calling its
 * getter, which returns a new wrapper over the linked node, or null where the pointer is zero.
 * Walking a tree from SCIP_Bt.root therefore creates wrappers along the way but never copies
 * nodes. Only a node built with the public constructor owns its memory.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

    [System.Runtime.InteropServices.ComVisible(true)]
    public class SCIP_BtNode : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal SCIP_BtNode(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            // HandleRef ties the pointer to this wrapper so the object is not collected while a
            // native call using the handle is still running.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(SCIP_BtNode obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~SCIP_BtNode() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Suppressing finalization after an explicit dispose keeps the finalizer from running
            // Dispose a second time.
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        Scip70WrapperCppPINVOKE.delete_SCIP_BtNode(swigCPtr);
                    }
                    // The handle is zeroed even for non-owning wrappers, so after disposal the
                    // wrapper no longer refers to the node.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public SCIP_BtNode parent {
            set {
                // Only the pointer is stored; the node passed in keeps its own ownership flag, so
                // an owning wrapper must not be disposed while this link still points at its node.
                Scip70WrapperCppPINVOKE.SCIP_BtNode_parent_set(swigCPtr, SCIP_BtNode.getCPtr(value));
            }
            get {
                System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_BtNode_parent_get(swigCPtr);
                SCIP_BtNode ret = (cPtr == System.IntPtr.Zero) ? null : new SCIP_BtNode(cPtr, false);
                return ret;
            }
        }

        public SCIP_BtNode left {
            set {
                Scip70WrapperCppPINVOKE.SCIP_BtNode_left_set(swigCPtr, SCIP_BtNode.getCPtr(value));
            }
            get {
                System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_BtNode_left_get(swigCPtr);
                SCIP_BtNode ret = (cPtr == System.IntPtr.Zero) ? null : new SCIP_BtNode(cPtr, false);
                return ret;
            }
        }

        public SCIP_BtNode right {
            set {
                Scip70WrapperCppPINVOKE.SCIP_BtNode_right_set(swigCPtr, SCIP_BtNode.getCPtr(value));
            }
            get {
                System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_BtNode_right_get(swigCPtr);
                SCIP_BtNode ret = (cPtr == System.IntPtr.Zero) ? null : new SCIP_BtNode(cPtr, false);
                return ret;
            }
        }

        public SWIGTYPE_p_void dataptr {
            set {
                Scip70WrapperCppPINVOKE.SCIP_BtNode_dataptr_set(swigCPtr, SWIGTYPE_p_void.getCPtr(value));
            }
            get {
                System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_BtNode_dataptr_get(swigCPtr);
                SWIGTYPE_p_void ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
                return ret;
            }
        }

        public SCIP_BtNode() : this(Scip70WrapperCppPINVOKE.new_SCIP_BtNode(), true) {
        }
    }
}
