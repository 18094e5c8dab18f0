/*
 * Wraps a native SCIP_Multaggr struct, giving C# access to a double constant, int nvars and
 * varssize, and two pointer members, scalars and vars. Those two are exposed through the
 * SWIGTYPE_p_double and SWIGTYPE_p_p_SCIP_Var types, and this class offers no element access into
 * them. Every member is read or written by its own native call. Disposal frees the struct only for
 * instances made by the public constructor.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public class SCIP_Multaggr : IDisposable
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// Cleared in Dispose before the native delete runs, which keeps a repeated Dispose from
        /// deleting again.
        /// </summary>
        protected bool swigCMemOwn;

        internal SCIP_Multaggr(System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(SCIP_Multaggr obj)
        {
            return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~SCIP_Multaggr()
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
                        Scip70WrapperCppPINVOKE.delete_SCIP_Multaggr(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public double constant {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Multaggr_constant_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_Multaggr_constant_get(swigCPtr);
            } 
        }

        public SWIGTYPE_p_double scalars {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Multaggr_scalars_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
            } 
            get {
                IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Multaggr_scalars_get(swigCPtr);
                // Returns a non-owning wrapper around the double pointer, or null when it is zero;
                // nvars is not consulted.
                return (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
            } 
        }

        public SWIGTYPE_p_p_SCIP_Var vars {
            set {
                // Stores only the pointer; this setter changes neither nvars nor varssize.
                Scip70WrapperCppPINVOKE.SCIP_Multaggr_vars_set(swigCPtr, SWIGTYPE_p_p_SCIP_Var.getCPtr(value));
            } 
            get {
                IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Multaggr_vars_get(swigCPtr);
                return (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Var(cPtr, false);
            } 
        }

        /// <summary>
        /// nvars and varssize are plain ints on the managed side, passed through with no check
        /// against each other or against the pointer members.
        /// </summary>
        public int nvars {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Multaggr_nvars_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_Multaggr_nvars_get(swigCPtr);
            } 
        }

        public int varssize {
            set {
                Scip70WrapperCppPINVOKE.SCIP_Multaggr_varssize_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_Multaggr_varssize_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Owns the struct allocated by new_SCIP_Multaggr.
        /// </summary>
        public SCIP_Multaggr() : this(Scip70WrapperCppPINVOKE.new_SCIP_Multaggr(), true) {
        }
    }
}
