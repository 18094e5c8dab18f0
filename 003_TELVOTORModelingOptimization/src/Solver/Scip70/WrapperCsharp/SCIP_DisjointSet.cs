/*
 * Wraps a native SCIP_DisjointSet, giving managed code read and write access to its parents and
 * sizes pointers and its size and componentcount values. Pointer fields return non-owning wrappers
 * created on each read, and integer fields are copied across on each access. Nothing is held on
 * the managed side beyond the handle and the ownership flag that Dispose consults.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

    [System.Runtime.InteropServices.ComVisible(true)]
    public class SCIP_DisjointSet : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal SCIP_DisjointSet(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(SCIP_DisjointSet obj) {
            // Other wrappers and native calls use this to get the raw pointer; passing null yields
            // a zero handle rather than an exception.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~SCIP_DisjointSet() {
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
                        Scip70WrapperCppPINVOKE.delete_SCIP_DisjointSet(swigCPtr);
                    }
                    // Zeroing the handle makes every later Dispose a no-op, because the outer
                    // check fails.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public SWIGTYPE_p_int parents {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DisjointSet_parents_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
            }
            get {
                System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_DisjointSet_parents_get(swigCPtr);
                // Two reads return two distinct wrapper objects over the same address, so
                // reference equality between them is false.
                SWIGTYPE_p_int ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
                return ret;
            }
        }

        public SWIGTYPE_p_int sizes {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DisjointSet_sizes_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
            }
            get {
                System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_DisjointSet_sizes_get(swigCPtr);
                SWIGTYPE_p_int ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
                return ret;
            }
        }

        public int size {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DisjointSet_size_set(swigCPtr, value);
            }
            get {
                int ret = Scip70WrapperCppPINVOKE.SCIP_DisjointSet_size_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// Each get is a separate native call, so reading componentcount twice around a native
        /// update can give two different numbers.
        /// </summary>
        public int componentcount {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DisjointSet_componentcount_set(swigCPtr, value);
            }
            get {
                int ret = Scip70WrapperCppPINVOKE.SCIP_DisjointSet_componentcount_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// Passes true, so this instance deletes the struct it creates when disposed or finalized.
        /// </summary>
        public SCIP_DisjointSet() : this(Scip70WrapperCppPINVOKE.new_SCIP_DisjointSet(), true) {
        }
    }
}
