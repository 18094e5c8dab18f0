/*
 * Wraps a native SCIP_Original struct with two pointer members, origdom as SCIP_Dom and transvar
 * as SCIP_Var, read and written through native calls. Getters wrap whatever pointer is stored
 * without owning it, and return null for zero. Setters store the handle of the given wrapper, or a
 * zero pointer for null. Only instances from the public constructor delete their native memory on
 * disposal.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public class SCIP_Original : IDisposable
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// True while this wrapper still owns native memory it has not yet deleted.
        /// </summary>
        protected bool swigCMemOwn;

        internal SCIP_Original(System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(SCIP_Original obj)
        {
            return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~SCIP_Original()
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
                        Scip70WrapperCppPINVOKE.delete_SCIP_Original(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public SCIP_Dom origdom {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Original_origdom_set(swigCPtr, SCIP_Dom.getCPtr(value));
            } 
            get {
                IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Original_origdom_get(swigCPtr);
                // Disposing the returned SCIP_Dom frees nothing, because it is created with
                // cMemoryOwn false.
                return (cPtr == System.IntPtr.Zero) ? null : new SCIP_Dom(cPtr, false);
            } 
        }

        public SCIP_Var transvar {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Original_transvar_set(swigCPtr, SCIP_Var.getCPtr(value));
            } 
            get {
                IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Original_transvar_get(swigCPtr);
                // Each read creates a new wrapper, so the same native variable may be held by
                // several C# objects.
                return (cPtr == System.IntPtr.Zero) ? null : new SCIP_Var(cPtr, false);
            } 
        }

        public SCIP_Original() : this(Scip70WrapperCppPINVOKE.new_SCIP_Original(), true) {
        }
    }
}
