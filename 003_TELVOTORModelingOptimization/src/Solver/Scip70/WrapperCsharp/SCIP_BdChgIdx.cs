/*
 * Gives C# read and write access to the depth and pos integers of a native SCIP_BdChgIdx struct,
 * and every access is a separate native call. Instances from the public constructor own their
 * native memory. Wrappers built internally with cMemoryOwn false, such as those returned by
 * SCIP_BdChgInfo.bdchgidx, do not own it.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public class SCIP_BdChgIdx : IDisposable
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose deletes the native struct; it is false for views into memory
        /// owned by another structure.
        /// </summary>
        protected bool swigCMemOwn;

        internal SCIP_BdChgIdx(System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(SCIP_BdChgIdx obj)
        {
            // A null object maps to a zero handle, which lets SCIP_BdChgInfo.bdchgidx be set to a
            // null pointer.
            return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~SCIP_BdChgIdx()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The lock serializes an explicit Dispose with a finalizer run on the same instance.
            lock(this)
            {
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        Scip70WrapperCppPINVOKE.delete_SCIP_BdChgIdx(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public int depth {
            set {
                Scip70WrapperCppPINVOKE.SCIP_BdChgIdx_depth_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_BdChgIdx_depth_get(swigCPtr);
            } 
        }

        public int pos {
            set {
                Scip70WrapperCppPINVOKE.SCIP_BdChgIdx_pos_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_BdChgIdx_pos_get(swigCPtr);
            } 
        }

        public SCIP_BdChgIdx() : this(Scip70WrapperCppPINVOKE.new_SCIP_BdChgIdx(), true) {
        }
    }
}
