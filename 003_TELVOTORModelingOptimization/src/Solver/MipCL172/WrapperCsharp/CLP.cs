/*
 * Wraps a native linear-programming solver object behind a C# class: every instance member
 * forwards to a MipCL172WrapperCppPINVOKE function, passing the native pointer held in swigCPtr as
 * the first argument. That pointer is the only state the class shares across calls. Model data,
 * tolerances and results all live in native memory and are read or written on each access, never
 * cached in C#. Flag enums are passed across as uint or int. The owning wrapper frees the native
 * object once, through Dispose or the finalizer. Calls that can raise native errors check
 * SWIGPendingException afterwards and rethrow it as a .NET exception.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL172.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A disposable handle to one native solver object; members either tune it, build a model in it,
/// run a solve, or read results and print diagnostics.
/// </summary>
public class CLP : IDisposable {
  /// <summary>
  /// Backed by uint because VAR_REF is 2^31, which does not fit in int. Each member is a single bit
  /// (2^12 and 2^24 to 2^31), so flags combine with | and are cast to uint for addVar and
  /// addColumn.
  /// </summary>
  public enum enVarType : uint {
      VAR_LEFT     = 268435456,
      VAR_RIGHT    = 536870912,
      VAR_FX       = 1073741824,
      VAR_REF      = 2147483648,
      VAR_LB_IMPL  = 16777216,
      VAR_UB_IMPL  = 33554432,
      VAR_NOT_MOD  = 67108864,
      VAR_INT      = 4096
  }
  /// <summary>
  /// Single-bit values (1, 2, 4, 8, 16 and 2^31), uint-backed for the same reason as enVarType.
  /// Combine them with | and cast to uint for addCtr, addRow and their safe variants.
  /// </summary>
  public enum enCtrType : uint {
      CTR_ATTACHED = 1,
      CTR_LEFT     = 2,
      CTR_RIGHT    = 4,
      CTR_EQ       = 8,
      CTR_REF      = 16,
      CTR_STRONG_CUT = 2147483648
  }
  /// <summary>
  /// The full values contain their approximate counterparts' bits: ALIGN_COLUMN 17 = 16 + 1
  /// includes ALIGN_COLUMN_APPR, and ALIGN_ROW 4352 = 4096 + 256 includes ALIGN_ROW_APPR. A bit
  /// test for an _APPR flag therefore also matches the full value.
  /// </summary>
  public enum enAlign {
      ALIGN_NONE        = 0,
      ALIGN_COLUMN_APPR = 1,
      ALIGN_COLUMN      = 17,
      ALIGN_ROW_APPR    = 256,
      ALIGN_ROW         = 4352
  }
  /// <summary>
  /// Distinct bits 1, 2 and 4, so the three rules can be OR-ed into one mask.
  /// </summary>
  public enum enRowColGenRule1 {
      ROW_GEN  = 1,
      COL_GEN  = 2,
      SEP_PROC = 4
  }
  /// <summary>
  /// setScaling sends the chosen member's int value unchanged, so SCL_GM_ROWS reaches native code
  /// as 3; renumbering a member changes what the solver receives.
  /// </summary>
  public enum enScaling {
      SCL_MINMAX       = 0,
      SCL_IDEAL        = 1,
      SCL_NO           = 2,
      SCL_GM_ROWS      = 3,
      SCL_GM_COLUMNS   = 4,
      SCL_MAX_ROWS     = 5,
      SCL_MAX_COLUMNS  = 6,
      NOT_SCALED       = 127,
      SCL_MIN_EXP      = -17
  }
  /// <summary>
  /// Bit flags for the problem's state. PROB_SOLVER_FLAGS 252 = 4 + 8 + 16 + 32 + 64 + 128 covers
  /// PROB_SOLVED through PROB_GAP_LIMIT and leaves out PROB_IN_MEMORY (1) and PROB_PREPARED (2).
  /// </summary>
  public enum enProbState {
      PROB_IN_MEMORY   = 1,
      PROB_PREPARED    = 2,
      PROB_SOLVED      = 4,
      PROB_SOLUTION    = 8,
      PROB_OPTIMAL     = 16,
      PROB_INFEASIBLE  = 32,
      PROB_TIME_LIMIT  = 64,
      PROB_GAP_LIMIT   = 128,
      PROB_SOLVER_FLAGS = 252
  }
  /// <summary>
  /// Implicit values 0, 1 and 2 are what setLPmethod sends and getCurrentLPmethod casts back, so
  /// reordering members changes the numbers exchanged with native code.
  /// </summary>
  public enum enLPmethod {
      AUTO_DETECT,
      PRIME_SIMPLEX,
      DUAL_SIMPLEX
  }

  /// <summary>
  /// Implicit values 0 to 2 cross the native boundary through setLpSepRule and getSepRule, so
  /// member order matters.
  /// </summary>
  public enum enSepRule {
      SEP_MOST_VIOLATED,
      SEP_ONLY_EQUATIONS,
      SEP_STEEPEST_EDGE
  }

  /// <summary>
  /// Implicit values 0 and 1 are passed by setLpPricingRule and cast back by getPricingRule; a
  /// native value outside this range still casts, yielding an unnamed enum value.
  /// </summary>
  public enum enPricingRule{
    PRC_MOST_NEGATIVE,
    PRC_STEEPEST_EDGE
  }

  /// <summary>
  /// Native object pointer wrapped in a HandleRef, which keeps this wrapper reachable until each
  /// P/Invoke call returns. Dispose sets it to zero, after which every forwarded call passes a null
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. All public constructors set it; Dispose
  /// clears it before deleting.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn false, Dispose only forgets the pointer and
  /// never deletes the object.
  /// </summary>
  internal CLP(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a null CLP: it becomes a zero handle instead of throwing a
  /// NullReferenceException in C#, as in the copy constructor's use of other.
  /// </summary>
  internal static HandleRef getCPtr(CLP obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

 /// <summary>
 /// Runs Dispose on the finalizer thread if the caller never did; an earlier Dispose call
 /// suppresses this.
 /// </summary>
 ~CLP() {
  Dispose();
 }

  /// <summary>
  /// Locks on this so that an explicit call and the finalizer, or two threads, cannot delete the
  /// native object twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before delete_CLP means any later Dispose sees no ownership and
          // skips the delete.
          swigCMemOwn = false;
          MipCL172WrapperCppPINVOKE.delete_CLP(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops forwarding to the pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when the handle was already zero, so a repeated Dispose is harmless.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// INF, VAR_INF and MAX_BIG_M are static: each read calls native code without any instance
  /// pointer, and nothing is cached.
  /// </summary>
  public static double INF {
    get {
      return MipCL172WrapperCppPINVOKE.CLP_INF_get();
    } 
  }

  public static double VAR_INF {
    get {
      return MipCL172WrapperCppPINVOKE.CLP_VAR_INF_get();
    } 
  }

  public static double MAX_BIG_M {
    get {
      return MipCL172WrapperCppPINVOKE.CLP_MAX_BIG_M_get();
    } 
  }

  /// <summary>
  /// Each get or set marshals the string across the boundary and touches the native field directly.
  /// </summary>
  public string m_sWarningMsg {
    set {
      MipCL172WrapperCppPINVOKE.CLP_m_sWarningMsg_set(swigCPtr, value);
    } 
    get {
      return MipCL172WrapperCppPINVOKE.CLP_m_sWarningMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// This and the next three bool properties read or write native fields on every access; no copy
  /// is kept in C#.
  /// </summary>
  public bool m_bPrimeFeasible {
    set {
      MipCL172WrapperCppPINVOKE.CLP_m_bPrimeFeasible_set(swigCPtr, value);
    } 
    get {
      return MipCL172WrapperCppPINVOKE.CLP_m_bPrimeFeasible_get(swigCPtr);
    } 
  }

  public bool m_bDualFeasible {
    set {
      MipCL172WrapperCppPINVOKE.CLP_m_bDualFeasible_set(swigCPtr, value);
    } 
    get {
      return MipCL172WrapperCppPINVOKE.CLP_m_bDualFeasible_get(swigCPtr);
    } 
  }

  public bool m_bRowNorm {
    set {
      MipCL172WrapperCppPINVOKE.CLP_m_bRowNorm_set(swigCPtr, value);
    } 
    get {
      return MipCL172WrapperCppPINVOKE.CLP_m_bRowNorm_get(swigCPtr);
    } 
  }

  public bool m_bColNorm {
    set {
      MipCL172WrapperCppPINVOKE.CLP_m_bColNorm_set(swigCPtr, value);
    } 
    get {
      return MipCL172WrapperCppPINVOKE.CLP_m_bColNorm_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Static native constants read on every access, like INF.
  /// </summary>
  public static int SHIFT {
    get {
      return MipCL172WrapperCppPINVOKE.CLP_SHIFT_get();
    } 
  }

  public static string msgNoSolution {
    get {
      return MipCL172WrapperCppPINVOKE.CLP_msgNoSolution_get();
    } 
  }

  public bool isCLP() {
    return MipCL172WrapperCppPINVOKE.CLP_isCLP(swigCPtr);
  }

  /// <summary>
  /// The parameterless overload calls a separate native entry point, so any default log name is
  /// chosen on the native side.
  /// </summary>
  public void openLogStream(string name) {
    MipCL172WrapperCppPINVOKE.CLP_openLogStream__SWIG_0(swigCPtr, name);
  }

  public void openLogStream() {
    MipCL172WrapperCppPINVOKE.CLP_openLogStream__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Per-object counterpart of the static VAR_INF: setVarInf and getVarInf pass this instance's
  /// pointer, while VAR_INF is read without one.
  /// </summary>
  public void setVarInf(double inf) {
    MipCL172WrapperCppPINVOKE.CLP_setVarInf(swigCPtr, inf);
  }

  public double getVarInf() {
    return MipCL172WrapperCppPINVOKE.CLP_getVarInf(swigCPtr);
  }

  public void writeStrToLogStream(string str) {
    MipCL172WrapperCppPINVOKE.CLP_writeStrToLogStream(swigCPtr, str);
  }

  public void setProblemName(string name) {
    MipCL172WrapperCppPINVOKE.CLP_setProblemName(swigCPtr, name);
  }

  public void getProblemName(string name) {
    MipCL172WrapperCppPINVOKE.CLP_getProblemName(swigCPtr, name);
  }

  /// <summary>
  /// Stored natively; getZero reads the same native value back.
  /// </summary>
  public void setZero(double zero) {
    MipCL172WrapperCppPINVOKE.CLP_setZero(swigCPtr, zero);
  }

  public double getZero() {
    return MipCL172WrapperCppPINVOKE.CLP_getZero(swigCPtr);
  }

  /// <summary>
  /// Sets five pivot tolerances in one call; the getters that follow read them back one at a time.
  /// </summary>
  public void setPivTol(double tolPiv, double relTolPiv, double goodPiv, double tolPivErr, double relTolPivErr) {
    MipCL172WrapperCppPINVOKE.CLP_setPivTol(swigCPtr, tolPiv, relTolPiv, goodPiv, tolPivErr, relTolPivErr);
  }

  public double getPivTol() {
    return MipCL172WrapperCppPINVOKE.CLP_getPivTol(swigCPtr);
  }

  public double getGoodPiv() {
    return MipCL172WrapperCppPINVOKE.CLP_getGoodPiv(swigCPtr);
  }

  public double getRelPivTol() {
    return MipCL172WrapperCppPINVOKE.CLP_getRelPivTol(swigCPtr);
  }

  public double getPivErrTol() {
    return MipCL172WrapperCppPINVOKE.CLP_getPivErrTol(swigCPtr);
  }

  public double getRelPivErrTol() {
    return MipCL172WrapperCppPINVOKE.CLP_getRelPivErrTol(swigCPtr);
  }

  public void setVarTol(double tol) {
    MipCL172WrapperCppPINVOKE.CLP_setVarTol(swigCPtr, tol);
  }

  public double getVarTol() {
    return MipCL172WrapperCppPINVOKE.CLP_getVarTol(swigCPtr);
  }

  /// <summary>
  /// The only virtual tolerance setter, so a C# subclass can intercept constraint-tolerance changes
  /// made through this wrapper.
  /// </summary>
  public virtual void setCtrTol(double tol) {
    MipCL172WrapperCppPINVOKE.CLP_setCtrTol(swigCPtr, tol);
  }

  public double getCtrTol() {
    return MipCL172WrapperCppPINVOKE.CLP_getCtrTol(swigCPtr);
  }

  public void setShadowPriceTol(double tol) {
    MipCL172WrapperCppPINVOKE.CLP_setShadowPriceTol(swigCPtr, tol);
  }

  public double getShadowPriceTol() {
    return MipCL172WrapperCppPINVOKE.CLP_getShadowPriceTol(swigCPtr);
  }

  public void setRedCostTol(double tol) {
    MipCL172WrapperCppPINVOKE.CLP_setRedCostTol(swigCPtr, tol);
  }

  public double getRedCostTol() {
    return MipCL172WrapperCppPINVOKE.CLP_getRedCostTol(swigCPtr);
  }

  /// <summary>
  /// Sets both degeneracy tolerances together; getPrimeDegTol and getDualDegTol read them back
  /// separately.
  /// </summary>
  public void setDegenTol(double primeDegTol, double dualDegTol) {
    MipCL172WrapperCppPINVOKE.CLP_setDegenTol(swigCPtr, primeDegTol, dualDegTol);
  }

  public double getPrimeDegTol() {
    return MipCL172WrapperCppPINVOKE.CLP_getPrimeDegTol(swigCPtr);
  }

  public double getDualDegTol() {
    return MipCL172WrapperCppPINVOKE.CLP_getDualDegTol(swigCPtr);
  }

  public void setVarViolatThreshold(double th) {
    MipCL172WrapperCppPINVOKE.CLP_setVarViolatThreshold(swigCPtr, th);
  }

  public double getVarViolatThreshold() {
    return MipCL172WrapperCppPINVOKE.CLP_getVarViolatThreshold(swigCPtr);
  }

  public void setShadowPriceToleranceThreshold(double th) {
    MipCL172WrapperCppPINVOKE.CLP_setShadowPriceToleranceThreshold(swigCPtr, th);
  }

  /// <summary>
  /// The enum is passed as its int value (see enScaling).
  /// </summary>
  public void setScaling(CLP.enScaling scalingMethod) {
    MipCL172WrapperCppPINVOKE.CLP_setScaling(swigCPtr, (int)scalingMethod);
  }

  public void preprocOff() {
    MipCL172WrapperCppPINVOKE.CLP_preprocOff(swigCPtr);
  }

  public bool lpInfoMsg() {
    return MipCL172WrapperCppPINVOKE.CLP_lpInfoMsg(swigCPtr);
  }

  public void switchLpInfoMsg(bool flag) {
    MipCL172WrapperCppPINVOKE.CLP_switchLpInfoMsg(swigCPtr, flag);
  }

  /// <summary>
  /// The parameterless overload uses its own native entry point, so the flag value it implies is
  /// decided natively.
  /// </summary>
  public void beSilent(bool flag) {
    MipCL172WrapperCppPINVOKE.CLP_beSilent__SWIG_0(swigCPtr, flag);
  }

  public void beSilent() {
    MipCL172WrapperCppPINVOKE.CLP_beSilent__SWIG_1(swigCPtr);
  }

  public bool isSilent() {
    return MipCL172WrapperCppPINVOKE.CLP_isSilent(swigCPtr);
  }

  public void setFrequencyForInfoMsg(int fr) {
    MipCL172WrapperCppPINVOKE.CLP_setFrequencyForInfoMsg(swigCPtr, fr);
  }

  /// <summary>
  /// Passes both flags in one native call.
  /// </summary>
  public void setOptFlags(bool primeFeasible, bool dualFeasible) {
    MipCL172WrapperCppPINVOKE.CLP_setOptFlags(swigCPtr, primeFeasible, dualFeasible);
  }

  /// <summary>
  /// Five overloads, each calling a distinct native entry point. The pointer forms hand native code
  /// a raw coefficient array, and the int forms take an index instead. Omitted sense or scale
  /// values are supplied natively, not in C#.
  /// </summary>
  public void setObjective(SWIGTYPE_p_double dpC, bool sense, bool scale) {
    MipCL172WrapperCppPINVOKE.CLP_setObjective__SWIG_0(swigCPtr, SWIGTYPE_p_double.getCPtr(dpC), sense, scale);
  }

  public void setObjective(SWIGTYPE_p_double dpC, bool sense) {
    MipCL172WrapperCppPINVOKE.CLP_setObjective__SWIG_1(swigCPtr, SWIGTYPE_p_double.getCPtr(dpC), sense);
  }

  public void setObjective(SWIGTYPE_p_double dpC) {
    MipCL172WrapperCppPINVOKE.CLP_setObjective__SWIG_2(swigCPtr, SWIGTYPE_p_double.getCPtr(dpC));
  }

  public void setObjective(int i, bool sense) {
    MipCL172WrapperCppPINVOKE.CLP_setObjective__SWIG_3(swigCPtr, i, sense);
  }

  public void setObjective(int i) {
    MipCL172WrapperCppPINVOKE.CLP_setObjective__SWIG_4(swigCPtr, i);
  }

  /// <summary>
  /// getObjSense reads back the same native value.
  /// </summary>
  public void setObjSense(bool sense) {
    MipCL172WrapperCppPINVOKE.CLP_setObjSense(swigCPtr, sense);
  }

  public bool getObjSense() {
    return MipCL172WrapperCppPINVOKE.CLP_getObjSense(swigCPtr);
  }

  /// <summary>
  /// Counts are read from the native model on each call.
  /// </summary>
  public int getVarNum() {
    return MipCL172WrapperCppPINVOKE.CLP_getVarNum(swigCPtr);
  }

  public int getCtrNum() {
    return MipCL172WrapperCppPINVOKE.CLP_getCtrNum(swigCPtr);
  }

  public int getNonZerosNum() {
    return MipCL172WrapperCppPINVOKE.CLP_getNonZerosNum(swigCPtr);
  }

  public bool isRowGen() {
    return MipCL172WrapperCppPINVOKE.CLP_isRowGen(swigCPtr);
  }

  public bool isColGen() {
    return MipCL172WrapperCppPINVOKE.CLP_isColGen(swigCPtr);
  }

  /// <summary>
  /// Creates and owns a new native object; Dispose or the finalizer deletes it.
  /// </summary>
  public CLP() : this(MipCL172WrapperCppPINVOKE.new_CLP__SWIG_0(), true) {
  }

  /// <summary>
  /// Like the default constructor, but the name is marshalled to the native constructor.
  /// </summary>
  public CLP(string name) : this(MipCL172WrapperCppPINVOKE.new_CLP__SWIG_1(name), true) {
  }

  /// <summary>
  /// Builds a new owned native object from other (a null other becomes a null pointer via getCPtr).
  /// If native code flags an error, the exception is thrown after the chained constructor has
  /// already stored and taken ownership of the pointer, so the finalizer still disposes it.
  /// </summary>
  public CLP(CLP other, int thread) : this(MipCL172WrapperCppPINVOKE.new_CLP__SWIG_2(CLP.getCPtr(other), thread), true) {
    if (MipCL172WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL172WrapperCppPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Six virtual overloads that drop trailing arguments from the right. Each calls its own native
  /// entry point, so the omitted capacities and generation flags get native defaults.
  /// </summary>
  public virtual void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax, int nMax, int nzMax) {
    MipCL172WrapperCppPINVOKE.CLP_openMatrix__SWIG_0(swigCPtr, m, n, nz, bRowGen, bColGen, mMax, nMax, nzMax);
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax, int nMax) {
    MipCL172WrapperCppPINVOKE.CLP_openMatrix__SWIG_1(swigCPtr, m, n, nz, bRowGen, bColGen, mMax, nMax);
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax) {
    MipCL172WrapperCppPINVOKE.CLP_openMatrix__SWIG_2(swigCPtr, m, n, nz, bRowGen, bColGen, mMax);
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen) {
    MipCL172WrapperCppPINVOKE.CLP_openMatrix__SWIG_3(swigCPtr, m, n, nz, bRowGen, bColGen);
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen) {
    MipCL172WrapperCppPINVOKE.CLP_openMatrix__SWIG_4(swigCPtr, m, n, nz, bRowGen);
  }

  public virtual void openMatrix(int m, int n, int nz) {
    MipCL172WrapperCppPINVOKE.CLP_openMatrix__SWIG_5(swigCPtr, m, n, nz);
  }

  /// <summary>
  /// Virtual, like openMatrix, so subclasses can wrap both ends of model construction.
  /// </summary>
  public virtual void closeMatrix() {
    MipCL172WrapperCppPINVOKE.CLP_closeMatrix(swigCPtr);
  }

  /// <summary>
  /// type is a raw uint; for example, (uint)(CLP.enCtrType.CTR_LEFT | CLP.enCtrType.CTR_RIGHT) is
  /// 6. The int result comes straight from native code.
  /// </summary>
  public int addCtr(int hd, uint type, double lhs, double rhs) {
    return MipCL172WrapperCppPINVOKE.CLP_addCtr(swigCPtr, hd, type, lhs, rhs);
  }

  /// <summary>
  /// dpVal and ipCol are native arrays whose first sz entries give the coefficients and their
  /// column indices. The shorter overload leaves bSort to the native default.
  /// </summary>
  public int addRow(int hd, uint type, double lhs, double rhs, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, bool bSort) {
    return MipCL172WrapperCppPINVOKE.CLP_addRow__SWIG_0(swigCPtr, hd, type, lhs, rhs, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), bSort);
  }

  public int addRow(int hd, uint type, double lhs, double rhs, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol) {
    return MipCL172WrapperCppPINVOKE.CLP_addRow__SWIG_1(swigCPtr, hd, type, lhs, rhs, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol));
  }

  /// <summary>
  /// Takes pointer-to-pointer arguments and, unlike addRow, checks for a pending native exception.
  /// A native failure is therefore thrown here before ret reaches the caller.
  /// </summary>
  public int safeAddRow(int hd, uint type, double lhs, double rhs, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipCol, bool bSort) {
    int ret = MipCL172WrapperCppPINVOKE.CLP_safeAddRow__SWIG_0(swigCPtr, hd, type, lhs, rhs, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipCol), bSort);
    if (MipCL172WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL172WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int safeAddRow(int hd, uint type, double lhs, double rhs, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipCol) {
    int ret = MipCL172WrapperCppPINVOKE.CLP_safeAddRow__SWIG_1(swigCPtr, hd, type, lhs, rhs, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipCol));
    if (MipCL172WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL172WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// type is a raw uint; for example, (uint)CLP.enVarType.VAR_INT is 4096.
  /// </summary>
  public int addVar(int hd, uint type, double cost, double l, double u) {
    return MipCL172WrapperCppPINVOKE.CLP_addVar(swigCPtr, hd, type, cost, l, u);
  }

  /// <summary>
  /// Mirrors addRow with the roles swapped: dpVal and ipRow hold sz coefficients and their row
  /// indices.
  /// </summary>
  public int addColumn(int hd, uint type, double cost, double l, double u, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipRow, bool bSort) {
    return MipCL172WrapperCppPINVOKE.CLP_addColumn__SWIG_0(swigCPtr, hd, type, cost, l, u, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipRow), bSort);
  }

  public int addColumn(int hd, uint type, double cost, double l, double u, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipRow) {
    return MipCL172WrapperCppPINVOKE.CLP_addColumn__SWIG_1(swigCPtr, hd, type, cost, l, u, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipRow));
  }

  /// <summary>
  /// Column counterpart of safeAddRow, with the same pending-exception check after the native call.
  /// </summary>
  public int safeAddColumn(int hd, uint type, double cost, double l, double u, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipRow, bool bSort) {
    int ret = MipCL172WrapperCppPINVOKE.CLP_safeAddColumn__SWIG_0(swigCPtr, hd, type, cost, l, u, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipRow), bSort);
    if (MipCL172WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL172WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int safeAddColumn(int hd, uint type, double cost, double l, double u, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipRow) {
    int ret = MipCL172WrapperCppPINVOKE.CLP_safeAddColumn__SWIG_1(swigCPtr, hd, type, cost, l, u, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipRow));
    if (MipCL172WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL172WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the value first, then row i and column j; changeEntry below uses the same order.
  /// </summary>
  public void addEntry(double val, int i, int j) {
    MipCL172WrapperCppPINVOKE.CLP_addEntry(swigCPtr, val, i, j);
  }

  public void changeEntry(double val, int i, int j) {
    MipCL172WrapperCppPINVOKE.CLP_changeEntry(swigCPtr, val, i, j);
  }

  /// <summary>
  /// Row and column sizes are read from the native matrix on each call.
  /// </summary>
  public int getRowSize(int i) {
    return MipCL172WrapperCppPINVOKE.CLP_getRowSize(swigCPtr, i);
  }

  public int getColumnSize(int j) {
    return MipCL172WrapperCppPINVOKE.CLP_getColumnSize(swigCPtr, j);
  }

  /// <summary>
  /// The bound getters take a constraint index i or a variable index j and return native values
  /// directly.
  /// </summary>
  public double getLHS(int i) {
    return MipCL172WrapperCppPINVOKE.CLP_getLHS(swigCPtr, i);
  }

  public double getRHS(int i) {
    return MipCL172WrapperCppPINVOKE.CLP_getRHS(swigCPtr, i);
  }

  public double getVarLoBound(int j) {
    return MipCL172WrapperCppPINVOKE.CLP_getVarLoBound(swigCPtr, j);
  }

  public double getVarUpBound(int j) {
    return MipCL172WrapperCppPINVOKE.CLP_getVarUpBound(swigCPtr, j);
  }

  public double getObjCoeff(int j) {
    return MipCL172WrapperCppPINVOKE.CLP_getObjCoeff(swigCPtr, j);
  }

  /// <summary>
  /// Writes one objective coefficient; getObjCoeff reads it back.
  /// </summary>
  public void setObjCoeff(int j, double val) {
    MipCL172WrapperCppPINVOKE.CLP_setObjCoeff(swigCPtr, j, val);
  }

  /// <summary>
  /// The setter is named setLp... but the getter is getPricingRule; both exchange the enum's int
  /// value.
  /// </summary>
  public void setLpPricingRule(CLP.enPricingRule pricingRule) {
    MipCL172WrapperCppPINVOKE.CLP_setLpPricingRule(swigCPtr, (int)pricingRule);
  }

  public CLP.enPricingRule getPricingRule() {
    return (CLP.enPricingRule)MipCL172WrapperCppPINVOKE.CLP_getPricingRule(swigCPtr);
  }

  public void setLpSepRule(CLP.enSepRule sepRule) {
    MipCL172WrapperCppPINVOKE.CLP_setLpSepRule(swigCPtr, (int)sepRule);
  }

  public CLP.enSepRule getSepRule() {
    return (CLP.enSepRule)MipCL172WrapperCppPINVOKE.CLP_getSepRule(swigCPtr);
  }

  public void setMaxLuUpdateNum(int maxUpdateNum) {
    MipCL172WrapperCppPINVOKE.CLP_setMaxLuUpdateNum(swigCPtr, maxUpdateNum);
  }

  /// <summary>
  /// Evaluates row i against the caller-supplied vector dpX rather than a stored solution.
  /// </summary>
  public double getRowValue(int i, SWIGTYPE_p_double dpX) {
    return MipCL172WrapperCppPINVOKE.CLP_getRowValue(swigCPtr, i, SWIGTYPE_p_double.getCPtr(dpX));
  }

  /// <summary>
  /// The method value sent here and the one returned by getCurrentLPmethod are cast through int
  /// using enLPmethod's implicit numbering.
  /// </summary>
  public void setLPmethod(CLP.enLPmethod method) {
    MipCL172WrapperCppPINVOKE.CLP_setLPmethod(swigCPtr, (int)method);
  }

  public CLP.enLPmethod getCurrentLPmethod() {
    return (CLP.enLPmethod)MipCL172WrapperCppPINVOKE.CLP_getCurrentLPmethod(swigCPtr);
  }

  /// <summary>
  /// Virtual and returns the native bool unchanged.
  /// </summary>
  public virtual bool prepare() {
    return MipCL172WrapperCppPINVOKE.CLP_prepare(swigCPtr);
  }

  /// <summary>
  /// Six overloads that drop parameters from the right, each with its own native entry point;
  /// timeLimit is a long.
  /// </summary>
  public int primeSimplex(double upperBound, int maxItNum, long timeLimit, int degCheckInterval, int maxDegPrc) {
    return MipCL172WrapperCppPINVOKE.CLP_primeSimplex__SWIG_0(swigCPtr, upperBound, maxItNum, timeLimit, degCheckInterval, maxDegPrc);
  }

  public int primeSimplex(double upperBound, int maxItNum, long timeLimit, int degCheckInterval) {
    return MipCL172WrapperCppPINVOKE.CLP_primeSimplex__SWIG_1(swigCPtr, upperBound, maxItNum, timeLimit, degCheckInterval);
  }

  public int primeSimplex(double upperBound, int maxItNum, long timeLimit) {
    return MipCL172WrapperCppPINVOKE.CLP_primeSimplex__SWIG_2(swigCPtr, upperBound, maxItNum, timeLimit);
  }

  public int primeSimplex(double upperBound, int maxItNum) {
    return MipCL172WrapperCppPINVOKE.CLP_primeSimplex__SWIG_3(swigCPtr, upperBound, maxItNum);
  }

  public int primeSimplex(double upperBound) {
    return MipCL172WrapperCppPINVOKE.CLP_primeSimplex__SWIG_4(swigCPtr, upperBound);
  }

  public int primeSimplex() {
    return MipCL172WrapperCppPINVOKE.CLP_primeSimplex__SWIG_5(swigCPtr);
  }

  /// <summary>
  /// Eight overloads, from all seven parameters down to none, with omitted values defaulted
  /// natively. The int result is returned as-is.
  /// </summary>
  public int dualSimplex(double lowerBound, int maxItNum, long timeLimit, bool needSol, bool inconsistSertificate, int degCheckInterval, int maxDegPrc) {
    return MipCL172WrapperCppPINVOKE.CLP_dualSimplex__SWIG_0(swigCPtr, lowerBound, maxItNum, timeLimit, needSol, inconsistSertificate, degCheckInterval, maxDegPrc);
  }

  public int dualSimplex(double lowerBound, int maxItNum, long timeLimit, bool needSol, bool inconsistSertificate, int degCheckInterval) {
    return MipCL172WrapperCppPINVOKE.CLP_dualSimplex__SWIG_1(swigCPtr, lowerBound, maxItNum, timeLimit, needSol, inconsistSertificate, degCheckInterval);
  }

  public int dualSimplex(double lowerBound, int maxItNum, long timeLimit, bool needSol, bool inconsistSertificate) {
    return MipCL172WrapperCppPINVOKE.CLP_dualSimplex__SWIG_2(swigCPtr, lowerBound, maxItNum, timeLimit, needSol, inconsistSertificate);
  }

  public int dualSimplex(double lowerBound, int maxItNum, long timeLimit, bool needSol) {
    return MipCL172WrapperCppPINVOKE.CLP_dualSimplex__SWIG_3(swigCPtr, lowerBound, maxItNum, timeLimit, needSol);
  }

  public int dualSimplex(double lowerBound, int maxItNum, long timeLimit) {
    return MipCL172WrapperCppPINVOKE.CLP_dualSimplex__SWIG_4(swigCPtr, lowerBound, maxItNum, timeLimit);
  }

  public int dualSimplex(double lowerBound, int maxItNum) {
    return MipCL172WrapperCppPINVOKE.CLP_dualSimplex__SWIG_5(swigCPtr, lowerBound, maxItNum);
  }

  public int dualSimplex(double lowerBound) {
    return MipCL172WrapperCppPINVOKE.CLP_dualSimplex__SWIG_6(swigCPtr, lowerBound);
  }

  public int dualSimplex() {
    return MipCL172WrapperCppPINVOKE.CLP_dualSimplex__SWIG_7(swigCPtr);
  }

  /// <summary>
  /// Each of these two calls toggles one generation mode in a single direction.
  /// </summary>
  public void switchOffRowGen() {
    MipCL172WrapperCppPINVOKE.CLP_switchOffRowGen(swigCPtr);
  }

  public void switchOnColGen() {
    MipCL172WrapperCppPINVOKE.CLP_switchOnColGen(swigCPtr);
  }

  /// <summary>
  /// Sets both bounds at once; the next three calls change one bound or make the variable free.
  /// </summary>
  public void setVarBounds(int j, double l, double u) {
    MipCL172WrapperCppPINVOKE.CLP_setVarBounds(swigCPtr, j, l, u);
  }

  public void setVarLoBound(int j, double l) {
    MipCL172WrapperCppPINVOKE.CLP_setVarLoBound(swigCPtr, j, l);
  }

  public void setVarUpBound(int j, double u) {
    MipCL172WrapperCppPINVOKE.CLP_setVarUpBound(swigCPtr, j, u);
  }

  public void setVarFree(int j) {
    MipCL172WrapperCppPINVOKE.CLP_setVarFree(swigCPtr, j);
  }

  /// <summary>
  /// Constraint counterpart of setVarBounds, followed by single-side setters and setCtrFree.
  /// </summary>
  public void setCtrBounds(int i, double lhs, double rhs) {
    MipCL172WrapperCppPINVOKE.CLP_setCtrBounds(swigCPtr, i, lhs, rhs);
  }

  public void setLHS(int i, double lhs) {
    MipCL172WrapperCppPINVOKE.CLP_setLHS(swigCPtr, i, lhs);
  }

  public void setRHS(int i, double rhs) {
    MipCL172WrapperCppPINVOKE.CLP_setRHS(swigCPtr, i, rhs);
  }

  public void setCtrFree(int i) {
    MipCL172WrapperCppPINVOKE.CLP_setCtrFree(swigCPtr, i);
  }

  /// <summary>
  /// Virtual, so subclasses can add their own reset steps around the native one.
  /// </summary>
  public virtual void reset() {
    MipCL172WrapperCppPINVOKE.CLP_reset(swigCPtr);
  }

  /// <summary>
  /// Four virtual overloads dropping solFileName, then gap, then timeLimit; the missing values are
  /// defaulted natively.
  /// </summary>
  public virtual void optimize(long timeLimit, double gap, string solFileName) {
    MipCL172WrapperCppPINVOKE.CLP_optimize__SWIG_0(swigCPtr, timeLimit, gap, solFileName);
  }

  public virtual void optimize(long timeLimit, double gap) {
    MipCL172WrapperCppPINVOKE.CLP_optimize__SWIG_1(swigCPtr, timeLimit, gap);
  }

  public virtual void optimize(long timeLimit) {
    MipCL172WrapperCppPINVOKE.CLP_optimize__SWIG_2(swigCPtr, timeLimit);
  }

  public virtual void optimize() {
    MipCL172WrapperCppPINVOKE.CLP_optimize__SWIG_3(swigCPtr);
  }

  /// <summary>
  /// Status queries answered from the native object's state on each call; only isSolution is
  /// virtual.
  /// </summary>
  public bool isPrepared() {
    return MipCL172WrapperCppPINVOKE.CLP_isPrepared(swigCPtr);
  }

  public bool isSolved() {
    return MipCL172WrapperCppPINVOKE.CLP_isSolved(swigCPtr);
  }

  public virtual bool isSolution() {
    return MipCL172WrapperCppPINVOKE.CLP_isSolution(swigCPtr);
  }

  public bool isLpInfeasible() {
    return MipCL172WrapperCppPINVOKE.CLP_isLpInfeasible(swigCPtr);
  }

  public bool isLpUnbounded() {
    return MipCL172WrapperCppPINVOKE.CLP_isLpUnbounded(swigCPtr);
  }

  /// <summary>
  /// Returns the native objective value without checking solve status in C#.
  /// </summary>
  public double getObjVal() {
    return MipCL172WrapperCppPINVOKE.CLP_getObjVal(swigCPtr);
  }

  /// <summary>
  /// Passes the addresses held by the pointer-to-pointer wrappers for native code to fill in. A
  /// pending native exception is thrown before the int result is returned.
  /// </summary>
  public int getSolution(SWIGTYPE_p_p_double dpX, SWIGTYPE_p_p_int ipHd) {
    int ret = MipCL172WrapperCppPINVOKE.CLP_getSolution(swigCPtr, SWIGTYPE_p_p_double.getCPtr(dpX), SWIGTYPE_p_p_int.getCPtr(ipHd));
    if (MipCL172WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL172WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same calling pattern as getSolution: pointer-to-pointer outputs, then a pending-exception
  /// check.
  /// </summary>
  public int getReducedCosts(SWIGTYPE_p_p_double dpC, SWIGTYPE_p_p_int ipHd) {
    int ret = MipCL172WrapperCppPINVOKE.CLP_getReducedCosts(swigCPtr, SWIGTYPE_p_p_double.getCPtr(dpC), SWIGTYPE_p_p_int.getCPtr(ipHd));
    if (MipCL172WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL172WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same calling pattern as getSolution, for constraint prices.
  /// </summary>
  public int getShadowPrices(SWIGTYPE_p_p_double dpP, SWIGTYPE_p_p_int ipHd) {
    int ret = MipCL172WrapperCppPINVOKE.CLP_getShadowPrices(swigCPtr, SWIGTYPE_p_p_double.getCPtr(dpP), SWIGTYPE_p_p_int.getCPtr(ipHd));
    if (MipCL172WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL172WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// m and n are int pointers and the other four are pointer-to-pointer outputs, all handed to
  /// native code. A native error surfaces as an exception after the call.
  /// </summary>
  public void whyLpInfeasible(SWIGTYPE_p_int m, SWIGTYPE_p_p_int ipRowHd, SWIGTYPE_p_p_double dpYctr, SWIGTYPE_p_int n, SWIGTYPE_p_p_int ipColHd, SWIGTYPE_p_p_double dpYbd) {
    MipCL172WrapperCppPINVOKE.CLP_whyLpInfeasible(swigCPtr, SWIGTYPE_p_int.getCPtr(m), SWIGTYPE_p_p_int.getCPtr(ipRowHd), SWIGTYPE_p_p_double.getCPtr(dpYctr), SWIGTYPE_p_int.getCPtr(n), SWIGTYPE_p_p_int.getCPtr(ipColHd), SWIGTYPE_p_p_double.getCPtr(dpYbd));
    if (MipCL172WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL172WrapperCppPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The stream overload checks for a pending native exception; the file-name overload below does
  /// not.
  /// </summary>
  public void showWhyLpInfeasible(SWIGTYPE_p_std__ostream arg0) {
    MipCL172WrapperCppPINVOKE.CLP_showWhyLpInfeasible__SWIG_0(swigCPtr, SWIGTYPE_p_std__ostream.getCPtr(arg0));
    if (MipCL172WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL172WrapperCppPINVOKE.SWIGPendingException.Retrieve();
  }

  public void showWhyLpInfeasible(string fileName) {
    MipCL172WrapperCppPINVOKE.CLP_showWhyLpInfeasible__SWIG_1(swigCPtr, fileName);
  }

  /// <summary>
  /// Four native output arguments: a count pointer n and three pointer-to-pointer arrays. A pending
  /// exception is rethrown after the call.
  /// </summary>
  public void whyLpUnbounded(SWIGTYPE_p_int n, SWIGTYPE_p_p_double dpX, SWIGTYPE_p_p_double dpRay, SWIGTYPE_p_p_int ipColHd) {
    MipCL172WrapperCppPINVOKE.CLP_whyLpUnbounded(swigCPtr, SWIGTYPE_p_int.getCPtr(n), SWIGTYPE_p_p_double.getCPtr(dpX), SWIGTYPE_p_p_double.getCPtr(dpRay), SWIGTYPE_p_p_int.getCPtr(ipColHd));
    if (MipCL172WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL172WrapperCppPINVOKE.SWIGPendingException.Retrieve();
  }

  public void showWhyLpUnbounded(string fileName) {
    MipCL172WrapperCppPINVOKE.CLP_showWhyLpUnbounded(swigCPtr, fileName);
  }

  /// <summary>
  /// Virtual overloads; the parameterless one leaves the output target to native code.
  /// </summary>
  public virtual void printSolution(string fileName) {
    MipCL172WrapperCppPINVOKE.CLP_printSolution__SWIG_0(swigCPtr, fileName);
  }

  public virtual void printSolution() {
    MipCL172WrapperCppPINVOKE.CLP_printSolution__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Three overloads; omitted scaled and varValues flags are defaulted natively.
  /// </summary>
  public void printRow(int i, bool scaled, bool varValues) {
    MipCL172WrapperCppPINVOKE.CLP_printRow__SWIG_0(swigCPtr, i, scaled, varValues);
  }

  public void printRow(int i, bool scaled) {
    MipCL172WrapperCppPINVOKE.CLP_printRow__SWIG_1(swigCPtr, i, scaled);
  }

  public void printRow(int i) {
    MipCL172WrapperCppPINVOKE.CLP_printRow__SWIG_2(swigCPtr, i);
  }

  /// <summary>
  /// Prints a constraint described by caller arrays (sz values in dpVal, indices in ipCol, bound
  /// b), not one stored in the model.
  /// </summary>
  public void printCtr(int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, double b, bool side) {
    MipCL172WrapperCppPINVOKE.CLP_printCtr__SWIG_0(swigCPtr, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), b, side);
  }

  public void printCtr(int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, double b) {
    MipCL172WrapperCppPINVOKE.CLP_printCtr__SWIG_1(swigCPtr, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), b);
  }

  public void printColumn(int j) {
    MipCL172WrapperCppPINVOKE.CLP_printColumn(swigCPtr, j);
  }

  /// <summary>
  /// scaled selects the matrix form to print; the one-argument overload leaves it to the native
  /// default.
  /// </summary>
  public void printMatrix(string fileName, bool scaled) {
    MipCL172WrapperCppPINVOKE.CLP_printMatrix__SWIG_0(swigCPtr, fileName, scaled);
  }

  public void printMatrix(string fileName) {
    MipCL172WrapperCppPINVOKE.CLP_printMatrix__SWIG_1(swigCPtr, fileName);
  }

  /// <summary>
  /// Passes the limits for norm constraints to native code.
  /// </summary>
  public void allowNormCtrs(int maxCtrNum, int avCtrSize) {
    MipCL172WrapperCppPINVOKE.CLP_allowNormCtrs(swigCPtr, maxCtrNum, avCtrSize);
  }

  /// <summary>
  /// ipVars holds sz variable indices. The shorter overload leaves tol to the native default, and
  /// the int result comes from native code.
  /// </summary>
  public int addNormCtr(int t, int sz, SWIGTYPE_p_int ipVars, double tol) {
    return MipCL172WrapperCppPINVOKE.CLP_addNormCtr__SWIG_0(swigCPtr, t, sz, SWIGTYPE_p_int.getCPtr(ipVars), tol);
  }

  public int addNormCtr(int t, int sz, SWIGTYPE_p_int ipVars) {
    return MipCL172WrapperCppPINVOKE.CLP_addNormCtr__SWIG_1(swigCPtr, t, sz, SWIGTYPE_p_int.getCPtr(ipVars));
  }

}

}
