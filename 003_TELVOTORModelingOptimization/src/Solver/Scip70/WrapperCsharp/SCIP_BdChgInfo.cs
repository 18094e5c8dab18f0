/*
 * Maps a native SCIP_BdChgInfo struct to C# properties: two doubles, three nested struct pointers
 * returned as wrappers, and five uint members, each read or written by its own native call.
 * Struct-valued getters wrap the returned pointer without taking ownership, and a zero pointer
 * comes back as null. Disposing those wrappers frees nothing, and they stay valid only as long as
 * the native data they point to. Setters for those members accept null and pass a zero handle.
 * Disposal frees the struct only when this instance created it through the public constructor.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public class SCIP_BdChgInfo : IDisposable
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// Cleared inside Dispose before the delete call, so it reads false for every wrapper after
        /// disposal.
        /// </summary>
        protected bool swigCMemOwn;

        internal SCIP_BdChgInfo(System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(SCIP_BdChgInfo obj)
        {
            return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~SCIP_BdChgInfo()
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
                        // Runs only for owned wrappers; views returned by other getters go
                        // straight to zeroing the handle.
                        Scip70WrapperCppPINVOKE.delete_SCIP_BdChgInfo(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public double oldbound {
            set {
                Scip70WrapperCppPINVOKE.SCIP_BdChgInfo_oldbound_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_BdChgInfo_oldbound_get(swigCPtr);
            } 
        }

        public double newbound {
            set {
                Scip70WrapperCppPINVOKE.SCIP_BdChgInfo_newbound_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_BdChgInfo_newbound_get(swigCPtr);
            } 
        }

        public SCIP_Var var {
            set {
                Scip70WrapperCppPINVOKE.SCIP_BdChgInfo_var_set(swigCPtr, SCIP_Var.getCPtr(value));
            } 
            get {
                IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_BdChgInfo_var_get(swigCPtr);
                // Two reads give distinct C# objects over the same native pointer, so reference
                // equality between them is false.
                return (cPtr == System.IntPtr.Zero) ? null : new SCIP_Var(cPtr, false);
            } 
        }

        public SCIP_InferenceData inferencedata {
            set {
                Scip70WrapperCppPINVOKE.SCIP_BdChgInfo_inferencedata_set(swigCPtr, SCIP_InferenceData.getCPtr(value));
            } 
            get {
                IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_BdChgInfo_inferencedata_get(swigCPtr);
                // As with var, a zero native pointer becomes null, and any other pointer gets a
                // non-owning wrapper.
                return (cPtr == System.IntPtr.Zero) ? null : new SCIP_InferenceData(cPtr, false);
            } 
        }

        public SCIP_BdChgIdx bdchgidx {
            set {
                Scip70WrapperCppPINVOKE.SCIP_BdChgInfo_bdchgidx_set(swigCPtr, SCIP_BdChgIdx.getCPtr(value));
            } 
            get {
                IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_BdChgInfo_bdchgidx_get(swigCPtr);
                return (cPtr == System.IntPtr.Zero) ? null : new SCIP_BdChgIdx(cPtr, false);
            } 
        }

        /// <summary>
        /// The uint members below pass to and from native code unchanged, and the wrapper itself
        /// checks no range before passing a value on.
        /// </summary>
        public uint pos {
            set {
                Scip70WrapperCppPINVOKE.SCIP_BdChgInfo_pos_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_BdChgInfo_pos_get(swigCPtr);
            } 
        }

        public uint boundchgtype {
            set {
                Scip70WrapperCppPINVOKE.SCIP_BdChgInfo_boundchgtype_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_BdChgInfo_boundchgtype_get(swigCPtr);
            } 
        }

        public uint boundtype {
            set {
                Scip70WrapperCppPINVOKE.SCIP_BdChgInfo_boundtype_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_BdChgInfo_boundtype_get(swigCPtr);
            } 
        }

        public uint inferboundtype {
            set {
                Scip70WrapperCppPINVOKE.SCIP_BdChgInfo_inferboundtype_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_BdChgInfo_inferboundtype_get(swigCPtr);
            } 
        }

        public uint redundant {
            set {
                Scip70WrapperCppPINVOKE.SCIP_BdChgInfo_redundant_set(swigCPtr, value);
            } 
            get {
                return Scip70WrapperCppPINVOKE.SCIP_BdChgInfo_redundant_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Creates an owned, newly allocated native struct. Release it with Dispose rather than
        /// waiting for the finalizer, which runs at an unspecified time.
        /// </summary>
        public SCIP_BdChgInfo() : this(Scip70WrapperCppPINVOKE.new_SCIP_BdChgInfo(), true) {
        }
    }
}
