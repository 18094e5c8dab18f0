/*
 * Wraps a native SCIP_Digraph and exposes each of its fields as a read/write property that
 * forwards to Scip70WrapperCppPINVOKE. Pointer fields such as successors, arcdata, nodedata and
 * the component and articulation arrays come back as non-owning opaque wrappers. Counts like
 * nnodes and ncomponents are plain values copied on each access. No state is cached on the managed
 * side, so every get sees the current native value and every set writes through at once. Disposal
 * deletes the struct only for an instance built with the public constructor.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

    [System.Runtime.InteropServices.ComVisible(true)]
    public class SCIP_Digraph : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose deletes the native struct; the internal constructor lets code
        /// that receives a pointer wrap it without taking ownership.
        /// </summary>
        protected bool swigCMemOwn;

        internal SCIP_Digraph(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(SCIP_Digraph obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~SCIP_Digraph() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Locking on this makes a finalizer and an explicit Dispose on another thread take
            // turns, so the ownership check and the delete happen as one step.
            lock (this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        Scip70WrapperCppPINVOKE.delete_SCIP_Digraph(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// The setter hands over just the pointer value taken from the wrapper; the managed wrapper
        /// passed in keeps whatever ownership it had.
        /// </summary>
        public SWIGTYPE_p_BMS_BlkMem blkmem {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Digraph_blkmem_set(swigCPtr, SWIGTYPE_p_BMS_BlkMem.getCPtr(value));
            }
            get {
                System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Digraph_blkmem_get(swigCPtr);
                SWIGTYPE_p_BMS_BlkMem ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_BMS_BlkMem(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// The pointer-to-pointer field is carried whole in an opaque wrapper; nothing in this
        /// class indexes into it.
        /// </summary>
        public SWIGTYPE_p_p_int successors {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Digraph_successors_set(swigCPtr, SWIGTYPE_p_p_int.getCPtr(value));
            }
            get {
                System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Digraph_successors_get(swigCPtr);
                // A zero field reads back as null, not as a wrapper holding zero, so callers must
                // check for null before using the result.
                SWIGTYPE_p_p_int ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_int(cPtr, false);
                return ret;
            }
        }

        public SWIGTYPE_p_p_p_void arcdata {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Digraph_arcdata_set(swigCPtr, SWIGTYPE_p_p_p_void.getCPtr(value));
            }
            get {
                System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Digraph_arcdata_get(swigCPtr);
                SWIGTYPE_p_p_p_void ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_p_void(cPtr, false);
                return ret;
            }
        }

        public SWIGTYPE_p_p_void nodedata {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Digraph_nodedata_set(swigCPtr, SWIGTYPE_p_p_void.getCPtr(value));
            }
            get {
                System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Digraph_nodedata_get(swigCPtr);
                SWIGTYPE_p_p_void ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Unlike componentstartsize, this field is a pointer, so the getter returns a wrapper
        /// around a native address and not a count.
        /// </summary>
        public SWIGTYPE_p_int successorssize {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Digraph_successorssize_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
            }
            get {
                System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Digraph_successorssize_get(swigCPtr);
                SWIGTYPE_p_int ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Also a pointer field; compare it with nnodes, which is an int copied by value.
        /// </summary>
        public SWIGTYPE_p_int nsuccessors {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Digraph_nsuccessors_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
            }
            get {
                System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Digraph_nsuccessors_get(swigCPtr);
                SWIGTYPE_p_int ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
                return ret;
            }
        }

        public SWIGTYPE_p_int components {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Digraph_components_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
            }
            get {
                System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Digraph_components_get(swigCPtr);
                SWIGTYPE_p_int ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
                return ret;
            }
        }

        public SWIGTYPE_p_int componentstarts {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Digraph_componentstarts_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
            }
            get {
                System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Digraph_componentstarts_get(swigCPtr);
                SWIGTYPE_p_int ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
                return ret;
            }
        }

        public SWIGTYPE_p_int articulations {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Digraph_articulations_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
            }
            get {
                System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Digraph_articulations_get(swigCPtr);
                SWIGTYPE_p_int ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Value fields are copied: changing the int returned here does not touch the native struct
        /// until it is assigned back through the setter.
        /// </summary>
        public int ncomponents {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Digraph_ncomponents_set(swigCPtr, value);
            }
            get {
                int ret = Scip70WrapperCppPINVOKE.SCIP_Digraph_ncomponents_get(swigCPtr);
                return ret;
            }
        }

        public int componentstartsize {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Digraph_componentstartsize_set(swigCPtr, value);
            }
            get {
                int ret = Scip70WrapperCppPINVOKE.SCIP_Digraph_componentstartsize_get(swigCPtr);
                return ret;
            }
        }

        public int nnodes {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Digraph_nnodes_set(swigCPtr, value);
            }
            get {
                int ret = Scip70WrapperCppPINVOKE.SCIP_Digraph_nnodes_get(swigCPtr);
                return ret;
            }
        }

        public int narticulations {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Digraph_narticulations_set(swigCPtr, value);
            }
            get {
                int ret = Scip70WrapperCppPINVOKE.SCIP_Digraph_narticulations_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// Held as uint to match the native field; any value written is passed on as given, with no
        /// check on the managed side.
        /// </summary>
        public uint articulationscheck {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Digraph_articulationscheck_set(swigCPtr, value);
            }
            get {
                uint ret = Scip70WrapperCppPINVOKE.SCIP_Digraph_articulationscheck_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// Creates a fresh native struct through new_SCIP_Digraph and passes true, so this instance
        /// is the one that deletes it on Dispose.
        /// </summary>
        public SCIP_Digraph() : this(Scip70WrapperCppPINVOKE.new_SCIP_Digraph(), true) {
        }
    }
}
