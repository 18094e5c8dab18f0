/*
 * Wraps a native SCIP_DomChgBoth struct: nboundchgs and domchgtype as uint, nholechgs as int, and
 * boundchgs and holechgs as pointers returned through SCIP_BoundChg and SCIP_HoleChg wrappers.
 * Every member access is its own native call. Pointer members come back as new non-owning wrappers
 * or null. SCIP_DomChg.domchgboth returns instances that do not own their memory.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public class SCIP_DomChgBoth : IDisposable
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// True only for instances built by the public constructor; Dispose consults it to decide
        /// whether to delete.
        /// </summary>
        protected bool swigCMemOwn;

        internal SCIP_DomChgBoth(System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(SCIP_DomChgBoth obj)
        {
            return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~SCIP_DomChgBoth()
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
                // A zero handle means the wrapper was already disposed or was built around a zero
                // pointer, so nothing is done.
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        Scip70WrapperCppPINVOKE.delete_SCIP_DomChgBoth(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public uint nboundchgs {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DomChgBoth_nboundchgs_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_DomChgBoth_nboundchgs_get(swigCPtr);
            } 
        }

        public uint domchgtype {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DomChgBoth_domchgtype_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_DomChgBoth_domchgtype_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Only the pointer is exchanged; nboundchgs is a separate member, and setting one does not
        /// update the other.
        /// </summary>
        public SCIP_BoundChg boundchgs {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DomChgBoth_boundchgs_set(swigCPtr, SCIP_BoundChg.getCPtr(value));
            } 
            get {
                IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_DomChgBoth_boundchgs_get(swigCPtr);
                return (cPtr == System.IntPtr.Zero) ? null : new SCIP_BoundChg(cPtr, false);
            } 
        }

        public SCIP_HoleChg holechgs {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DomChgBoth_holechgs_set(swigCPtr, SCIP_HoleChg.getCPtr(value));
            } 
            get {
                IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_DomChgBoth_holechgs_get(swigCPtr);
                // A zero native pointer yields null rather than an empty wrapper.
                return (cPtr == System.IntPtr.Zero) ? null : new SCIP_HoleChg(cPtr, false);
            } 
        }

        /// <summary>
        /// Unlike nboundchgs, this member is a signed int, matching the type the native accessor
        /// takes.
        /// </summary>
        public int nholechgs {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DomChgBoth_nholechgs_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_DomChgBoth_nholechgs_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Creates and owns a fresh native struct.
        /// </summary>
        public SCIP_DomChgBoth() : this(Scip70WrapperCppPINVOKE.new_SCIP_DomChgBoth(), true) {
        }
    }
}
