/*
 * Wraps a native SCIP_DomChgDyn struct with uint nboundchgs and domchgtype, int nholechgs,
 * boundchgssize and holechgssize, and boundchgs and holechgs pointers exposed through
 * SCIP_BoundChg and SCIP_HoleChg. Each property get or set is one native call. The pointer getters
 * return new wrappers that never own what they point to, or null. The class keeps no managed copy
 * of any member and ties no member to another, so setting a count does not touch the matching
 * pointer or size. Only instances from the public constructor delete their native memory.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public class SCIP_DomChgDyn : IDisposable
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// False for wrappers obtained from SCIP_DomChg.domchgdyn, so disposing those never frees
        /// the struct.
        /// </summary>
        protected bool swigCMemOwn;

        internal SCIP_DomChgDyn(System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(SCIP_DomChgDyn obj)
        {
            return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~SCIP_DomChgDyn()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after an explicit Dispose avoids a second, redundant
            // cleanup pass by the finalizer.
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
                        Scip70WrapperCppPINVOKE.delete_SCIP_DomChgDyn(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public uint nboundchgs {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DomChgDyn_nboundchgs_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_DomChgDyn_nboundchgs_get(swigCPtr);
            } 
        }

        public uint domchgtype {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DomChgDyn_domchgtype_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_DomChgDyn_domchgtype_get(swigCPtr);
            } 
        }

        public SCIP_BoundChg boundchgs {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DomChgDyn_boundchgs_set(swigCPtr, SCIP_BoundChg.getCPtr(value));
            } 
            get {
                IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_DomChgDyn_boundchgs_get(swigCPtr);
                // Each read builds a distinct SCIP_BoundChg wrapper around the native pointer.
                return (cPtr == System.IntPtr.Zero) ? null : new SCIP_BoundChg(cPtr, false);
            } 
        }

        public SCIP_HoleChg holechgs {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DomChgDyn_holechgs_set(swigCPtr, SCIP_HoleChg.getCPtr(value));
            } 
            get {
                IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_DomChgDyn_holechgs_get(swigCPtr);
                // Null comes back for a zero pointer, so check the result before reading its
                // members.
                return (cPtr == System.IntPtr.Zero) ? null : new SCIP_HoleChg(cPtr, false);
            } 
        }

        public int nholechgs {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DomChgDyn_nholechgs_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_DomChgDyn_nholechgs_get(swigCPtr);
            } 
        }

        /// <summary>
        /// A signed int here, while nboundchgs is a uint; the wrapper converts neither and passes
        /// each value through unchanged.
        /// </summary>
        public int boundchgssize {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DomChgDyn_boundchgssize_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_DomChgDyn_boundchgssize_get(swigCPtr);
            } 
        }

        public int holechgssize {
            set {
                Scip70WrapperCppPINVOKE.SCIP_DomChgDyn_holechgssize_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_DomChgDyn_holechgssize_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Allocates a new native struct that this instance owns.
        /// </summary>
        public SCIP_DomChgDyn() : this(Scip70WrapperCppPINVOKE.new_SCIP_DomChgDyn(), true) {
        }
    }
}
