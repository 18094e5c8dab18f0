/*
 * Wraps a native linear-programming object behind a managed class: each instance keeps a handle to
 * one native object and forwards every member call to a static entry point on
 * MipCL141WrapperCppPINVOKE, passing that handle first. The public constructors create the native
 * object and mark the wrapper as its owner, and Dispose or the finalizer deletes it at most once.
 * Getters and setters keep no managed copy of solver state, so each read goes back to the native
 * side. A few calls check SWIGPendingException after the native call returns and rethrow it as a
 * managed exception. The nested enums give names to the integer and bit-flag codes that the calls
 * exchange.
 */
using System;
using System.Runtime.InteropServices;

namespace TELVOTOR.Modeling.Optimization.Solver.MipCL141.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed side of one native object. Callers should call Dispose when finished so the native
/// memory does not wait for the finalizer.
/// </summary>
public class CLP : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, which keeps the wrapper from being
  /// collected while a native call that received the handle is still running. It is reset to a zero
  /// pointer once the native object is released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. The public constructors pass true.
  /// The internal constructor lets a caller wrap a pointer it does not own by passing false, and
  /// then Dispose never deletes it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the ownership flag and the pointer without any native call, so wrapping an existing
  /// pointer has no side effects.
  /// </summary>
  internal CLP(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer instead of throwing, so the copy constructor can pass a
  /// missing source object to the native side.
  /// </summary>
  internal static HandleRef getCPtr(CLP obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization for this
  /// instance.
  /// </summary>
  ~CLP() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only if the handle is non-zero and this wrapper owns it. The flag is
  /// cleared before the delete call, and the handle is replaced by a zero pointer, so a second
  /// Dispose finds a zero handle and does nothing. Any member called after Dispose passes that zero
  /// handle to native code.
  /// </summary>
  public virtual void Dispose() {
    // Locks on the instance so that two threads disposing together cannot both pass the non-zero
    // check and delete twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MipCL141WrapperCppPINVOKE.delete_CLP(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, even when the handle was already zero, so the finalizer never runs
      // after an explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each static property calls native code on every access. The value is read fresh each time and
  /// never cached here.
  /// </summary>
  public static double INF { get { return MipCL141WrapperCppPINVOKE.CLP_INF_get(); } }

  public static double VAR_INF { get { return MipCL141WrapperCppPINVOKE.CLP_VAR_INF_get(); } }

  public static double MAX_BIG_M { get { return MipCL141WrapperCppPINVOKE.CLP_MAX_BIG_M_get(); } }

  public static int SHIFT { get { return MipCL141WrapperCppPINVOKE.CLP_SHIFT_get(); } }

  public static string msgNoSolution { get { return MipCL141WrapperCppPINVOKE.CLP_msgNoSolution_get(); } }

  /// <summary>
  /// Instance fields exposed as properties read and write the native object's field through the
  /// handle on each access. Setting and then getting makes two native calls, and there is no
  /// managed copy to get out of step.
  /// </summary>
  public string m_sWarningMsg {
    set {
      MipCL141WrapperCppPINVOKE.CLP_m_sWarningMsg_set(swigCPtr, value);
    } 
    get {
      return MipCL141WrapperCppPINVOKE.CLP_m_sWarningMsg_get(swigCPtr);
    } 
  }

  public bool m_bPrimeFeasible {
    set {
      MipCL141WrapperCppPINVOKE.CLP_m_bPrimeFeasible_set(swigCPtr, value);
    } 
    get {
      return MipCL141WrapperCppPINVOKE.CLP_m_bPrimeFeasible_get(swigCPtr);
    } 
  }

  public bool m_bDualFeasible {
    set {
      MipCL141WrapperCppPINVOKE.CLP_m_bDualFeasible_set(swigCPtr, value);
    } 
    get {
      return MipCL141WrapperCppPINVOKE.CLP_m_bDualFeasible_get(swigCPtr);
    } 
  }

  public bool m_bRowNorm {
    set {
      MipCL141WrapperCppPINVOKE.CLP_m_bRowNorm_set(swigCPtr, value);
    } 
    get {
      return MipCL141WrapperCppPINVOKE.CLP_m_bRowNorm_get(swigCPtr);
    } 
  }

  public bool m_bColNorm {
    set {
      MipCL141WrapperCppPINVOKE.CLP_m_bColNorm_set(swigCPtr, value);
    } 
    get {
      return MipCL141WrapperCppPINVOKE.CLP_m_bColNorm_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The two overloads call different native entry points. The one without a name leaves the choice
  /// of log target to native code.
  /// </summary>
  public void openLogStream(string name) {
    MipCL141WrapperCppPINVOKE.CLP_openLogStream__SWIG_0(swigCPtr, name);
  }

  public void openLogStream() {
    MipCL141WrapperCppPINVOKE.CLP_openLogStream__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Pairs with getVarInf, which reads the value back from the native object instead of from a
  /// managed field.
  /// </summary>
  public void setVarInf(double inf) {
    MipCL141WrapperCppPINVOKE.CLP_setVarInf(swigCPtr, inf);
  }

  public double getVarInf() {
    return MipCL141WrapperCppPINVOKE.CLP_getVarInf(swigCPtr);
  }

  public void writeStrToLogStream(string str) {
    MipCL141WrapperCppPINVOKE.CLP_writeStrToLogStream(swigCPtr, str);
  }

  public void setProblemName(string name) {
    MipCL141WrapperCppPINVOKE.CLP_setProblemName(swigCPtr, name);
  }

  public void getProblemName(string name) {
    MipCL141WrapperCppPINVOKE.CLP_getProblemName(swigCPtr, name);
  }

  public void setZero(double zero) {
    MipCL141WrapperCppPINVOKE.CLP_setZero(swigCPtr, zero);
  }

  public double getZero() {
    return MipCL141WrapperCppPINVOKE.CLP_getZero(swigCPtr);
  }

  /// <summary>
  /// Sets five pivot tolerances in a single call, while reading them back takes five separate
  /// getters. Values pass through unchanged, with no range check on the managed side.
  /// </summary>
  public void setPivTol(double tolPiv, double relTolPiv, double goodPiv, double tolPivErr, double relTolPivErr) {
    MipCL141WrapperCppPINVOKE.CLP_setPivTol(swigCPtr, tolPiv, relTolPiv, goodPiv, tolPivErr, relTolPivErr);
  }

  public double getPivTol() {
    return MipCL141WrapperCppPINVOKE.CLP_getPivTol(swigCPtr);
  }

  public double getGoodPiv() {
    return MipCL141WrapperCppPINVOKE.CLP_getGoodPiv(swigCPtr);
  }

  public double getRelPivTol() {
    return MipCL141WrapperCppPINVOKE.CLP_getRelPivTol(swigCPtr);
  }

  public double getPivErrTol() {
    return MipCL141WrapperCppPINVOKE.CLP_getPivErrTol(swigCPtr);
  }

  public double getRelPivErrTol() {
    return MipCL141WrapperCppPINVOKE.CLP_getRelPivErrTol(swigCPtr);
  }

  public void setVarTol(double tol) {
    MipCL141WrapperCppPINVOKE.CLP_setVarTol(swigCPtr, tol);
  }

  public double getVarTol() {
    return MipCL141WrapperCppPINVOKE.CLP_getVarTol(swigCPtr);
  }

  /// <summary>
  /// Virtual, unlike the other tolerance setters, so a subclass override is used even when the call
  /// is made through a CLP reference.
  /// </summary>
  public virtual void setCtrTol(double tol) {
    MipCL141WrapperCppPINVOKE.CLP_setCtrTol(swigCPtr, tol);
  }

  public double getCtrTol() {
    return MipCL141WrapperCppPINVOKE.CLP_getCtrTol(swigCPtr);
  }

  public void setShadowPriceTol(double tol) {
    MipCL141WrapperCppPINVOKE.CLP_setShadowPriceTol(swigCPtr, tol);
  }

  public double getShadowPriceTol() {
    return MipCL141WrapperCppPINVOKE.CLP_getShadowPriceTol(swigCPtr);
  }

  public void setRedCostTol(double tol) {
    MipCL141WrapperCppPINVOKE.CLP_setRedCostTol(swigCPtr, tol);
  }

  public double getRedCostTol() {
    return MipCL141WrapperCppPINVOKE.CLP_getRedCostTol(swigCPtr);
  }

  /// <summary>
  /// One call sets both degeneracy tolerances. getPrimeDegTol and getDualDegTol read them
  /// separately.
  /// </summary>
  public void setDegenTol(double primeDegTol, double dualDegTol) {
    MipCL141WrapperCppPINVOKE.CLP_setDegenTol(swigCPtr, primeDegTol, dualDegTol);
  }

  public double getPrimeDegTol() {
    return MipCL141WrapperCppPINVOKE.CLP_getPrimeDegTol(swigCPtr);
  }

  public double getDualDegTol() {
    return MipCL141WrapperCppPINVOKE.CLP_getDualDegTol(swigCPtr);
  }

  public void setVarViolatThreshold(double th) {
    MipCL141WrapperCppPINVOKE.CLP_setVarViolatThreshold(swigCPtr, th);
  }

  public double getVarViolatThreshold() {
    return MipCL141WrapperCppPINVOKE.CLP_getVarViolatThreshold(swigCPtr);
  }

  /// <summary>
  /// There is no matching getter in this class.
  /// </summary>
  public void setShadowPriceToleranceThreshold(double th) {
    MipCL141WrapperCppPINVOKE.CLP_setShadowPriceToleranceThreshold(swigCPtr, th);
  }

  /// <summary>
  /// The enum is cast to int with no range check. Any integer cast to enScaling reaches native code
  /// unchanged, including values without a name.
  /// </summary>
  public void setScaling(CLP.enScaling scalingMethod) {
    MipCL141WrapperCppPINVOKE.CLP_setScaling(swigCPtr, (int)scalingMethod);
  }

  public void preprocOff() {
    MipCL141WrapperCppPINVOKE.CLP_preprocOff(swigCPtr);
  }

  public bool lpInfoMsg() {
    return MipCL141WrapperCppPINVOKE.CLP_lpInfoMsg(swigCPtr);
  }

  public void switchLpInfoMsg(bool flag) {
    MipCL141WrapperCppPINVOKE.CLP_switchLpInfoMsg(swigCPtr, flag);
  }

  /// <summary>
  /// The overload without a flag calls its own native entry point, so the value it implies is
  /// decided by native code, not here.
  /// </summary>
  public void beSilent(bool flag) {
    MipCL141WrapperCppPINVOKE.CLP_beSilent__SWIG_0(swigCPtr, flag);
  }

  public void beSilent() {
    MipCL141WrapperCppPINVOKE.CLP_beSilent__SWIG_1(swigCPtr);
  }

  public bool isSilent() {
    return MipCL141WrapperCppPINVOKE.CLP_isSilent(swigCPtr);
  }

  public void setFrequencyForInfoMsg(int fr) {
    MipCL141WrapperCppPINVOKE.CLP_setFrequencyForInfoMsg(swigCPtr, fr);
  }

  public void setOptFlags(bool primeFeasible, bool dualFeasible) {
    MipCL141WrapperCppPINVOKE.CLP_setOptFlags(swigCPtr, primeFeasible, dualFeasible);
  }

  /// <summary>
  /// The objective overloads that take a pointer accept a SWIGTYPE_p_double wrapper for a native
  /// double array and pass its raw handle. The overloads with fewer arguments call distinct native
  /// entry points rather than filling in defaults in C#.
  /// </summary>
  public void setObjective(SWIGTYPE_p_double dpC, bool sense, bool scale) {
    MipCL141WrapperCppPINVOKE.CLP_setObjective__SWIG_0(swigCPtr, SWIGTYPE_p_double.getCPtr(dpC), sense, scale);
  }

  public void setObjective(SWIGTYPE_p_double dpC, bool sense) {
    MipCL141WrapperCppPINVOKE.CLP_setObjective__SWIG_1(swigCPtr, SWIGTYPE_p_double.getCPtr(dpC), sense);
  }

  public void setObjective(SWIGTYPE_p_double dpC) {
    MipCL141WrapperCppPINVOKE.CLP_setObjective__SWIG_2(swigCPtr, SWIGTYPE_p_double.getCPtr(dpC));
  }

  /// <summary>
  /// This overload and the next take an int instead of an array.
  /// </summary>
  public void setObjective(int i, bool sense) {
    MipCL141WrapperCppPINVOKE.CLP_setObjective__SWIG_3(swigCPtr, i, sense);
  }

  public void setObjective(int i) {
    MipCL141WrapperCppPINVOKE.CLP_setObjective__SWIG_4(swigCPtr, i);
  }

  /// <summary>
  /// getObjSense reads the native value back. No managed copy is kept.
  /// </summary>
  public void setObjSense(bool sense) {
    MipCL141WrapperCppPINVOKE.CLP_setObjSense(swigCPtr, sense);
  }

  public bool getObjSense() {
    return MipCL141WrapperCppPINVOKE.CLP_getObjSense(swigCPtr);
  }

  /// <summary>
  /// Counts come from the native object on each call, so they reflect rows or columns added since
  /// the last query.
  /// </summary>
  public int getVarNum() {
    return MipCL141WrapperCppPINVOKE.CLP_getVarNum(swigCPtr);
  }

  public int getCtrNum() {
    return MipCL141WrapperCppPINVOKE.CLP_getCtrNum(swigCPtr);
  }

  public int getNonZerosNum() {
    return MipCL141WrapperCppPINVOKE.CLP_getNonZerosNum(swigCPtr);
  }

  public bool isRowGen() {
    return MipCL141WrapperCppPINVOKE.CLP_isRowGen(swigCPtr);
  }

  public bool isColGen() {
    return MipCL141WrapperCppPINVOKE.CLP_isColGen(swigCPtr);
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns.
  /// </summary>
  public CLP() : this(MipCL141WrapperCppPINVOKE.new_CLP__SWIG_0(), true) {
  }

  /// <summary>
  /// Same as the default constructor, except the native constructor also receives the name.
  /// </summary>
  public CLP(string name) : this(MipCL141WrapperCppPINVOKE.new_CLP__SWIG_1(name), true) {
  }

  /// <summary>
  /// getCPtr turns a null source into a zero pointer. The pending-exception check runs only after
  /// this(...) has already stored the returned pointer with ownership set.
  /// </summary>
  public CLP(CLP other, int thread) : this(MipCL141WrapperCppPINVOKE.new_CLP__SWIG_2(CLP.getCPtr(other), thread), true) {
    if (MipCL141WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL141WrapperCppPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Six overloads map to six native entry points. Omitted trailing arguments are supplied by
  /// native code, not by C#. All are virtual, so subclasses can override each arity separately.
  /// </summary>
  public virtual void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax, int nMax, int nzMax) {
    MipCL141WrapperCppPINVOKE.CLP_openMatrix__SWIG_0(swigCPtr, m, n, nz, bRowGen, bColGen, mMax, nMax, nzMax);
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax, int nMax) {
    MipCL141WrapperCppPINVOKE.CLP_openMatrix__SWIG_1(swigCPtr, m, n, nz, bRowGen, bColGen, mMax, nMax);
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax) {
    MipCL141WrapperCppPINVOKE.CLP_openMatrix__SWIG_2(swigCPtr, m, n, nz, bRowGen, bColGen, mMax);
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen) {
    MipCL141WrapperCppPINVOKE.CLP_openMatrix__SWIG_3(swigCPtr, m, n, nz, bRowGen, bColGen);
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen) {
    MipCL141WrapperCppPINVOKE.CLP_openMatrix__SWIG_4(swigCPtr, m, n, nz, bRowGen);
  }

  public virtual void openMatrix(int m, int n, int nz) {
    MipCL141WrapperCppPINVOKE.CLP_openMatrix__SWIG_5(swigCPtr, m, n, nz);
  }

  /// <summary>
  /// Virtual, like openMatrix, so a subclass can override both.
  /// </summary>
  public virtual void closeMatrix() {
    MipCL141WrapperCppPINVOKE.CLP_closeMatrix(swigCPtr);
  }

  /// <summary>
  /// type is uint. enCtrType values are powers of two, so they can be OR-ed and cast. For example,
  /// (uint)(CTR_LEFT | CTR_RIGHT) is 6. The int result comes straight from native code.
  /// </summary>
  public int addCtr(int hd, uint type, double lhs, double rhs) {
    return MipCL141WrapperCppPINVOKE.CLP_addCtr(swigCPtr, hd, type, lhs, rhs);
  }

  /// <summary>
  /// dpVal and ipCol are native arrays wrapped by pointer types. sz tells native code how many
  /// entries to read from them, and the managed side does no length check.
  /// </summary>
  public int addRow(int hd, uint type, double lhs, double rhs, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, bool bSort) {
    return MipCL141WrapperCppPINVOKE.CLP_addRow__SWIG_0(swigCPtr, hd, type, lhs, rhs, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), bSort);
  }

  public int addRow(int hd, uint type, double lhs, double rhs, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol) {
    return MipCL141WrapperCppPINVOKE.CLP_addRow__SWIG_1(swigCPtr, hd, type, lhs, rhs, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol));
  }

  /// <summary>
  /// Takes pointer-to-pointer wrappers and, unlike addRow, checks for a pending native exception.
  /// If one is pending, it throws, and the returned index is discarded.
  /// </summary>
  public int safeAddRow(int hd, uint type, double lhs, double rhs, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipCol, bool bSort) {
    int ret = MipCL141WrapperCppPINVOKE.CLP_safeAddRow__SWIG_0(swigCPtr, hd, type, lhs, rhs, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipCol), bSort);
    if (MipCL141WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL141WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int safeAddRow(int hd, uint type, double lhs, double rhs, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipCol) {
    int ret = MipCL141WrapperCppPINVOKE.CLP_safeAddRow__SWIG_1(swigCPtr, hd, type, lhs, rhs, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipCol));
    if (MipCL141WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL141WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// type is uint so enVarType flags can be passed by direct cast. For example,
  /// (uint)(enVarType.VAR_INT | enVarType.VAR_LEFT) is 0x10001000.
  /// </summary>
  public int addVar(int hd, uint type, double cost, double l, double u) {
    return MipCL141WrapperCppPINVOKE.CLP_addVar(swigCPtr, hd, type, cost, l, u);
  }

  /// <summary>
  /// Column counterpart of addRow. sz entries are read from dpVal and ipRow.
  /// </summary>
  public int addColumn(int hd, uint type, double cost, double l, double u, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipRow, bool bSort) {
    return MipCL141WrapperCppPINVOKE.CLP_addColumn__SWIG_0(swigCPtr, hd, type, cost, l, u, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipRow), bSort);
  }

  public int addColumn(int hd, uint type, double cost, double l, double u, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipRow) {
    return MipCL141WrapperCppPINVOKE.CLP_addColumn__SWIG_1(swigCPtr, hd, type, cost, l, u, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipRow));
  }

  /// <summary>
  /// Column counterpart of safeAddRow, with the same pending-exception check after the native call.
  /// </summary>
  public int safeAddColumn(int hd, uint type, double cost, double l, double u, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipRow, bool bSort) {
    int ret = MipCL141WrapperCppPINVOKE.CLP_safeAddColumn__SWIG_0(swigCPtr, hd, type, cost, l, u, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipRow), bSort);
    if (MipCL141WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL141WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int safeAddColumn(int hd, uint type, double cost, double l, double u, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipRow) {
    int ret = MipCL141WrapperCppPINVOKE.CLP_safeAddColumn__SWIG_1(swigCPtr, hd, type, cost, l, u, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipRow));
    if (MipCL141WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL141WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes i and j as plain indices. changeEntry has the same shape but calls a different native
  /// routine.
  /// </summary>
  public void addEntry(double val, int i, int j) {
    MipCL141WrapperCppPINVOKE.CLP_addEntry(swigCPtr, val, i, j);
  }

  public void changeEntry(double val, int i, int j) {
    MipCL141WrapperCppPINVOKE.CLP_changeEntry(swigCPtr, val, i, j);
  }

  /// <summary>
  /// Row and column sizes, bounds and coefficients are looked up by index on each call. The managed
  /// side does no bounds check.
  /// </summary>
  public int getRowSize(int i) {
    return MipCL141WrapperCppPINVOKE.CLP_getRowSize(swigCPtr, i);
  }

  public int getColumnSize(int j) {
    return MipCL141WrapperCppPINVOKE.CLP_getColumnSize(swigCPtr, j);
  }

  public double getLHS(int i) {
    return MipCL141WrapperCppPINVOKE.CLP_getLHS(swigCPtr, i);
  }

  public double getRHS(int i) {
    return MipCL141WrapperCppPINVOKE.CLP_getRHS(swigCPtr, i);
  }

  public double getVarLoBound(int j) {
    return MipCL141WrapperCppPINVOKE.CLP_getVarLoBound(swigCPtr, j);
  }

  public double getVarUpBound(int j) {
    return MipCL141WrapperCppPINVOKE.CLP_getVarUpBound(swigCPtr, j);
  }

  public double getObjCoeff(int j) {
    return MipCL141WrapperCppPINVOKE.CLP_getObjCoeff(swigCPtr, j);
  }

  public void setObjCoeff(int j, double val) {
    MipCL141WrapperCppPINVOKE.CLP_setObjCoeff(swigCPtr, j, val);
  }

  /// <summary>
  /// The enum goes out as int. getPricingRule casts the native int back, and an unnamed value
  /// becomes an unnamed enum value rather than an exception.
  /// </summary>
  public void setLpPricingRule(CLP.enPricingRule pricingRule) {
    MipCL141WrapperCppPINVOKE.CLP_setLpPricingRule(swigCPtr, (int)pricingRule);
  }

  public CLP.enPricingRule getPricingRule() {
    return (CLP.enPricingRule)MipCL141WrapperCppPINVOKE.CLP_getPricingRule(swigCPtr);
  }

  /// <summary>
  /// Same int round trip as the pricing rule, with getSepRule casting back.
  /// </summary>
  public void setLpSepRule(CLP.enSepRule sepRule) {
    MipCL141WrapperCppPINVOKE.CLP_setLpSepRule(swigCPtr, (int)sepRule);
  }

  public CLP.enSepRule getSepRule() {
    return (CLP.enSepRule)MipCL141WrapperCppPINVOKE.CLP_getSepRule(swigCPtr);
  }

  public void setMaxLuUpdateNum(int maxUpdateNum) {
    MipCL141WrapperCppPINVOKE.CLP_setMaxLuUpdateNum(swigCPtr, maxUpdateNum);
  }

  public void setMaxCandNum(int maxCandNum) {
    MipCL141WrapperCppPINVOKE.CLP_setMaxCandNum(swigCPtr, maxCandNum);
  }

  /// <summary>
  /// dpX is a native double array passed by raw pointer. The row is evaluated against it in native
  /// code.
  /// </summary>
  public double getRowValue(int i, SWIGTYPE_p_double dpX) {
    return MipCL141WrapperCppPINVOKE.CLP_getRowValue(swigCPtr, i, SWIGTYPE_p_double.getCPtr(dpX));
  }

  /// <summary>
  /// Same int round trip as the other enum-valued settings.
  /// </summary>
  public void setLPmethod(CLP.enLPmethod method) {
    MipCL141WrapperCppPINVOKE.CLP_setLPmethod(swigCPtr, (int)method);
  }

  public CLP.enLPmethod getCurrentLPmethod() {
    return (CLP.enLPmethod)MipCL141WrapperCppPINVOKE.CLP_getCurrentLPmethod(swigCPtr);
  }

  /// <summary>
  /// Virtual, and returns the native bool as-is. isPrepared queries the same object separately.
  /// </summary>
  public virtual bool prepare() {
    return MipCL141WrapperCppPINVOKE.CLP_prepare(swigCPtr);
  }

  /// <summary>
  /// Six overloads for six native entry points. timeLimit is a long, and omitted trailing arguments
  /// are filled in by native code.
  /// </summary>
  public int primeSimplex(double upperBound, int maxItNum, long timeLimit, int degCheckInt, int degPrc) {
    return MipCL141WrapperCppPINVOKE.CLP_primeSimplex__SWIG_0(swigCPtr, upperBound, maxItNum, timeLimit, degCheckInt, degPrc);
  }

  public int primeSimplex(double upperBound, int maxItNum, long timeLimit, int degCheckInt) {
    return MipCL141WrapperCppPINVOKE.CLP_primeSimplex__SWIG_1(swigCPtr, upperBound, maxItNum, timeLimit, degCheckInt);
  }

  public int primeSimplex(double upperBound, int maxItNum, long timeLimit) {
    return MipCL141WrapperCppPINVOKE.CLP_primeSimplex__SWIG_2(swigCPtr, upperBound, maxItNum, timeLimit);
  }

  public int primeSimplex(double upperBound, int maxItNum) {
    return MipCL141WrapperCppPINVOKE.CLP_primeSimplex__SWIG_3(swigCPtr, upperBound, maxItNum);
  }

  public int primeSimplex(double upperBound) {
    return MipCL141WrapperCppPINVOKE.CLP_primeSimplex__SWIG_4(swigCPtr, upperBound);
  }

  public int primeSimplex() {
    return MipCL141WrapperCppPINVOKE.CLP_primeSimplex__SWIG_5(swigCPtr);
  }

  /// <summary>
  /// Eight overloads, each mapped to its own native entry point. Parameter names are kept as they
  /// stand.
  /// </summary>
  public int dualSimplex(double lowerBound, int maxItNum, long timeLimit, bool needSol, bool inconsistSertificate, int degCheckInt, int degPrc) {
    return MipCL141WrapperCppPINVOKE.CLP_dualSimplex__SWIG_0(swigCPtr, lowerBound, maxItNum, timeLimit, needSol, inconsistSertificate, degCheckInt, degPrc);
  }

  public int dualSimplex(double lowerBound, int maxItNum, long timeLimit, bool needSol, bool inconsistSertificate, int degCheckInt) {
    return MipCL141WrapperCppPINVOKE.CLP_dualSimplex__SWIG_1(swigCPtr, lowerBound, maxItNum, timeLimit, needSol, inconsistSertificate, degCheckInt);
  }

  public int dualSimplex(double lowerBound, int maxItNum, long timeLimit, bool needSol, bool inconsistSertificate) {
    return MipCL141WrapperCppPINVOKE.CLP_dualSimplex__SWIG_2(swigCPtr, lowerBound, maxItNum, timeLimit, needSol, inconsistSertificate);
  }

  public int dualSimplex(double lowerBound, int maxItNum, long timeLimit, bool needSol) {
    return MipCL141WrapperCppPINVOKE.CLP_dualSimplex__SWIG_3(swigCPtr, lowerBound, maxItNum, timeLimit, needSol);
  }

  public int dualSimplex(double lowerBound, int maxItNum, long timeLimit) {
    return MipCL141WrapperCppPINVOKE.CLP_dualSimplex__SWIG_4(swigCPtr, lowerBound, maxItNum, timeLimit);
  }

  public int dualSimplex(double lowerBound, int maxItNum) {
    return MipCL141WrapperCppPINVOKE.CLP_dualSimplex__SWIG_5(swigCPtr, lowerBound, maxItNum);
  }

  public int dualSimplex(double lowerBound) {
    return MipCL141WrapperCppPINVOKE.CLP_dualSimplex__SWIG_6(swigCPtr, lowerBound);
  }

  public int dualSimplex() {
    return MipCL141WrapperCppPINVOKE.CLP_dualSimplex__SWIG_7(swigCPtr);
  }

  public void switchOffRowGen() {
    MipCL141WrapperCppPINVOKE.CLP_switchOffRowGen(swigCPtr);
  }

  public void switchOnColGen() {
    MipCL141WrapperCppPINVOKE.CLP_switchOnColGen(swigCPtr);
  }

  /// <summary>
  /// Bound setters pass values through unchanged. setVarFree and setCtrFree take only an index.
  /// </summary>
  public void setVarBounds(int j, double l, double u) {
    MipCL141WrapperCppPINVOKE.CLP_setVarBounds(swigCPtr, j, l, u);
  }

  public void setVarLoBound(int j, double l) {
    MipCL141WrapperCppPINVOKE.CLP_setVarLoBound(swigCPtr, j, l);
  }

  public void setVarUpBound(int j, double u) {
    MipCL141WrapperCppPINVOKE.CLP_setVarUpBound(swigCPtr, j, u);
  }

  public void setVarFree(int j) {
    MipCL141WrapperCppPINVOKE.CLP_setVarFree(swigCPtr, j);
  }

  public void setCtrBounds(int i, double lhs, double rhs) {
    MipCL141WrapperCppPINVOKE.CLP_setCtrBounds(swigCPtr, i, lhs, rhs);
  }

  public void setLHS(int i, double lhs) {
    MipCL141WrapperCppPINVOKE.CLP_setLHS(swigCPtr, i, lhs);
  }

  public void setRHS(int i, double rhs) {
    MipCL141WrapperCppPINVOKE.CLP_setRHS(swigCPtr, i, rhs);
  }

  public void setCtrFree(int i) {
    MipCL141WrapperCppPINVOKE.CLP_setCtrFree(swigCPtr, i);
  }

  /// <summary>
  /// Virtual, so a subclass reset replaces this one when called through a CLP reference.
  /// </summary>
  public virtual void reset() {
    MipCL141WrapperCppPINVOKE.CLP_reset(swigCPtr);
  }

  /// <summary>
  /// Four virtual overloads. Omitted gap and file name are supplied by native code.
  /// </summary>
  public virtual void optimize(long timeLimit, double gap, string solFileName) {
    MipCL141WrapperCppPINVOKE.CLP_optimize__SWIG_0(swigCPtr, timeLimit, gap, solFileName);
  }

  public virtual void optimize(long timeLimit, double gap) {
    MipCL141WrapperCppPINVOKE.CLP_optimize__SWIG_1(swigCPtr, timeLimit, gap);
  }

  public virtual void optimize(long timeLimit) {
    MipCL141WrapperCppPINVOKE.CLP_optimize__SWIG_2(swigCPtr, timeLimit);
  }

  public virtual void optimize() {
    MipCL141WrapperCppPINVOKE.CLP_optimize__SWIG_3(swigCPtr);
  }

  /// <summary>
  /// Each state query is a separate native call, so the answers reflect native state at the moment
  /// of the call.
  /// </summary>
  public bool isPrepared() {
    return MipCL141WrapperCppPINVOKE.CLP_isPrepared(swigCPtr);
  }

  public bool isSolved() {
    return MipCL141WrapperCppPINVOKE.CLP_isSolved(swigCPtr);
  }

  public virtual bool isSolution() {
    return MipCL141WrapperCppPINVOKE.CLP_isSolution(swigCPtr);
  }

  public bool isLpInfeasible() {
    return MipCL141WrapperCppPINVOKE.CLP_isLpInfeasible(swigCPtr);
  }

  public bool isLpUnbounded() {
    return MipCL141WrapperCppPINVOKE.CLP_isLpUnbounded(swigCPtr);
  }

  /// <summary>
  /// Reads the objective value from the native object. No managed copy is kept.
  /// </summary>
  public double getObjVal() {
    return MipCL141WrapperCppPINVOKE.CLP_getObjVal(swigCPtr);
  }

  /// <summary>
  /// dpX and ipHd wrap native pointer-to-pointer arguments, and their raw addresses are passed. A
  /// pending native exception is rethrown, and the count is then discarded.
  /// </summary>
  public int getSolution(SWIGTYPE_p_p_double dpX, SWIGTYPE_p_p_int ipHd) {
    int ret = MipCL141WrapperCppPINVOKE.CLP_getSolution(swigCPtr, SWIGTYPE_p_p_double.getCPtr(dpX), SWIGTYPE_p_p_int.getCPtr(ipHd));
    if (MipCL141WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL141WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as getSolution, including the pending-exception check.
  /// </summary>
  public int getReducedCosts(SWIGTYPE_p_p_double dpC, SWIGTYPE_p_p_int ipHd) {
    int ret = MipCL141WrapperCppPINVOKE.CLP_getReducedCosts(swigCPtr, SWIGTYPE_p_p_double.getCPtr(dpC), SWIGTYPE_p_p_int.getCPtr(ipHd));
    if (MipCL141WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL141WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getShadowPrices(SWIGTYPE_p_p_double dpP, SWIGTYPE_p_p_int ipHd) {
    int ret = MipCL141WrapperCppPINVOKE.CLP_getShadowPrices(swigCPtr, SWIGTYPE_p_p_double.getCPtr(dpP), SWIGTYPE_p_p_int.getCPtr(ipHd));
    if (MipCL141WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL141WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// m and n wrap native int pointers and the rest are pointer-to-pointer wrappers. Results are
  /// left in native memory behind them, and a pending exception is rethrown.
  /// </summary>
  public void whyLpInfeasible(SWIGTYPE_p_int m, SWIGTYPE_p_p_int ipRowHd, SWIGTYPE_p_p_double dpYctr, SWIGTYPE_p_int n, SWIGTYPE_p_p_int ipColHd, SWIGTYPE_p_p_double dpYbd) {
    MipCL141WrapperCppPINVOKE.CLP_whyLpInfeasible(swigCPtr, SWIGTYPE_p_int.getCPtr(m), SWIGTYPE_p_p_int.getCPtr(ipRowHd), SWIGTYPE_p_p_double.getCPtr(dpYctr), SWIGTYPE_p_int.getCPtr(n), SWIGTYPE_p_p_int.getCPtr(ipColHd), SWIGTYPE_p_p_double.getCPtr(dpYbd));
    if (MipCL141WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL141WrapperCppPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The stream overload checks for a pending exception, while the file-name overload does not.
  /// </summary>
  public void showWhyLpInfeasible(SWIGTYPE_p_std__ostream arg0) {
    MipCL141WrapperCppPINVOKE.CLP_showWhyLpInfeasible__SWIG_0(swigCPtr, SWIGTYPE_p_std__ostream.getCPtr(arg0));
    if (MipCL141WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL141WrapperCppPINVOKE.SWIGPendingException.Retrieve();
  }

  public void showWhyLpInfeasible(string fileName) {
    MipCL141WrapperCppPINVOKE.CLP_showWhyLpInfeasible__SWIG_1(swigCPtr, fileName);
  }

  /// <summary>
  /// Same wrapper pattern as whyLpInfeasible, with a pending-exception check at the end.
  /// </summary>
  public void whyLpUnbounded(SWIGTYPE_p_int n, SWIGTYPE_p_p_double dpX, SWIGTYPE_p_p_double dpRay, SWIGTYPE_p_p_int ipColHd) {
    MipCL141WrapperCppPINVOKE.CLP_whyLpUnbounded(swigCPtr, SWIGTYPE_p_int.getCPtr(n), SWIGTYPE_p_p_double.getCPtr(dpX), SWIGTYPE_p_p_double.getCPtr(dpRay), SWIGTYPE_p_p_int.getCPtr(ipColHd));
    if (MipCL141WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL141WrapperCppPINVOKE.SWIGPendingException.Retrieve();
  }

  public void showWhyLpUnbounded(string fileName) {
    MipCL141WrapperCppPINVOKE.CLP_showWhyLpUnbounded(swigCPtr, fileName);
  }

  /// <summary>
  /// Both overloads are virtual. The one without a file name lets native code choose the output
  /// target.
  /// </summary>
  public virtual void printSolution(string fileName) {
    MipCL141WrapperCppPINVOKE.CLP_printSolution__SWIG_0(swigCPtr, fileName);
  }

  public virtual void printSolution() {
    MipCL141WrapperCppPINVOKE.CLP_printSolution__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Omitted scaled and varValues arguments are filled in by native code through separate entry
  /// points.
  /// </summary>
  public void printRow(int i, bool scaled, bool varValues) {
    MipCL141WrapperCppPINVOKE.CLP_printRow__SWIG_0(swigCPtr, i, scaled, varValues);
  }

  public void printRow(int i, bool scaled) {
    MipCL141WrapperCppPINVOKE.CLP_printRow__SWIG_1(swigCPtr, i, scaled);
  }

  public void printRow(int i) {
    MipCL141WrapperCppPINVOKE.CLP_printRow__SWIG_2(swigCPtr, i);
  }

  /// <summary>
  /// Prints a constraint built from caller-supplied native arrays, with sz entries, rather than
  /// from a stored row.
  /// </summary>
  public void printCtr(int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, double b, bool side) {
    MipCL141WrapperCppPINVOKE.CLP_printCtr__SWIG_0(swigCPtr, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), b, side);
  }

  public void printCtr(int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, double b) {
    MipCL141WrapperCppPINVOKE.CLP_printCtr__SWIG_1(swigCPtr, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), b);
  }

  public void printColumn(int j) {
    MipCL141WrapperCppPINVOKE.CLP_printColumn(swigCPtr, j);
  }

  /// <summary>
  /// The one-argument overload calls its own native entry point instead of passing a default in C#.
  /// </summary>
  public void printMatrix(string fileName, bool scaled) {
    MipCL141WrapperCppPINVOKE.CLP_printMatrix__SWIG_0(swigCPtr, fileName, scaled);
  }

  public void printMatrix(string fileName) {
    MipCL141WrapperCppPINVOKE.CLP_printMatrix__SWIG_1(swigCPtr, fileName);
  }

  /// <summary>
  /// Each full alignment value contains its approximate flag plus one more bit: ALIGN_COLUMN is 1 +
  /// 0x10 = 0x11, and ALIGN_ROW is 0x100 + 0x1000 = 0x1100. A test like value &amp;
  /// ALIGN_COLUMN_APPR is therefore true for both column forms. No method in this class takes or
  /// returns this enum.
  /// </summary>
  public enum enAlign {
    ALIGN_NONE = 0,
    ALIGN_COLUMN_APPR = 1,
    ALIGN_COLUMN = ALIGN_COLUMN_APPR + 0x10,
    ALIGN_ROW_APPR = 0x100,
    ALIGN_ROW = ALIGN_ROW_APPR + 0x1000
  }

  /// <summary>
  /// Distinct powers of two, so any combination is a unique bit set.
  /// </summary>
  public enum enCtrType {
    CTR_ATTACHED = 1,
    CTR_LEFT = 2,
    CTR_RIGHT = 4,
    CTR_EQ = 8,
    CTR_REF = 16
  }

  /// <summary>
  /// Exchanged as int by setLPmethod and getCurrentLPmethod.
  /// </summary>
  public enum enLPmethod {
    AUTO_DETECT = 0,
    PRIME_SIMPLEX = 1,
    DUAL_SIMPLEX = 2
  }

  /// <summary>
  /// Used by setLpPricingRule and getPricingRule.
  /// </summary>
  public enum enPricingRule {
    PRC_MOST_NEGATIVE = 0,
    PRC_PARTIAL = 1,
    PRC_STEEPEST_EDGE = 2
  }

  /// <summary>
  /// The states are single bits from 1 to 128. PROB_SOLVER_FLAGS is 4 + 8 + 16 + 32 + 64 + 128 =
  /// 252, every bit except PROB_IN_MEMORY and PROB_PREPARED. So state &amp; ~252 keeps only those
  /// two, and state &amp; 252 keeps the solve-related bits.
  /// </summary>
  public enum enProbState {
    PROB_IN_MEMORY = 1,
    PROB_PREPARED = 2,
    PROB_SOLVED = 4,
    PROB_SOLUTION = 8,
    PROB_OPTIMAL = 16,
    PROB_INFEASIBLE = 32,
    PROB_TIME_LIMIT = 64,
    PROB_GAP_LIMIT = 128,
    PROB_SOLVER_FLAGS = 252
  }

  /// <summary>
  /// Bit values that can be combined. No method in this class takes this enum directly.
  /// </summary>
  public enum enRowColGenRule1 {
    ROW_GEN = 1,
    COL_GEN = 2,
    USER_SEP_PROC = 4
  }

  /// <summary>
  /// The scaling methods run from 0 to 6. NOT_SCALED is 0x7F (127), well outside that sequence, so
  /// it cannot collide with a later method number.
  /// </summary>
  public enum enScaling {
    SCL_MINMAX = 0,
    SCL_IDEAL = 1,
    SCL_NO = 2,
    SCL_GM_ROWS = 3,
    SCL_GM_COLUMNS = 4,
    SCL_MAX_ROWS = 5,
    SCL_MAX_COLUMNS = 6,
    NOT_SCALED = 0x7F
  }

  /// <summary>
  /// Used by setLpSepRule and getSepRule through an int cast.
  /// </summary>
  public enum enSepRule {
    SEP_MOST_VIOLATED = 0,
    SEP_ONLY_EQUATIONS = 1,
    SEP_PARTIAL = 2,
    SEP_STEEPEST_EDGE = 3
  }

  /// <summary>
  /// Declared with uint as its underlying type because VAR_REF is 0x80000000, which is above
  /// int.MaxValue and would not fit in an int enum. The flags use separate bits, so they combine
  /// with OR and pass to addVar and addColumn by a direct cast.
  /// </summary>
  public enum enVarType : uint {
    VAR_LEFT = 0x10000000,
    VAR_RIGHT = 0x20000000,
    VAR_FX = 0x40000000,
    VAR_REF = 0x80000000,
    VAR_LB_IMPL = 0x01000000,
    VAR_UB_IMPL = 0x02000000,
    VAR_INT = 0x00001000
  }
}

}
