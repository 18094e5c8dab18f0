using System;

namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

    [System.Runtime.InteropServices.ComVisible(true)]
#if !SWIG_DOTNET_1
    public
#endif
    class SWIGTYPE_p_f_p_Scip_p_Scip_p_SCIP_ProbData_p_SCIP_HashMap_p_SCIP_HashMap_p_p_SCIP_ProbData_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode {
      private System.Runtime.InteropServices.HandleRef swigCPtr;

      internal SWIGTYPE_p_f_p_Scip_p_Scip_p_SCIP_ProbData_p_SCIP_HashMap_p_SCIP_HashMap_p_p_SCIP_ProbData_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode(IntPtr cPtr, bool futureUse) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      protected SWIGTYPE_p_f_p_Scip_p_Scip_p_SCIP_ProbData_p_SCIP_HashMap_p_SCIP_HashMap_p_p_SCIP_ProbData_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode() {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }

      internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_f_p_Scip_p_Scip_p_SCIP_ProbData_p_SCIP_HashMap_p_SCIP_HashMap_p_p_SCIP_ProbData_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
#if !SWIG_DOTNET_1
    public
#endif
    class SWIGTYPE_p_SCIP_Primal {
      private System.Runtime.InteropServices.HandleRef swigCPtr;

      internal SWIGTYPE_p_SCIP_Primal(IntPtr cPtr, bool futureUse) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      protected SWIGTYPE_p_SCIP_Primal() {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }

      internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_SCIP_Primal obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
#if !SWIG_DOTNET_1
    public
#endif
    class SWIGTYPE_p_p_SCIP_ExprData_Monomial {
      private System.Runtime.InteropServices.HandleRef swigCPtr;

      internal SWIGTYPE_p_p_SCIP_ExprData_Monomial(IntPtr cPtr, bool futureUse) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      protected SWIGTYPE_p_p_SCIP_ExprData_Monomial() {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }

      internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_p_SCIP_ExprData_Monomial obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
#if !SWIG_DOTNET_1
    public
#endif
    class SWIGTYPE_p_f_p_SCIP_UserExprData_int_p_double_p_double_p_double_p_double__SCIP_Retcode {
      private System.Runtime.InteropServices.HandleRef swigCPtr;

      internal SWIGTYPE_p_f_p_SCIP_UserExprData_int_p_double_p_double_p_double_p_double__SCIP_Retcode(IntPtr cPtr, bool futureUse) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      protected SWIGTYPE_p_f_p_SCIP_UserExprData_int_p_double_p_double_p_double_p_double__SCIP_Retcode() {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }

      internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_f_p_SCIP_UserExprData_int_p_double_p_double_p_double_p_double__SCIP_Retcode obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
#if !SWIG_DOTNET_1
    public
#endif
    class SWIGTYPE_p_p_p_SCIP_Col {
      private System.Runtime.InteropServices.HandleRef swigCPtr;

      internal SWIGTYPE_p_p_p_SCIP_Col(IntPtr cPtr, bool futureUse) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      protected SWIGTYPE_p_p_p_SCIP_Col() {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }

      internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_p_p_SCIP_Col obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
#if !SWIG_DOTNET_1
    public
#endif
    class SWIGTYPE_p_p_SCIP_Col {
      private System.Runtime.InteropServices.HandleRef swigCPtr;

      internal SWIGTYPE_p_p_SCIP_Col(IntPtr cPtr, bool futureUse) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      protected SWIGTYPE_p_p_SCIP_Col() {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }

      internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_p_SCIP_Col obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
#if !SWIG_DOTNET_1
    public
#endif
    class SWIGTYPE_p_SCIP_Col {
      private System.Runtime.InteropServices.HandleRef swigCPtr;

      internal SWIGTYPE_p_SCIP_Col(IntPtr cPtr, bool futureUse) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      protected SWIGTYPE_p_SCIP_Col() {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }

      internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_SCIP_Col obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
#if !SWIG_DOTNET_1
    public
#endif
    class SWIGTYPE_p_f_p_Scip_p_SCIP_ProbData_p_p_SCIP_ProbData__SCIP_Retcode {
      private System.Runtime.InteropServices.HandleRef swigCPtr;

      internal SWIGTYPE_p_f_p_Scip_p_SCIP_ProbData_p_p_SCIP_ProbData__SCIP_Retcode(IntPtr cPtr, bool futureUse) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      protected SWIGTYPE_p_f_p_Scip_p_SCIP_ProbData_p_p_SCIP_ProbData__SCIP_Retcode() {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }

      internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_f_p_Scip_p_SCIP_ProbData_p_p_SCIP_ProbData__SCIP_Retcode obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
#if !SWIG_DOTNET_1
    public
#endif
    class SWIGTYPE_p_SCIP_Relaxation {
      private System.Runtime.InteropServices.HandleRef swigCPtr;

      internal SWIGTYPE_p_SCIP_Relaxation(IntPtr cPtr, bool futureUse) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      protected SWIGTYPE_p_SCIP_Relaxation() {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }

      internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_SCIP_Relaxation obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
#if !SWIG_DOTNET_1
    public
#endif
    class SWIGTYPE_p_f_p_Scip_p_p_SCIP_Cons_p_q_const__char_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_SCIP_HashMap_p_SCIP_HashMap_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_p_unsigned_int__SCIP_Retcode {
      private System.Runtime.InteropServices.HandleRef swigCPtr;

      internal SWIGTYPE_p_f_p_Scip_p_p_SCIP_Cons_p_q_const__char_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_SCIP_HashMap_p_SCIP_HashMap_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_p_unsigned_int__SCIP_Retcode(IntPtr cPtr, bool futureUse) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      protected SWIGTYPE_p_f_p_Scip_p_p_SCIP_Cons_p_q_const__char_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_SCIP_HashMap_p_SCIP_HashMap_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_p_unsigned_int__SCIP_Retcode() {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }

      internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_f_p_Scip_p_p_SCIP_Cons_p_q_const__char_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_SCIP_HashMap_p_SCIP_HashMap_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_p_unsigned_int__SCIP_Retcode obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
#if !SWIG_DOTNET_1
    public
#endif
    class SWIGTYPE_p_p_SCIP_ExprGraphNode {
      private System.Runtime.InteropServices.HandleRef swigCPtr;

      internal SWIGTYPE_p_p_SCIP_ExprGraphNode(IntPtr cPtr, bool futureUse) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      protected SWIGTYPE_p_p_SCIP_ExprGraphNode() {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }

      internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_p_SCIP_ExprGraphNode obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
#if !SWIG_DOTNET_1
    public
#endif
    class SWIGTYPE_p_p_p_SCIP_ExprGraphNode {
      private System.Runtime.InteropServices.HandleRef swigCPtr;

      internal SWIGTYPE_p_p_p_SCIP_ExprGraphNode(IntPtr cPtr, bool futureUse) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      protected SWIGTYPE_p_p_p_SCIP_ExprGraphNode() {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }

      internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_p_p_SCIP_ExprGraphNode obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
#if !SWIG_DOTNET_1
    public
#endif
    class SWIGTYPE_p_FILE {
      private System.Runtime.InteropServices.HandleRef swigCPtr;

      internal SWIGTYPE_p_FILE(IntPtr cPtr, bool futureUse) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      protected SWIGTYPE_p_FILE() {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }

      internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_FILE obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
#if !SWIG_DOTNET_1
    public
#endif
    class SWIGTYPE_p_p_SCIP_LPi {
      private System.Runtime.InteropServices.HandleRef swigCPtr;

      internal SWIGTYPE_p_p_SCIP_LPi(IntPtr cPtr, bool futureUse) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      protected SWIGTYPE_p_p_SCIP_LPi() {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }

      internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_p_SCIP_LPi obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
    }

}
