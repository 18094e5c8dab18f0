/*
 * Exposes a native SCIP_Aggregate struct to C#. Each property read or write crosses into native
 * code through Scip70WrapperCppPINVOKE, and nothing is cached on the managed side. The public
 * constructor allocates and owns the struct, while the internal constructor can wrap memory owned
 * elsewhere. Dispose or the finalizer releases owned memory once and then zeroes the handle.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public class SCIP_Aggregate : IDisposable
    {
        /// <summary>
        /// HandleRef keeps this wrapper reachable until each platform invoke call that uses the
        /// pointer returns.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal SCIP_Aggregate(System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(SCIP_Aggregate obj)
        {
            return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~SCIP_Aggregate()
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
                        // Ownership is dropped before the delete, and the handle is zeroed below,
                        // so a repeated Dispose or a later finalizer run deletes nothing.
                        swigCMemOwn = false;
                        Scip70WrapperCppPINVOKE.delete_SCIP_Aggregate(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public double scalar {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Aggregate_scalar_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_Aggregate_scalar_get(swigCPtr);
            } 
        }

        public double constant {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Aggregate_constant_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_Aggregate_constant_get(swigCPtr);
            } 
        }

        public SCIP_Var var {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Aggregate_var_set(swigCPtr, SCIP_Var.getCPtr(value));
            } 
            get {
                IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Aggregate_var_get(swigCPtr);
                // Each read returns a fresh non-owning wrapper, or null for a zero pointer, so
                // disposing the result leaves the variable alive.
                return (cPtr == System.IntPtr.Zero) ? null : new SCIP_Var(cPtr, false);
            } 
        }

        public SCIP_Aggregate() : this(Scip70WrapperCppPINVOKE.new_SCIP_Aggregate(), true) {
        }
    }
}
