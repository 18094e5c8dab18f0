/*
 * Wraps a native SCIP_Dom struct, exposing its lb and ub doubles and its holelist pointer as C#
 * properties that read and write native memory directly. SCIP_Original.origdom returns instances
 * of this class that do not own their memory. Instances from the public constructor do own it, and
 * free it on Dispose or finalization.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public class SCIP_Dom : IDisposable
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// Owned wrappers free native memory once, and the flag is turned off at that moment.
        /// </summary>
        protected bool swigCMemOwn;

        internal SCIP_Dom(System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(SCIP_Dom obj)
        {
            return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~SCIP_Dom()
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
                        Scip70WrapperCppPINVOKE.delete_SCIP_Dom(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public double lb {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Dom_lb_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_Dom_lb_get(swigCPtr);
            } 
        }

        public double ub {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Dom_ub_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_Dom_ub_get(swigCPtr);
            } 
        }

        public SCIP_Holelist holelist {
            set {
                // Passing null stores a null pointer, since getCPtr maps null to a zero handle.
                Scip70WrapperCppPINVOKE.SCIP_Dom_holelist_set(swigCPtr, SCIP_Holelist.getCPtr(value));
            } 
            get {
                IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Dom_holelist_get(swigCPtr);
                // Each read wraps the current native pointer anew without ownership, and a zero
                // pointer yields null, so callers must check the result before use.
                return (cPtr == System.IntPtr.Zero) ? null : new SCIP_Holelist(cPtr, false);
            } 
        }

        /// <summary>
        /// Takes ownership of the struct allocated by new_SCIP_Dom.
        /// </summary>
        public SCIP_Dom() : this(Scip70WrapperCppPINVOKE.new_SCIP_Dom(), true) {
        }
    }
}
