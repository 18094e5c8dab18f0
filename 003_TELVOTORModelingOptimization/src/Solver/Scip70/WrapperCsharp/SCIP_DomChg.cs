/*
 * Wraps a native SCIP_DomChg struct, exposing three properties typed SCIP_DomChgBound,
 * SCIP_DomChgBoth and SCIP_DomChgDyn, each fetched or stored by its own native call. Getters hand
 * back non-owning wrappers or null, and setters accept null as a zero pointer. Only instances made
 * by the public constructor own the native struct and later delete it.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public class SCIP_DomChg : IDisposable
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// Set by the constructor and cleared only in Dispose; it is false for the wrappers
        /// returned by the property getters here.
        /// </summary>
        protected bool swigCMemOwn;

        internal SCIP_DomChg(System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(SCIP_DomChg obj)
        {
            return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~SCIP_DomChg()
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
                        Scip70WrapperCppPINVOKE.delete_SCIP_DomChg(swigCPtr);
                    }
                    // Zeroing the handle makes any further Dispose call skip both steps.
                    swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public SCIP_DomChgBound domchgbound {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DomChg_domchgbound_set(swigCPtr, SCIP_DomChgBound.getCPtr(value));
            } 
            get {
                IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_DomChg_domchgbound_get(swigCPtr);
                // Returns a non-owning wrapper, so disposing the returned SCIP_DomChgBound only
                // zeroes its own handle and leaves this struct's data in place.
                return (cPtr == System.IntPtr.Zero) ? null : new SCIP_DomChgBound(cPtr, false);
            } 
        }

        public SCIP_DomChgBoth domchgboth {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DomChg_domchgboth_set(swigCPtr, SCIP_DomChgBoth.getCPtr(value));
            } 
            get {
                IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_DomChg_domchgboth_get(swigCPtr);
                // Each call makes a new wrapper object and a native call, and returns null when
                // the native pointer is zero.
                return (cPtr == System.IntPtr.Zero) ? null : new SCIP_DomChgBoth(cPtr, false);
            } 
        }

        public SCIP_DomChgDyn domchgdyn {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DomChg_domchgdyn_set(swigCPtr, SCIP_DomChgDyn.getCPtr(value));
            } 
            get {
                IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_DomChg_domchgdyn_get(swigCPtr);
                return (cPtr == System.IntPtr.Zero) ? null : new SCIP_DomChgDyn(cPtr, false);
            } 
        }

        /// <summary>
        /// Allocates through new_SCIP_DomChg and marks the result as owned.
        /// </summary>
        public SCIP_DomChg() : this(Scip70WrapperCppPINVOKE.new_SCIP_DomChg(), true) {
        }
    }
}
