/*
 * Wraps a native SCIP_DomChgBound struct, giving C# access to its nboundchgs and domchgtype uint
 * members and its boundchgs pointer. Reads and writes pass straight through
 * Scip70WrapperCppPINVOKE with no managed copy, so changes made on the native side show on the
 * next read. Instances from SCIP_DomChg.domchgbound only view memory, while those from the public
 * constructor own and delete it.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public class SCIP_DomChgBound : IDisposable
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// When true, the next Dispose deletes the native struct and sets this to false.
        /// </summary>
        protected bool swigCMemOwn;

        internal SCIP_DomChgBound(System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(SCIP_DomChgBound obj)
        {
            return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~SCIP_DomChgBound()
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
            lock(this)
            {
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        // Called at most once per owned instance, since ownership and the handle
                        // are both cleared under the lock.
                        Scip70WrapperCppPINVOKE.delete_SCIP_DomChgBound(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public uint nboundchgs {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DomChgBound_nboundchgs_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_DomChgBound_nboundchgs_get(swigCPtr);
            } 
        }

        public uint domchgtype {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DomChgBound_domchgtype_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_DomChgBound_domchgtype_get(swigCPtr);
            } 
        }

        public SCIP_BoundChg boundchgs {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DomChgBound_boundchgs_set(swigCPtr, SCIP_BoundChg.getCPtr(value));
            } 
            get {
                IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_DomChgBound_boundchgs_get(swigCPtr);
                // Returns null for a zero pointer, and otherwise a wrapper that does not own the
                // SCIP_BoundChg memory.
                return (cPtr == System.IntPtr.Zero) ? null : new SCIP_BoundChg(cPtr, false);
            } 
        }

        /// <summary>
        /// Public instances always own their freshly allocated struct.
        /// </summary>
        public SCIP_DomChgBound() : this(Scip70WrapperCppPINVOKE.new_SCIP_DomChgBound(), true) {
        }
    }
}
