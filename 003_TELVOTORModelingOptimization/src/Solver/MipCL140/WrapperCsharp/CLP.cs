/*
 * Wraps a native linear-programming solver object in a disposable C# class. Each instance holds a
 * pointer to the native object, and every method or property passes that pointer and its arguments
 * to a matching P/Invoke entry point, then returns whatever the native side returns. The public
 * constructors create the native object and mark it as owned, so Dispose or the finalizer deletes
 * it once. The internal constructor can wrap a pointer without taking ownership. Calls that take
 * pointer-to-pointer arguments check for an exception raised during the native call and rethrow it
 * in managed code. The wrapper checks no call order itself; state such as prepared or solved lives
 * in the native object and is read back through isPrepared, isSolved and similar queries.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL140.WrapperCsharp {
  using System;
  using System.Runtime.InteropServices;

public class CLP : IDisposable {
  /// <summary>
  /// Native object address paired with this wrapper in a HandleRef, which keeps this managed object
  /// reachable for the length of each P/Invoke call that receives it. Dispose replaces it with a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes it, so pass false
  /// for a pointer whose lifetime is managed elsewhere.
  /// </summary>
  internal CLP(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle that native calls expect. A null wrapper maps to a zero handle instead of
  /// throwing, so the native function receives a null pointer; the copy constructor relies on this
  /// when other is null.
  /// </summary>
  internal static HandleRef getCPtr(CLP obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it frees the
  /// native object through the same Dispose path.
  /// </summary>
  ~CLP() {
    Dispose();
  }

  /// <summary>
  /// Locks the wrapper so two concurrent Dispose calls cannot both delete, and the zero-handle
  /// check makes every call after the first do nothing. A non-owning wrapper also has its handle
  /// zeroed here, so later calls on it pass a null pointer to the native side. SuppressFinalize
  /// runs on every path through the lock.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call so that no later pass through Dispose can delete the
          // same native object again.
          swigCMemOwn = false;
          MipCL140WrapperCppPINVOKE.delete_CLP(swigCPtr);
        }
        // From here on, every forwarding method of this wrapper passes a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// These static getters call into the native library on every read and cache nothing. They need
  /// no CLP instance, only a loadable native library.
  /// </summary>
  public static double INF { 
      get {
          return MipCL140WrapperCppPINVOKE.CLP_INF_get();
      } 
  }
  
  public static double VAR_INF { 
      get {
          return MipCL140WrapperCppPINVOKE.CLP_VAR_INF_get();
      } 
  }
  
  public static double MAX_BIG_M { 
      get {
          return MipCL140WrapperCppPINVOKE.CLP_MAX_BIG_M_get();
      } 
  }
  
  public static int SHIFT { 
      get {
          return MipCL140WrapperCppPINVOKE.CLP_SHIFT_get();
      } 
  }
  
  /// <summary>
  /// Read from the native side on each access, like the numeric constants above.
  /// </summary>
  public static string msgNoSolution { 
      get {
          return MipCL140WrapperCppPINVOKE.CLP_msgNoSolution_get();
      } 
  }
  
  /// <summary>
  /// Instance properties like this one read and write a field of the native object directly, with
  /// no managed copy. Two wrappers around the same pointer therefore see the same value.
  /// </summary>
  public string m_sWarningMsg {
    set {
      MipCL140WrapperCppPINVOKE.CLP_m_sWarningMsg_set(swigCPtr, value);
    } 
    get {
      return MipCL140WrapperCppPINVOKE.CLP_m_sWarningMsg_get(swigCPtr);
    } 
  }
  
  public bool m_bPrimeFeasible {
    set {
      MipCL140WrapperCppPINVOKE.CLP_m_bPrimeFeasible_set(swigCPtr, value);
    } 
    get {
      return MipCL140WrapperCppPINVOKE.CLP_m_bPrimeFeasible_get(swigCPtr);
    } 
  }
  
  public bool m_bDualFeasible {
    set {
      MipCL140WrapperCppPINVOKE.CLP_m_bDualFeasible_set(swigCPtr, value);
    } 
    get {
      return MipCL140WrapperCppPINVOKE.CLP_m_bDualFeasible_get(swigCPtr);
    } 
  }
  
  public bool m_bRowNorm {
    set {
      MipCL140WrapperCppPINVOKE.CLP_m_bRowNorm_set(swigCPtr, value);
    } 
    get {
      return MipCL140WrapperCppPINVOKE.CLP_m_bRowNorm_get(swigCPtr);
    } 
  }
  
  public bool m_bColNorm {
    set {
      MipCL140WrapperCppPINVOKE.CLP_m_bColNorm_set(swigCPtr, value);
    } 
    get {
      return MipCL140WrapperCppPINVOKE.CLP_m_bColNorm_get(swigCPtr);
    } 
  }
  
  /// <summary>
  /// The overload without a name leaves the choice of log target to the native side.
  /// </summary>
  public void openLogStream(string name) {
    MipCL140WrapperCppPINVOKE.CLP_openLogStream__SWIG_0(swigCPtr, name);
  }

  public void openLogStream() {
    MipCL140WrapperCppPINVOKE.CLP_openLogStream__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Per-instance value, separate from the static VAR_INF constant; getVarInf reads back this
  /// instance's setting.
  /// </summary>
  public void setVarInf(double inf) {
    MipCL140WrapperCppPINVOKE.CLP_setVarInf(swigCPtr, inf);
  }

  public double getVarInf() {
    return MipCL140WrapperCppPINVOKE.CLP_getVarInf(swigCPtr);
  }

  public void writeStrToLogStream(string str) {
    MipCL140WrapperCppPINVOKE.CLP_writeStrToLogStream(swigCPtr, str);
  }

  public void setProblemName(string name) {
    MipCL140WrapperCppPINVOKE.CLP_setProblemName(swigCPtr, name);
  }

  public void getProblemName(string name) {
    MipCL140WrapperCppPINVOKE.CLP_getProblemName(swigCPtr, name);
  }

  public void setZero(double zero) {
    MipCL140WrapperCppPINVOKE.CLP_setZero(swigCPtr, zero);
  }

  public double getZero() {
    return MipCL140WrapperCppPINVOKE.CLP_getZero(swigCPtr);
  }

  /// <summary>
  /// Sets all five pivot tolerances in one call, and each has only a separate getter below. To
  /// change one, read the other four back first (getPivTol, getRelPivTol, getGoodPiv, getPivErrTol,
  /// getRelPivErrTol) and pass them unchanged.
  /// </summary>
  public void setPivTol(double tolPiv, double relTolPiv, double goodPiv, double tolPivErr, double relTolPivErr) {
    MipCL140WrapperCppPINVOKE.CLP_setPivTol(swigCPtr, tolPiv, relTolPiv, goodPiv, tolPivErr, relTolPivErr);
  }

  public double getPivTol() {
    return MipCL140WrapperCppPINVOKE.CLP_getPivTol(swigCPtr);
  }

  public double getGoodPiv() {
    return MipCL140WrapperCppPINVOKE.CLP_getGoodPiv(swigCPtr);
  }

  public double getRelPivTol() {
    return MipCL140WrapperCppPINVOKE.CLP_getRelPivTol(swigCPtr);
  }

  public double getPivErrTol() {
    return MipCL140WrapperCppPINVOKE.CLP_getPivErrTol(swigCPtr);
  }

  public double getRelPivErrTol() {
    return MipCL140WrapperCppPINVOKE.CLP_getRelPivErrTol(swigCPtr);
  }

  public void setVarTol(double tol) {
    MipCL140WrapperCppPINVOKE.CLP_setVarTol(swigCPtr, tol);
  }

  public double getVarTol() {
    return MipCL140WrapperCppPINVOKE.CLP_getVarTol(swigCPtr);
  }

  public virtual void setCtrTol(double tol) {
    MipCL140WrapperCppPINVOKE.CLP_setCtrTol(swigCPtr, tol);
  }

  public double getCtrTol() {
    return MipCL140WrapperCppPINVOKE.CLP_getCtrTol(swigCPtr);
  }

  public void setShadowPriceTol(double tol) {
    MipCL140WrapperCppPINVOKE.CLP_setShadowPriceTol(swigCPtr, tol);
  }

  public double getShadowPriceTol() {
    return MipCL140WrapperCppPINVOKE.CLP_getShadowPriceTol(swigCPtr);
  }

  public void setRedCostTol(double tol) {
    MipCL140WrapperCppPINVOKE.CLP_setRedCostTol(swigCPtr, tol);
  }

  public double getRedCostTol() {
    return MipCL140WrapperCppPINVOKE.CLP_getRedCostTol(swigCPtr);
  }

  /// <summary>
  /// Sets both degeneracy tolerances together. To change only one, pass the value from
  /// getPrimeDegTol or getDualDegTol for the other.
  /// </summary>
  public void setDegenTol(double primeDegTol, double dualDegTol) {
    MipCL140WrapperCppPINVOKE.CLP_setDegenTol(swigCPtr, primeDegTol, dualDegTol);
  }

  public double getPrimeDegTol() {
    return MipCL140WrapperCppPINVOKE.CLP_getPrimeDegTol(swigCPtr);
  }

  public double getDualDegTol() {
    return MipCL140WrapperCppPINVOKE.CLP_getDualDegTol(swigCPtr);
  }

  public void setVarViolatThreshold(double th) {
    MipCL140WrapperCppPINVOKE.CLP_setVarViolatThreshold(swigCPtr, th);
  }

  public double getVarViolatThreshold() {
    return MipCL140WrapperCppPINVOKE.CLP_getVarViolatThreshold(swigCPtr);
  }

  /// <summary>
  /// This class has no matching getter, so the value can only be written from managed code.
  /// </summary>
  public void setShadowPriceToleranceThreshold(double th) {
    MipCL140WrapperCppPINVOKE.CLP_setShadowPriceToleranceThreshold(swigCPtr, th);
  }

  /// <summary>
  /// The enum is cast to int, so the native side receives the numeric values listed in enScaling.
  /// For example, SCL_MAX_ROWS passes 5.
  /// </summary>
  public void setScaling(enScaling scalingMethod) {
    MipCL140WrapperCppPINVOKE.CLP_setScaling(swigCPtr, (int)scalingMethod);
  }

  public void preprocOff() {
    MipCL140WrapperCppPINVOKE.CLP_preprocOff(swigCPtr);
  }

  public bool lpInfoMsg() {
    return MipCL140WrapperCppPINVOKE.CLP_lpInfoMsg(swigCPtr);
  }

  public void switchLpInfoMsg(bool flag) {
    MipCL140WrapperCppPINVOKE.CLP_switchLpInfoMsg(swigCPtr, flag);
  }

  /// <summary>
  /// The overload without an argument uses whatever default the native side applies to the flag.
  /// </summary>
  public void beSilent(bool flag) {
    MipCL140WrapperCppPINVOKE.CLP_beSilent__SWIG_0(swigCPtr, flag);
  }

  public void beSilent() {
    MipCL140WrapperCppPINVOKE.CLP_beSilent__SWIG_1(swigCPtr);
  }

  public bool isSilent() {
    return MipCL140WrapperCppPINVOKE.CLP_isSilent(swigCPtr);
  }

  public void setFrequencyForInfoMsg(int fr) {
    MipCL140WrapperCppPINVOKE.CLP_setFrequencyForInfoMsg(swigCPtr, fr);
  }

  public void setOptFlags(bool primeFeasible, bool dualFeasible) {
    MipCL140WrapperCppPINVOKE.CLP_setOptFlags(swigCPtr, primeFeasible, dualFeasible);
  }

  /// <summary>
  /// dpC wraps a native double pointer, not a managed array. A null wrapper becomes a zero pointer
  /// through getCPtr, and shorter overloads leave the omitted flags to native defaults.
  /// </summary>
  public void setObjective(SWIGTYPE_p_double dpC, bool sense, bool scale) {
    MipCL140WrapperCppPINVOKE.CLP_setObjective__SWIG_0(swigCPtr, SWIGTYPE_p_double.getCPtr(dpC), sense, scale);
  }

  public void setObjective(SWIGTYPE_p_double dpC, bool sense) {
    MipCL140WrapperCppPINVOKE.CLP_setObjective__SWIG_1(swigCPtr, SWIGTYPE_p_double.getCPtr(dpC), sense);
  }

  public void setObjective(SWIGTYPE_p_double dpC) {
    MipCL140WrapperCppPINVOKE.CLP_setObjective__SWIG_2(swigCPtr, SWIGTYPE_p_double.getCPtr(dpC));
  }

  /// <summary>
  /// Selects the objective by an int index instead of a coefficient array.
  /// </summary>
  public void setObjective(int i, bool sense) {
    MipCL140WrapperCppPINVOKE.CLP_setObjective__SWIG_3(swigCPtr, i, sense);
  }

  public void setObjective(int i) {
    MipCL140WrapperCppPINVOKE.CLP_setObjective__SWIG_4(swigCPtr, i);
  }

  public void setObjSense(bool sense) {
    MipCL140WrapperCppPINVOKE.CLP_setObjSense(swigCPtr, sense);
  }

  public bool getObjSense() {
    return MipCL140WrapperCppPINVOKE.CLP_getObjSense(swigCPtr);
  }

  public int getVarNum() {
    return MipCL140WrapperCppPINVOKE.CLP_getVarNum(swigCPtr);
  }

  public int getCtrNum() {
    return MipCL140WrapperCppPINVOKE.CLP_getCtrNum(swigCPtr);
  }

  public int getNonZerosNum() {
    return MipCL140WrapperCppPINVOKE.CLP_getNonZerosNum(swigCPtr);
  }

  public bool isRowGen() {
    return MipCL140WrapperCppPINVOKE.CLP_isRowGen(swigCPtr);
  }

  public bool isColGen() {
    return MipCL140WrapperCppPINVOKE.CLP_isColGen(swigCPtr);
  }

  /// <summary>
  /// Creates a fresh native object that this wrapper owns, so disposing the wrapper deletes it.
  /// </summary>
  public CLP() : this(MipCL140WrapperCppPINVOKE.new_CLP__SWIG_0(), true) {
  }

  public CLP(string name) : this(MipCL140WrapperCppPINVOKE.new_CLP__SWIG_1(name), true) {
  }

  /// <summary>
  /// Copies other on the native side and may receive a null other as a zero pointer. The this(...)
  /// call runs first, so if a pending exception is rethrown here, the half-built wrapper already
  /// owns the returned pointer; only finalization then frees it.
  /// </summary>
  public CLP(CLP other, int thread) : this(MipCL140WrapperCppPINVOKE.new_CLP__SWIG_2(CLP.getCPtr(other), thread), true) {
    if (MipCL140WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL140WrapperCppPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These overloads are virtual, so a subclass can intercept matrix setup. Each shorter overload
  /// drops trailing arguments and leaves them to native defaults.
  /// </summary>
  public virtual void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax, int nMax, int nzMax) {
    MipCL140WrapperCppPINVOKE.CLP_openMatrix__SWIG_0(swigCPtr, m, n, nz, bRowGen, bColGen, mMax, nMax, nzMax);
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax, int nMax) {
    MipCL140WrapperCppPINVOKE.CLP_openMatrix__SWIG_1(swigCPtr, m, n, nz, bRowGen, bColGen, mMax, nMax);
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax) {
    MipCL140WrapperCppPINVOKE.CLP_openMatrix__SWIG_2(swigCPtr, m, n, nz, bRowGen, bColGen, mMax);
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen) {
    MipCL140WrapperCppPINVOKE.CLP_openMatrix__SWIG_3(swigCPtr, m, n, nz, bRowGen, bColGen);
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen) {
    MipCL140WrapperCppPINVOKE.CLP_openMatrix__SWIG_4(swigCPtr, m, n, nz, bRowGen);
  }

  public virtual void openMatrix(int m, int n, int nz) {
    MipCL140WrapperCppPINVOKE.CLP_openMatrix__SWIG_5(swigCPtr, m, n, nz);
  }

  /// <summary>
  /// Virtual like openMatrix, so overrides of the two stay paired.
  /// </summary>
  public virtual void closeMatrix() {
    MipCL140WrapperCppPINVOKE.CLP_closeMatrix(swigCPtr);
  }

  /// <summary>
  /// type is a raw uint, not an enum, so any bit combination compiles. The enCtrType members are
  /// single bits, so CTR_LEFT | CTR_RIGHT gives 6 after a cast.
  /// </summary>
  public int addCtr(int hd, uint type, double lhs, double rhs) {
    return MipCL140WrapperCppPINVOKE.CLP_addCtr(swigCPtr, hd, type, lhs, rhs);
  }

  /// <summary>
  /// dpVal and ipCol are native pointers read by the native side together with sz. The returned int
  /// passes through unchanged, and no pending-exception check follows.
  /// </summary>
  public int addRow(int hd, uint type, double lhs, double rhs, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, bool bSort) {
    return MipCL140WrapperCppPINVOKE.CLP_addRow__SWIG_0(swigCPtr, hd, type, lhs, rhs, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), bSort);
  }

  public int addRow(int hd, uint type, double lhs, double rhs, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol) {
    return MipCL140WrapperCppPINVOKE.CLP_addRow__SWIG_1(swigCPtr, hd, type, lhs, rhs, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol));
  }

  /// <summary>
  /// Unlike addRow, this takes pointers to native array pointers and checks for a pending native
  /// exception. When one is pending it is thrown, and ret is discarded.
  /// </summary>
  public int safeAddRow(int hd, uint type, double lhs, double rhs, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipCol, bool bSort) {
    int ret = MipCL140WrapperCppPINVOKE.CLP_safeAddRow__SWIG_0(swigCPtr, hd, type, lhs, rhs, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipCol), bSort);
    if (MipCL140WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL140WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int safeAddRow(int hd, uint type, double lhs, double rhs, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipCol) {
    int ret = MipCL140WrapperCppPINVOKE.CLP_safeAddRow__SWIG_1(swigCPtr, hd, type, lhs, rhs, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipCol));
    if (MipCL140WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL140WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same raw uint type as addCtr. The enVarType members can be cast to uint and OR-ed into it.
  /// </summary>
  public int addVar(int hd, uint type, double cost, double l, double u) {
    return MipCL140WrapperCppPINVOKE.CLP_addVar(swigCPtr, hd, type, cost, l, u);
  }

  public int addColumn(int hd, uint type, double cost, double l, double u, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipRow, bool bSort) {
    return MipCL140WrapperCppPINVOKE.CLP_addColumn__SWIG_0(swigCPtr, hd, type, cost, l, u, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipRow), bSort);
  }

  public int addColumn(int hd, uint type, double cost, double l, double u, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipRow) {
    return MipCL140WrapperCppPINVOKE.CLP_addColumn__SWIG_1(swigCPtr, hd, type, cost, l, u, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipRow));
  }

  /// <summary>
  /// Follows the safeAddRow pattern: pointer-to-pointer arguments, then a pending-exception check
  /// before returning ret.
  /// </summary>
  public int safeAddColumn(int hd, uint type, double cost, double l, double u, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipRow, bool bSort) {
    int ret = MipCL140WrapperCppPINVOKE.CLP_safeAddColumn__SWIG_0(swigCPtr, hd, type, cost, l, u, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipRow), bSort);
    if (MipCL140WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL140WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int safeAddColumn(int hd, uint type, double cost, double l, double u, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipRow) {
    int ret = MipCL140WrapperCppPINVOKE.CLP_safeAddColumn__SWIG_1(swigCPtr, hd, type, cost, l, u, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipRow));
    if (MipCL140WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL140WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// addEntry and changeEntry take the same value and index arguments, so swapping one for the
  /// other compiles silently.
  /// </summary>
  public void addEntry(double val, int i, int j) {
    MipCL140WrapperCppPINVOKE.CLP_addEntry(swigCPtr, val, i, j);
  }

  public void changeEntry(double val, int i, int j) {
    MipCL140WrapperCppPINVOKE.CLP_changeEntry(swigCPtr, val, i, j);
  }

  public int getRowSize(int i) {
    return MipCL140WrapperCppPINVOKE.CLP_getRowSize(swigCPtr, i);
  }

  public int getColumnSize(int j) {
    return MipCL140WrapperCppPINVOKE.CLP_getColumnSize(swigCPtr, j);
  }

  public double getLHS(int i) {
    return MipCL140WrapperCppPINVOKE.CLP_getLHS(swigCPtr, i);
  }

  public double getRHS(int i) {
    return MipCL140WrapperCppPINVOKE.CLP_getRHS(swigCPtr, i);
  }

  public double getVarLoBound(int j) {
    return MipCL140WrapperCppPINVOKE.CLP_getVarLoBound(swigCPtr, j);
  }

  public double getVarUpBound(int j) {
    return MipCL140WrapperCppPINVOKE.CLP_getVarUpBound(swigCPtr, j);
  }

  public double getObjCoeff(int j) {
    return MipCL140WrapperCppPINVOKE.CLP_getObjCoeff(swigCPtr, j);
  }

  public void setObjCoeff(int j, double val) {
    MipCL140WrapperCppPINVOKE.CLP_setObjCoeff(swigCPtr, j, val);
  }

  /// <summary>
  /// Passes the enum as int. getPricingRule casts the int back without a range check, so an unknown
  /// native value becomes an undefined enPricingRule member instead of an error.
  /// </summary>
  public void setLpPricingRule(enPricingRule pricingRule) {
    MipCL140WrapperCppPINVOKE.CLP_setLpPricingRule(swigCPtr, (int)pricingRule);
  }

  public enPricingRule getPricingRule() {
    return (enPricingRule)MipCL140WrapperCppPINVOKE.CLP_getPricingRule(swigCPtr);
  }

  /// <summary>
  /// Cast to int the same way; getSepRule casts back without validation.
  /// </summary>
  public void setLpSepRule(enSepRule sepRule) {
    MipCL140WrapperCppPINVOKE.CLP_setLpSepRule(swigCPtr, (int)sepRule);
  }

  public enSepRule getSepRule() {
    return (enSepRule)MipCL140WrapperCppPINVOKE.CLP_getSepRule(swigCPtr);
  }

  public void setMaxLuUpdateNum(int maxUpdateNum) {
    MipCL140WrapperCppPINVOKE.CLP_setMaxLuUpdateNum(swigCPtr, maxUpdateNum);
  }

  public void setMaxCandNum(int maxCandNum) {
    MipCL140WrapperCppPINVOKE.CLP_setMaxCandNum(swigCPtr, maxCandNum);
  }

  /// <summary>
  /// dpX is a native double pointer passed straight through; the row index and that pointer are the
  /// only inputs.
  /// </summary>
  public double getRowValue(int i, SWIGTYPE_p_double dpX) {
    return MipCL140WrapperCppPINVOKE.CLP_getRowValue(swigCPtr, i, SWIGTYPE_p_double.getCPtr(dpX));
  }

  /// <summary>
  /// getCurrentLPmethod reads the method back through an unchecked int-to-enum cast, so a native
  /// value outside 0..2 surfaces as an undefined enLPmethod.
  /// </summary>
  public void setLPmethod(enLPmethod method) {
    MipCL140WrapperCppPINVOKE.CLP_setLPmethod(swigCPtr, (int)method);
  }

  public enLPmethod getCurrentLPmethod() {
    return (enLPmethod)MipCL140WrapperCppPINVOKE.CLP_getCurrentLPmethod(swigCPtr);
  }

  /// <summary>
  /// Virtual, and it returns the native bool unchanged. isPrepared can query the same state later.
  /// </summary>
  public virtual bool prepare() {
    return MipCL140WrapperCppPINVOKE.CLP_prepare(swigCPtr);
  }

  /// <summary>
  /// Each shorter overload drops the last argument and leaves it to native defaults. The returned
  /// int is passed through unchanged.
  /// </summary>
  public int primeSimplex(double upperBound, int maxItNum, int timeLimit, int degCheckInt, int degPrc) {
    return MipCL140WrapperCppPINVOKE.CLP_primeSimplex__SWIG_0(swigCPtr, upperBound, maxItNum, timeLimit, degCheckInt, degPrc);
  }

  public int primeSimplex(double upperBound, int maxItNum, int timeLimit, int degCheckInt) {
    return MipCL140WrapperCppPINVOKE.CLP_primeSimplex__SWIG_1(swigCPtr, upperBound, maxItNum, timeLimit, degCheckInt);
  }

  public int primeSimplex(double upperBound, int maxItNum, int timeLimit) {
    return MipCL140WrapperCppPINVOKE.CLP_primeSimplex__SWIG_2(swigCPtr, upperBound, maxItNum, timeLimit);
  }

  public int primeSimplex(double upperBound, int maxItNum) {
    return MipCL140WrapperCppPINVOKE.CLP_primeSimplex__SWIG_3(swigCPtr, upperBound, maxItNum);
  }

  public int primeSimplex(double upperBound) {
    return MipCL140WrapperCppPINVOKE.CLP_primeSimplex__SWIG_4(swigCPtr, upperBound);
  }

  public int primeSimplex() {
    return MipCL140WrapperCppPINVOKE.CLP_primeSimplex__SWIG_5(swigCPtr);
  }

  /// <summary>
  /// Same trailing-default pattern as primeSimplex, from seven arguments down to none.
  /// </summary>
  public int dualSimplex(double lowerBound, int maxItNum, int timeLimit, bool needSol, bool inconsistSertificate, int degCheckInt, int degPrc) {
    return MipCL140WrapperCppPINVOKE.CLP_dualSimplex__SWIG_0(swigCPtr, lowerBound, maxItNum, timeLimit, needSol, inconsistSertificate, degCheckInt, degPrc);
  }

  public int dualSimplex(double lowerBound, int maxItNum, int timeLimit, bool needSol, bool inconsistSertificate, int degCheckInt) {
    return MipCL140WrapperCppPINVOKE.CLP_dualSimplex__SWIG_1(swigCPtr, lowerBound, maxItNum, timeLimit, needSol, inconsistSertificate, degCheckInt);
  }

  public int dualSimplex(double lowerBound, int maxItNum, int timeLimit, bool needSol, bool inconsistSertificate) {
    return MipCL140WrapperCppPINVOKE.CLP_dualSimplex__SWIG_2(swigCPtr, lowerBound, maxItNum, timeLimit, needSol, inconsistSertificate);
  }

  public int dualSimplex(double lowerBound, int maxItNum, int timeLimit, bool needSol) {
    return MipCL140WrapperCppPINVOKE.CLP_dualSimplex__SWIG_3(swigCPtr, lowerBound, maxItNum, timeLimit, needSol);
  }

  public int dualSimplex(double lowerBound, int maxItNum, int timeLimit) {
    return MipCL140WrapperCppPINVOKE.CLP_dualSimplex__SWIG_4(swigCPtr, lowerBound, maxItNum, timeLimit);
  }

  public int dualSimplex(double lowerBound, int maxItNum) {
    return MipCL140WrapperCppPINVOKE.CLP_dualSimplex__SWIG_5(swigCPtr, lowerBound, maxItNum);
  }

  public int dualSimplex(double lowerBound) {
    return MipCL140WrapperCppPINVOKE.CLP_dualSimplex__SWIG_6(swigCPtr, lowerBound);
  }

  public int dualSimplex() {
    return MipCL140WrapperCppPINVOKE.CLP_dualSimplex__SWIG_7(swigCPtr);
  }

  /// <summary>
  /// Only these two switches exist here. isRowGen and isColGen report the current state.
  /// </summary>
  public void switchOffRowGen() {
    MipCL140WrapperCppPINVOKE.CLP_switchOffRowGen(swigCPtr);
  }

  public void switchOnColGen() {
    MipCL140WrapperCppPINVOKE.CLP_switchOnColGen(swigCPtr);
  }

  /// <summary>
  /// setVarLoBound and setVarUpBound change one side each, while setVarBounds sets both in one
  /// native call.
  /// </summary>
  public void setVarBounds(int j, double l, double u) {
    MipCL140WrapperCppPINVOKE.CLP_setVarBounds(swigCPtr, j, l, u);
  }

  public void setVarLoBound(int j, double l) {
    MipCL140WrapperCppPINVOKE.CLP_setVarLoBound(swigCPtr, j, l);
  }

  public void setVarUpBound(int j, double u) {
    MipCL140WrapperCppPINVOKE.CLP_setVarUpBound(swigCPtr, j, u);
  }

  public void setVarFree(int j) {
    MipCL140WrapperCppPINVOKE.CLP_setVarFree(swigCPtr, j);
  }

  /// <summary>
  /// setLHS and setRHS change one side; setCtrBounds sets both at once.
  /// </summary>
  public void setCtrBounds(int i, double lhs, double rhs) {
    MipCL140WrapperCppPINVOKE.CLP_setCtrBounds(swigCPtr, i, lhs, rhs);
  }

  public void setLHS(int i, double lhs) {
    MipCL140WrapperCppPINVOKE.CLP_setLHS(swigCPtr, i, lhs);
  }

  public void setRHS(int i, double rhs) {
    MipCL140WrapperCppPINVOKE.CLP_setRHS(swigCPtr, i, rhs);
  }

  public void setCtrFree(int i) {
    MipCL140WrapperCppPINVOKE.CLP_setCtrFree(swigCPtr, i);
  }

  /// <summary>
  /// Virtual so a subclass can extend it; this class itself only forwards the call.
  /// </summary>
  public virtual void reset() {
    MipCL140WrapperCppPINVOKE.CLP_reset(swigCPtr);
  }

  /// <summary>
  /// Shorter overloads drop solFileName, then gap, then timeLimit, and leave each to native
  /// defaults.
  /// </summary>
  public virtual void optimize(int timeLimit, double gap, string solFileName) {
    MipCL140WrapperCppPINVOKE.CLP_optimize__SWIG_0(swigCPtr, timeLimit, gap, solFileName);
  }

  public virtual void optimize(int timeLimit, double gap) {
    MipCL140WrapperCppPINVOKE.CLP_optimize__SWIG_1(swigCPtr, timeLimit, gap);
  }

  public virtual void optimize(int timeLimit) {
    MipCL140WrapperCppPINVOKE.CLP_optimize__SWIG_2(swigCPtr, timeLimit);
  }

  public virtual void optimize() {
    MipCL140WrapperCppPINVOKE.CLP_optimize__SWIG_3(swigCPtr);
  }

  /// <summary>
  /// These queries only read native state and change nothing, so they can be called in any order
  /// after construction.
  /// </summary>
  public bool isPrepared() {
    return MipCL140WrapperCppPINVOKE.CLP_isPrepared(swigCPtr);
  }

  public bool isSolved() {
    return MipCL140WrapperCppPINVOKE.CLP_isSolved(swigCPtr);
  }

  public virtual bool isSolution() {
    return MipCL140WrapperCppPINVOKE.CLP_isSolution(swigCPtr);
  }

  public bool isLpInfeasible() {
    return MipCL140WrapperCppPINVOKE.CLP_isLpInfeasible(swigCPtr);
  }

  public bool isLpUnbounded() {
    return MipCL140WrapperCppPINVOKE.CLP_isLpUnbounded(swigCPtr);
  }

  /// <summary>
  /// Returns the native value with no check of isSolution first.
  /// </summary>
  public double getObjVal() {
    return MipCL140WrapperCppPINVOKE.CLP_getObjVal(swigCPtr);
  }

  /// <summary>
  /// The pointer-to-pointer wrappers let the native side store array addresses in dpX and ipHd. The
  /// returned int passes through, but a pending native exception is thrown first.
  /// </summary>
  public int getSolution(SWIGTYPE_p_p_double dpX, SWIGTYPE_p_p_int ipHd) {
    int ret = MipCL140WrapperCppPINVOKE.CLP_getSolution(swigCPtr, SWIGTYPE_p_p_double.getCPtr(dpX), SWIGTYPE_p_p_int.getCPtr(ipHd));
    if (MipCL140WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL140WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same output and exception pattern as getSolution, filling dpC and ipHd.
  /// </summary>
  public int getReducedCosts(SWIGTYPE_p_p_double dpC, SWIGTYPE_p_p_int ipHd) {
    int ret = MipCL140WrapperCppPINVOKE.CLP_getReducedCosts(swigCPtr, SWIGTYPE_p_p_double.getCPtr(dpC), SWIGTYPE_p_p_int.getCPtr(ipHd));
    if (MipCL140WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL140WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same output and exception pattern as getSolution, filling dpP and ipHd.
  /// </summary>
  public int getShadowPrices(SWIGTYPE_p_p_double dpP, SWIGTYPE_p_p_int ipHd) {
    int ret = MipCL140WrapperCppPINVOKE.CLP_getShadowPrices(swigCPtr, SWIGTYPE_p_p_double.getCPtr(dpP), SWIGTYPE_p_p_int.getCPtr(ipHd));
    if (MipCL140WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL140WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// m and n are int pointers, and the four pointer-to-pointer arguments receive native arrays. A
  /// pending native exception is rethrown after the call.
  /// </summary>
  public void whyLpInfeasible(SWIGTYPE_p_int m, SWIGTYPE_p_p_int ipRowHd, SWIGTYPE_p_p_double dpYctr, SWIGTYPE_p_int n, SWIGTYPE_p_p_int ipColHd, SWIGTYPE_p_p_double dpYbd) {
    MipCL140WrapperCppPINVOKE.CLP_whyLpInfeasible(swigCPtr, SWIGTYPE_p_int.getCPtr(m), SWIGTYPE_p_p_int.getCPtr(ipRowHd), SWIGTYPE_p_p_double.getCPtr(dpYctr), SWIGTYPE_p_int.getCPtr(n), SWIGTYPE_p_p_int.getCPtr(ipColHd), SWIGTYPE_p_p_double.getCPtr(dpYbd));
    if (MipCL140WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL140WrapperCppPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This stream overload checks for a pending exception, but the file-name overload below does
  /// not.
  /// </summary>
  public void showWhyLpInfeasible(SWIGTYPE_p_std__ostream arg0) {
    MipCL140WrapperCppPINVOKE.CLP_showWhyLpInfeasible__SWIG_0(swigCPtr, SWIGTYPE_p_std__ostream.getCPtr(arg0));
    if (MipCL140WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL140WrapperCppPINVOKE.SWIGPendingException.Retrieve();
  }

  public void showWhyLpInfeasible(string fileName) {
    MipCL140WrapperCppPINVOKE.CLP_showWhyLpInfeasible__SWIG_1(swigCPtr, fileName);
  }

  /// <summary>
  /// Fills its four output pointers like whyLpInfeasible and then checks for a pending exception.
  /// </summary>
  public void whyLpUnbounded(SWIGTYPE_p_int n, SWIGTYPE_p_p_double dpX, SWIGTYPE_p_p_double dpRay, SWIGTYPE_p_p_int ipColHd) {
    MipCL140WrapperCppPINVOKE.CLP_whyLpUnbounded(swigCPtr, SWIGTYPE_p_int.getCPtr(n), SWIGTYPE_p_p_double.getCPtr(dpX), SWIGTYPE_p_p_double.getCPtr(dpRay), SWIGTYPE_p_p_int.getCPtr(ipColHd));
    if (MipCL140WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL140WrapperCppPINVOKE.SWIGPendingException.Retrieve();
  }

  public void showWhyLpUnbounded(string fileName) {
    MipCL140WrapperCppPINVOKE.CLP_showWhyLpUnbounded(swigCPtr, fileName);
  }

  /// <summary>
  /// Virtual in both overloads; the one without a file name leaves the output target to the native
  /// side.
  /// </summary>
  public virtual void printSolution(string fileName) {
    MipCL140WrapperCppPINVOKE.CLP_printSolution__SWIG_0(swigCPtr, fileName);
  }

  public virtual void printSolution() {
    MipCL140WrapperCppPINVOKE.CLP_printSolution__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Shorter overloads drop varValues, then scaled.
  /// </summary>
  public void printRow(int i, bool scaled, bool varValues) {
    MipCL140WrapperCppPINVOKE.CLP_printRow__SWIG_0(swigCPtr, i, scaled, varValues);
  }

  public void printRow(int i, bool scaled) {
    MipCL140WrapperCppPINVOKE.CLP_printRow__SWIG_1(swigCPtr, i, scaled);
  }

  public void printRow(int i) {
    MipCL140WrapperCppPINVOKE.CLP_printRow__SWIG_2(swigCPtr, i);
  }

  /// <summary>
  /// Takes a row given by native arrays instead of an index into the matrix. The overload without
  /// side leaves it to native defaults.
  /// </summary>
  public void printCtr(int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, double b, bool side) {
    MipCL140WrapperCppPINVOKE.CLP_printCtr__SWIG_0(swigCPtr, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), b, side);
  }

  public void printCtr(int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, double b) {
    MipCL140WrapperCppPINVOKE.CLP_printCtr__SWIG_1(swigCPtr, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), b);
  }

  public void printColumn(int j) {
    MipCL140WrapperCppPINVOKE.CLP_printColumn(swigCPtr, j);
  }

  /// <summary>
  /// The overload without scaled leaves that choice to the native default.
  /// </summary>
  public void printMatrix(string fileName, bool scaled) {
    MipCL140WrapperCppPINVOKE.CLP_printMatrix__SWIG_0(swigCPtr, fileName, scaled);
  }

  public void printMatrix(string fileName) {
    MipCL140WrapperCppPINVOKE.CLP_printMatrix__SWIG_1(swigCPtr, fileName);
  }

  /// <summary>
  /// ALIGN_COLUMN is 17 = 16 | ALIGN_COLUMN_APPR (1), and ALIGN_ROW is 4352 = 4096 | ALIGN_ROW_APPR
  /// (256). Each exact value contains its APPR bit, so masking with the APPR member matches both.
  /// </summary>
  public enum enAlign {
    ALIGN_NONE = 0,
    ALIGN_COLUMN_APPR = 1,
    ALIGN_COLUMN = 17,
    ALIGN_ROW_APPR = 256,
    ALIGN_ROW = 4352
  }

  /// <summary>
  /// Each member is a distinct bit (1, 2, 4, 8, 16), so values can be combined with bitwise OR.
  /// </summary>
  public enum enCtrType {
    CTR_ATTACHED = 1,
    CTR_LEFT = 2,
    CTR_RIGHT = 4,
    CTR_EQ = 8,
    CTR_REF = 16
  }

  /// <summary>
  /// Values match the ints sent by setLPmethod and cast back by getCurrentLPmethod.
  /// </summary>
  public enum enLPmethod {
    AUTO_DETECT = 0,
    PRIME_SIMPLEX = 1,
    DUAL_SIMPLEX = 2
  }

  /// <summary>
  /// Cast to int by setLpPricingRule, so these numbers are what the native side receives.
  /// </summary>
  public enum enPricingRule {
    PRC_MOST_NEGATIVE = 0,
    PRC_PARTIAL = 1,
    PRC_STEEPEST_EDGE = 2
  }

  /// <summary>
  /// PROB_SOLVER_FLAGS is 252 = 4+8+16+32+64+128, every member except PROB_IN_MEMORY and
  /// PROB_PREPARED. ANDing a state with it keeps only those six bits; for example, 2|4|16 = 22
  /// masks to 20.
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

  public enum enRowColGenRule1 {
    ROW_GEN = 1,
    COL_GEN = 2,
    USER_SEP_PROC = 4
  }

  /// <summary>
  /// SCL_MINMAX through SCL_MAX_COLUMNS run 0..6, while NOT_SCALED stands apart at 127, outside
  /// that run.
  /// </summary>
  public enum enScaling {
    SCL_MINMAX = 0,
    SCL_IDEAL = 1,
    SCL_NO = 2,
    SCL_GM_ROWS = 3,
    SCL_GM_COLUMNS = 4,
    SCL_MAX_ROWS = 5,
    SCL_MAX_COLUMNS = 6,
    NOT_SCALED = 127
  }

  /// <summary>
  /// Cast to int by setLpSepRule and back by getSepRule.
  /// </summary>
  public enum enSepRule {
    SEP_MOST_VIOLATED = 0,
    SEP_ONLY_EQUATIONS = 1,
    SEP_PARTIAL = 2,
    SEP_STEEPEST_EDGE = 3
  }

  /// <summary>
  /// Based on uint because VAR_REF is 2147483648 = 1&lt;&lt;31, which does not fit in int. The
  /// others are 1&lt;&lt;28, 1&lt;&lt;29, 1&lt;&lt;30, 1&lt;&lt;24, 1&lt;&lt;25 and 1&lt;&lt;12,
  /// all distinct bits, so they OR together without overlap.
  /// </summary>
  public enum enVarType : uint {
    VAR_LEFT = 268435456u,
    VAR_RIGHT = 536870912u,
    VAR_FX = 1073741824u,
    VAR_REF = 2147483648u,
    VAR_LB_IMPL = 16777216u,
    VAR_UB_IMPL = 33554432u,
    VAR_INT = 4096u
  }

}

}
