namespace TELVOTOR.Modeling.Optimization.Solver.MipCL131.WrapperCsharp {

using System;

/// <summary>
/// MipCL linear programming problem
/// </summary>
public class CLP : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose frees the native object, so a wrapper built over a pointer
  /// owned elsewhere must pass false. The HandleRef ties the pointer to this instance, so the
  /// instance stays alive for the length of a native call that uses it.
  /// </summary>
  internal CLP(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle. Passing null where a CLP is expected therefore hands the
  /// native side a null pointer instead of throwing here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CLP obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object when the caller never disposed this instance. After an explicit
  /// Dispose, finalization is suppressed and this never runs.
  /// </summary>
  ~CLP() {
    Dispose();
  }

  /// <summary>
  /// Destructor
  /// </summary>
  public virtual void Dispose() {
    // The lock keeps the finalizer thread and an explicit Dispose from both reaching delete_CLP
    // for the same pointer. Ownership is cleared before the native delete, so a second Dispose
    // never deletes the pointer again.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MipCL131WrapperCppPINVOKE.delete_CLP(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so a non-owning
        // wrapper also stops referring to the native object once disposed. Any method called after
        // this passes a zero handle to the native side.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Suppressing finalization after the release keeps the finalizer from running Dispose a
      // second time. It has no further effect when Dispose is already running from the finalizer.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// a constant for the big unbounded values.
  /// </summary>
  public static double INF { 
    // The value is read from the native side on every access and is not cached in managed code.
    get {
      return MipCL131WrapperCppPINVOKE.CLP_INF_get();
    } 
  }

  /// <summary>
  /// a constant for the big unbounded values for variables.
  /// </summary>
  public static double VAR_INF { 
    get {
      return MipCL131WrapperCppPINVOKE.CLP_VAR_INF_get();
    } 
  }

  /// <summary>
  /// A constant for big bound values
  /// </summary>
  public static double MAX_BIG_M { 
    get {
      return MipCL131WrapperCppPINVOKE.CLP_MAX_BIG_M_get();
    } 
  }

  /// <summary>
  /// A scalar for internal use
  /// </summary>
  public static int SHIFT { 
    get {
      return MipCL131WrapperCppPINVOKE.CLP_SHIFT_get();
    } 
  }

  /// <summary>
  /// A constant for error messages
  /// </summary>
  public static string msgNoSolution { 
    get {
      return MipCL131WrapperCppPINVOKE.CLP_msgNoSolution_get();
    } 
  }

  /// <summary>
  /// A Warning message
  /// </summary>
  public string m_sWarningMsg { 
    // Both accessors go straight to the native member, so nothing about the message is held on the
    // managed side.
    set {
      MipCL131WrapperCppPINVOKE.CLP_m_sWarningMsg_set(swigCPtr, value);
    } 
    get {
      return MipCL131WrapperCppPINVOKE.CLP_m_sWarningMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Flag of primal feasibility
  /// </summary>
  public bool m_bPrimeFeasible { 
    set {
      MipCL131WrapperCppPINVOKE.CLP_m_bPrimeFeasible_set(swigCPtr, value);
    } 
    get {
      return MipCL131WrapperCppPINVOKE.CLP_m_bPrimeFeasible_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Flag of dual feasibility
  /// </summary>
  public bool m_bDualFeasible { 
    set {
      MipCL131WrapperCppPINVOKE.CLP_m_bDualFeasible_set(swigCPtr, value);
    } 
    get {
      return MipCL131WrapperCppPINVOKE.CLP_m_bDualFeasible_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Parameter to allow row scaling while scaling
  /// </summary>
  public bool m_bRowNorm { 
    set {
      MipCL131WrapperCppPINVOKE.CLP_m_bRowNorm_set(swigCPtr, value);
    } 
    get {
      return MipCL131WrapperCppPINVOKE.CLP_m_bRowNorm_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Parameter to allow column scaling while scaling
  /// </summary>
  public bool m_bColNorm { 
    set {
      MipCL131WrapperCppPINVOKE.CLP_m_bColNorm_set(swigCPtr, value);
    } 
    get {
      return MipCL131WrapperCppPINVOKE.CLP_m_bColNorm_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Opens a log stream
  /// </summary>
  public void openLogStream(string name) {
    MipCL131WrapperCppPINVOKE.CLP_openLogStream__SWIG_0(swigCPtr, name);
  }

  public void openLogStream() {
    MipCL131WrapperCppPINVOKE.CLP_openLogStream__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Sets the nearest-to-infinity value of a variable's bound in a CLP problem model
  /// </summary>
  public void setVarInf(double inf) {
    // Sets the per-model value that getVarInf returns. The static VAR_INF property is read from a
    // separate native value.
    MipCL131WrapperCppPINVOKE.CLP_setVarInf(swigCPtr, inf);
  }

  /// <summary>
  /// Gets VAR_INF value of a model
  /// </summary>
  public double getVarInf() {
    return MipCL131WrapperCppPINVOKE.CLP_getVarInf(swigCPtr);
  }

  /// <summary>
  /// Writes a string into a log information stream
  /// </summary>
  public void writeStrToLogStream(string str) {
    MipCL131WrapperCppPINVOKE.CLP_writeStrToLogStream(swigCPtr, str);
  }

  public void setProblemName(string name) {
    MipCL131WrapperCppPINVOKE.CLP_setProblemName(swigCPtr, name);
  }

  public void getProblemName(string name) {
    MipCL131WrapperCppPINVOKE.CLP_getProblemName(swigCPtr, name);
  }

  /// <summary>
  /// Sets the zero - absolute values less or equal to the "zero" are assumed to be 0.
  /// </summary>
  public void setZero(double zero) {
    MipCL131WrapperCppPINVOKE.CLP_setZero(swigCPtr, zero);
  }

  public double getZero() {
    return MipCL131WrapperCppPINVOKE.CLP_getZero(swigCPtr);
  }

  /// <summary>
  /// Sets the pivot tolerances
  /// </summary>
  public void setPivTol(double tolPiv, double relTolPiv, double goodPiv, double tolPivErr, double relTolPivErr) {
    MipCL131WrapperCppPINVOKE.CLP_setPivTol(swigCPtr, tolPiv, relTolPiv, goodPiv, tolPivErr, relTolPivErr);
  }

  public double getPivTol() {
    return MipCL131WrapperCppPINVOKE.CLP_getPivTol(swigCPtr);
  }

  public double getGoodPiv() {
    return MipCL131WrapperCppPINVOKE.CLP_getGoodPiv(swigCPtr);
  }

  public double getRelPivTol() {
    return MipCL131WrapperCppPINVOKE.CLP_getRelPivTol(swigCPtr);
  }

  public double getPivErrTol() {
    return MipCL131WrapperCppPINVOKE.CLP_getPivErrTol(swigCPtr);
  }

  public double getRelPivErrTol() {
    return MipCL131WrapperCppPINVOKE.CLP_getRelPivErrTol(swigCPtr);
  }

  /// <summary>
  /// Sets the variable tolerance
  /// </summary>
  public void setVarTol(double tol) {
    MipCL131WrapperCppPINVOKE.CLP_setVarTol(swigCPtr, tol);
  }

  public double getVarTol() {
    return MipCL131WrapperCppPINVOKE.CLP_getVarTol(swigCPtr);
  }

  /// <summary>
  /// Sets the constraint tolerance
  /// </summary>
  public virtual void setCtrTol(double tol) {
    MipCL131WrapperCppPINVOKE.CLP_setCtrTol(swigCPtr, tol);
  }

  public double getCtrTol() {
    return MipCL131WrapperCppPINVOKE.CLP_getCtrTol(swigCPtr);
  }

  public void setShadowPriceTol(double tol) {
    MipCL131WrapperCppPINVOKE.CLP_setShadowPriceTol(swigCPtr, tol);
  }

  public double getShadowPriceTol() {
    return MipCL131WrapperCppPINVOKE.CLP_getShadowPriceTol(swigCPtr);
  }

  /// <summary>
  /// Sets the reduced cost tolerance
  /// </summary>
  public void setRedCostTol(double tol) {
    MipCL131WrapperCppPINVOKE.CLP_setRedCostTol(swigCPtr, tol);
  }

  public double getRedCostTol() {
    return MipCL131WrapperCppPINVOKE.CLP_getRedCostTol(swigCPtr);
  }

  /// <summary>
  /// Set degenerate tolerance
  /// </summary>
  public void setDegenTol(double primeDegTol, double dualDegTol) {
    MipCL131WrapperCppPINVOKE.CLP_setDegenTol(swigCPtr, primeDegTol, dualDegTol);
  }

  public double getPrimeDegTol() {
    return MipCL131WrapperCppPINVOKE.CLP_getPrimeDegTol(swigCPtr);
  }

  public double getDualDegTol() {
    return MipCL131WrapperCppPINVOKE.CLP_getDualDegTol(swigCPtr);
  }

  /// <summary>
  /// Sets the variable violation threshold
  /// </summary>
  public void setVarViolatThreshold(double th) {
    MipCL131WrapperCppPINVOKE.CLP_setVarViolatThreshold(swigCPtr, th);
  }

  public double getVarViolatThreshold() {
    return MipCL131WrapperCppPINVOKE.CLP_getVarViolatThreshold(swigCPtr);
  }

  /// <summary>
  /// Sets the shadow price tolerance threshold
  /// </summary>
  public void setShadowPriceToleranceThreshold(double th) {
    MipCL131WrapperCppPINVOKE.CLP_setShadowPriceToleranceThreshold(swigCPtr, th);
  }

  /// <summary>
  /// Sets a problem scaling method
  /// </summary>
  public void setScaling(CLP.enScaling scalingMethod) {
    // The enum crosses to the native side as its integer value, so the member order of enScaling
    // must match the native numbering.
    MipCL131WrapperCppPINVOKE.CLP_setScaling(swigCPtr, (int)scalingMethod);
  }

  /// <summary>
  /// Switches off LP preprocessing
  /// </summary>
  public void preprocOff() {
    MipCL131WrapperCppPINVOKE.CLP_preprocOff(swigCPtr);
  }

  /// <summary>
  /// Returns the state of the LP information messages flag: on (==TRUE) or off (==FALSE)
  /// </summary>
  public bool lpInfoMsg() {
    return MipCL131WrapperCppPINVOKE.CLP_lpInfoMsg(swigCPtr);
  }

  /// <summary>
  /// Switches on (flag == TRUE) or off (flag == FALSE) the LP information messages flag
  /// </summary>
  public void switchLpInfoMsg(bool flag) {
    MipCL131WrapperCppPINVOKE.CLP_switchLpInfoMsg(swigCPtr, flag);
  }

  public void beSilent(bool flag) {
    MipCL131WrapperCppPINVOKE.CLP_beSilent__SWIG_0(swigCPtr, flag);
  }

  public void beSilent() {
    MipCL131WrapperCppPINVOKE.CLP_beSilent__SWIG_1(swigCPtr);
  }

  public bool isSilent() {
    return MipCL131WrapperCppPINVOKE.CLP_isSilent(swigCPtr);
  }

  public void setFrequencyForInfoMsg(int fr) {
    MipCL131WrapperCppPINVOKE.CLP_setFrequencyForInfoMsg(swigCPtr, fr);
  }

  /// <summary>
  /// Sets the primal and dual feasibility flags of the problem
  /// </summary>
  public void setOptFlags(bool primeFeasible, bool dualFeasible) {
    MipCL131WrapperCppPINVOKE.CLP_setOptFlags(swigCPtr, primeFeasible, dualFeasible);
  }

  /// <summary>
  /// Sets all objective coefficients at once
  /// </summary>
  /// <param name="dpC">an array of objective coefficients of structural variables</param>
  public void setObjective(SWIGTYPE_p_double dpC, bool sense, bool scale) {
    // dpC points to a native double array. The shorter overloads leave scale, and then sense, to
    // the native defaults.
    MipCL131WrapperCppPINVOKE.CLP_setObjective__SWIG_0(swigCPtr, SWIGTYPE_p_double.getCPtr(dpC), sense, scale);
  }

  public void setObjective(SWIGTYPE_p_double dpC, bool sense) {
    MipCL131WrapperCppPINVOKE.CLP_setObjective__SWIG_1(swigCPtr, SWIGTYPE_p_double.getCPtr(dpC), sense);
  }

  public void setObjective(SWIGTYPE_p_double dpC) {
    MipCL131WrapperCppPINVOKE.CLP_setObjective__SWIG_2(swigCPtr, SWIGTYPE_p_double.getCPtr(dpC));
  }

  /// <summary>
  /// Sets the objective by the i-th row
  /// </summary>
  public void setObjective(int i, bool sense) {
    // The objective is taken from row i rather than from an array of coefficients.
    MipCL131WrapperCppPINVOKE.CLP_setObjective__SWIG_3(swigCPtr, i, sense);
  }

  public void setObjective(int i) {
    MipCL131WrapperCppPINVOKE.CLP_setObjective__SWIG_4(swigCPtr, i);
  }

  /// <summary>
  /// Sets the objective sense
  /// </summary>
  public void setObjSense(bool sense) {
    MipCL131WrapperCppPINVOKE.CLP_setObjSense(swigCPtr, sense);
  }

  /// <summary>
  /// Gets the objective sense
  /// </summary>
  public bool getObjSense() {
    return MipCL131WrapperCppPINVOKE.CLP_getObjSense(swigCPtr);
  }

  /// <summary>
  /// Returns the number of variables in the problem.
  /// </summary>
  public int getVarNum() {
    return MipCL131WrapperCppPINVOKE.CLP_getVarNum(swigCPtr);
  }

  /// <summary>
  /// Returns the number of constraints in the problem.
  /// </summary>
  public int getCtrNum() {
    return MipCL131WrapperCppPINVOKE.CLP_getCtrNum(swigCPtr);
  }

  /// <summary>
  /// Gets the number of nonzero matrix elements
  /// </summary>
  public int getNonZerosNum() {
    return MipCL131WrapperCppPINVOKE.CLP_getNonZerosNum(swigCPtr);
  }

  /// <summary>
  /// Returns the row generation flag of the problem: is = TRUE if row generation is switched on and FALSE otherwise.
  /// </summary>
  public bool isRowGen() {
    return MipCL131WrapperCppPINVOKE.CLP_isRowGen(swigCPtr);
  }

  /// <summary>
  /// Returns the column/variable generation flag of the problem: is == TRUE if column generation is switched on and FALSE otherwise.
  /// </summary>
  public bool isColGen() {
    return MipCL131WrapperCppPINVOKE.CLP_isColGen(swigCPtr);
  }

  /// <summary>
  /// Both public constructors pass true, so the new instance owns its native object and Dispose or
  /// the finalizer deletes it.
  /// </summary>
  public CLP() : this(MipCL131WrapperCppPINVOKE.new_CLP__SWIG_0(), true) {
  }

  public CLP(string name) : this(MipCL131WrapperCppPINVOKE.new_CLP__SWIG_1(name), true) {
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax, int nMax, int nzMax) {
    // The shorter overloads drop trailing arguments from the right and leave them to the native
    // defaults. nzMax goes first, then nMax, mMax, bColGen and bRowGen in turn.
    MipCL131WrapperCppPINVOKE.CLP_openMatrix__SWIG_0(swigCPtr, m, n, nz, bRowGen, bColGen, mMax, nMax, nzMax);
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax, int nMax) {
    MipCL131WrapperCppPINVOKE.CLP_openMatrix__SWIG_1(swigCPtr, m, n, nz, bRowGen, bColGen, mMax, nMax);
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax) {
    MipCL131WrapperCppPINVOKE.CLP_openMatrix__SWIG_2(swigCPtr, m, n, nz, bRowGen, bColGen, mMax);
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen) {
    MipCL131WrapperCppPINVOKE.CLP_openMatrix__SWIG_3(swigCPtr, m, n, nz, bRowGen, bColGen);
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen) {
    MipCL131WrapperCppPINVOKE.CLP_openMatrix__SWIG_4(swigCPtr, m, n, nz, bRowGen);
  }

  public virtual void openMatrix(int m, int n, int nz) {
    MipCL131WrapperCppPINVOKE.CLP_openMatrix__SWIG_5(swigCPtr, m, n, nz);
  }

  public virtual void closeMatrix() {
    MipCL131WrapperCppPINVOKE.CLP_closeMatrix(swigCPtr);
  }

  /// <summary>
  /// Adds an empty (without any elements/coefficients) row/constraint to the matrix/problem
  /// </summary>
  public int addCtr(int hd, int type, double lhs, double rhs) {
    return MipCL131WrapperCppPINVOKE.CLP_addCtr(swigCPtr, hd, type, lhs, rhs);
  }

  public int addRow(int hd, int type, double lhs, double rhs, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, bool bSort) {
    return MipCL131WrapperCppPINVOKE.CLP_addRow__SWIG_0(swigCPtr, hd, type, lhs, rhs, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), bSort);
  }

  public int addRow(int hd, int type, double lhs, double rhs, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol) {
    return MipCL131WrapperCppPINVOKE.CLP_addRow__SWIG_1(swigCPtr, hd, type, lhs, rhs, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol));
  }

  public int safeAddRow(int hd, int type, double lhs, double rhs, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipCol, bool bSort) {
    int ret = MipCL131WrapperCppPINVOKE.CLP_safeAddRow__SWIG_0(swigCPtr, hd, type, lhs, rhs, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipCol), bSort);
    // The native call records an exception instead of throwing across the boundary. It is rethrown
    // here once the call returns, and the return value is then dropped. The double-pointer
    // arguments let the native side write through to the caller's array pointers.
    if (MipCL131WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL131WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int safeAddRow(int hd, int type, double lhs, double rhs, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipCol) {
    int ret = MipCL131WrapperCppPINVOKE.CLP_safeAddRow__SWIG_1(swigCPtr, hd, type, lhs, rhs, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipCol));
    if (MipCL131WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL131WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds an empty column/variable to a model
  /// </summary>
  public int addVar(int hd, int type, double cost, double l, double u) {
    return MipCL131WrapperCppPINVOKE.CLP_addVar(swigCPtr, hd, type, cost, l, u);
  }

  public int addColumn(int hd, int type, double cost, double l, double u, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipRow, bool bSort) {
    return MipCL131WrapperCppPINVOKE.CLP_addColumn__SWIG_0(swigCPtr, hd, type, cost, l, u, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipRow), bSort);
  }

  public int addColumn(int hd, int type, double cost, double l, double u, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipRow) {
    return MipCL131WrapperCppPINVOKE.CLP_addColumn__SWIG_1(swigCPtr, hd, type, cost, l, u, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipRow));
  }

  public int safeAddColumn(int hd, int type, double cost, double l, double u, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipRow, bool bSort) {
    int ret = MipCL131WrapperCppPINVOKE.CLP_safeAddColumn__SWIG_0(swigCPtr, hd, type, cost, l, u, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipRow), bSort);
    // Any exception pending from the native call is rethrown before the result is returned, as in
    // safeAddRow.
    if (MipCL131WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL131WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int safeAddColumn(int hd, int type, double cost, double l, double u, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipRow) {
    int ret = MipCL131WrapperCppPINVOKE.CLP_safeAddColumn__SWIG_1(swigCPtr, hd, type, cost, l, u, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipRow));
    if (MipCL131WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL131WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds one element into a matrix of a linear programming problem underlying into a CLP object
  /// </summary>
  public void addEntry(double val, int i, int j) {
    // i is the row index and j the column index, the same order that changeEntry uses.
    MipCL131WrapperCppPINVOKE.CLP_addEntry(swigCPtr, val, i, j);
  }

  /// <summary>
  /// Changes or adds a value of one matrix element in a linear programming problem underlying into a CLP object
  /// </summary>
  /// <param name="val">The new value of the element</param>
  /// <param name="i">The matrix row index</param>
  /// <param name="j">The matrix column index</param>
  public void changeEntry(double val, int i, int j) {
    MipCL131WrapperCppPINVOKE.CLP_changeEntry(swigCPtr, val, i, j);
  }

  /// <summary>
  /// Returns a number of non-zero elements in a given row for a linear programming problem underlying into a CLP object
  /// </summary>
  public int getRowSize(int i) {
    return MipCL131WrapperCppPINVOKE.CLP_getRowSize(swigCPtr, i);
  }

  /// <summary>
  /// Returns a number of non-zero elements in a given column for a linear programming problem underlying into a CLP object
  /// </summary>
  public int getColumnSize(int j) {
    return MipCL131WrapperCppPINVOKE.CLP_getColumnSize(swigCPtr, j);
  }

  public double getLHS(int i) {
    return MipCL131WrapperCppPINVOKE.CLP_getLHS(swigCPtr, i);
  }

  public double getRHS(int i) {
    return MipCL131WrapperCppPINVOKE.CLP_getRHS(swigCPtr, i);
  }

  public double getVarLoBound(int j) {
    return MipCL131WrapperCppPINVOKE.CLP_getVarLoBound(swigCPtr, j);
  }

  public double getVarUpBound(int j) {
    return MipCL131WrapperCppPINVOKE.CLP_getVarUpBound(swigCPtr, j);
  }

  public double getObjCoeff(int j) {
    return MipCL131WrapperCppPINVOKE.CLP_getObjCoeff(swigCPtr, j);
  }

  public void setObjCoeff(int j, double val) {
    MipCL131WrapperCppPINVOKE.CLP_setObjCoeff(swigCPtr, j, val);
  }

  /// <summary>
  /// Sets a pricing rule
  /// </summary>
  /// <param name="pricingRule">Possible pricing rules are PRC_MOST_NEGATIVE, PRC_PARTIAL and PRC_STEEPEST_EDGE</param>
  public void setLpPricingRule(CLP.enPricingRule pricingRule) {
    // The rule is passed as its integer value: 0, 1 or 2 in declaration order.
    MipCL131WrapperCppPINVOKE.CLP_setLpPricingRule(swigCPtr, (int)pricingRule);
  }

  /// <summary>
  /// Gets a pricing rule
  /// </summary>
  public CLP.enPricingRule getPricingRule() {
    // The native int is cast without a range check. A value outside the declared members yields an
    // enum value that has no name.
    return (CLP.enPricingRule)MipCL131WrapperCppPINVOKE.CLP_getPricingRule(swigCPtr);
  }

  /// <summary>
  /// Sets a separation rule
  /// </summary>
  /// <param name="sepRule">Possible values are SEP_MOST_VIOLATED, SEP_ONLY_EQUATIONS, SEP_PARTIAL, SEP_STEEPEST_EDGE</param>
  public void setLpSepRule(CLP.enSepRule sepRule) {
    MipCL131WrapperCppPINVOKE.CLP_setLpSepRule(swigCPtr, (int)sepRule);
  }

  /// <summary>
  /// Gets a separation rule
  /// </summary>
  public CLP.enSepRule getSepRule() {
    // As with getPricingRule, an out-of-range native value becomes an unnamed enSepRule.
    return (CLP.enSepRule)MipCL131WrapperCppPINVOKE.CLP_getSepRule(swigCPtr);
  }

  /// <summary>
  /// Sets the maximal # of pivots without reInverting B-matrix
  /// </summary>
  public void setMaxLuUpdateNum(int maxUpdateNum) {
    MipCL131WrapperCppPINVOKE.CLP_setMaxLuUpdateNum(swigCPtr, maxUpdateNum);
  }

  /// <summary>
  /// Sets the maximal # of candidates for column searching (simplex)
  /// </summary>
  public void setMaxCandNum(int maxCandNum) {
    MipCL131WrapperCppPINVOKE.CLP_setMaxCandNum(swigCPtr, maxCandNum);
  }

  public double getRowValue(int i, SWIGTYPE_p_double dpX) {
    return MipCL131WrapperCppPINVOKE.CLP_getRowValue(swigCPtr, i, SWIGTYPE_p_double.getCPtr(dpX));
  }

  /// <summary>
  /// Sets a preferred LP method
  /// </summary>
  /// <param name="method">The possible methods are AUTO_DETECT, PRIME_SIMPLEX and DUAL_SIMPLEX</param>
  public void setLPmethod(CLP.enLPmethod method) {
    MipCL131WrapperCppPINVOKE.CLP_setLPmethod(swigCPtr, (int)method);
  }

  /// <summary>
  /// Gets the currently selected LP method
  /// </summary>
  public CLP.enLPmethod getCurrentLPmethod() {
    // An out-of-range native value becomes an unnamed enLPmethod.
    return (CLP.enLPmethod)MipCL131WrapperCppPINVOKE.CLP_getCurrentLPmethod(swigCPtr);
  }

  /// <summary>
  /// Prepares the problem for solving
  /// </summary>
  public virtual bool prepare() {
    return MipCL131WrapperCppPINVOKE.CLP_prepare(swigCPtr);
  }

  public int primeSimplex(double upperBound, int maxItNum, int timeLimit, int degCheckInt, int degPrc) {
    // Each shorter overload drops trailing arguments from the right and leaves them to the native
    // defaults. primeSimplex() passes none at all.
    return MipCL131WrapperCppPINVOKE.CLP_primeSimplex__SWIG_0(swigCPtr, upperBound, maxItNum, timeLimit, degCheckInt, degPrc);
  }

  public int primeSimplex(double upperBound, int maxItNum, int timeLimit, int degCheckInt) {
    return MipCL131WrapperCppPINVOKE.CLP_primeSimplex__SWIG_1(swigCPtr, upperBound, maxItNum, timeLimit, degCheckInt);
  }

  public int primeSimplex(double upperBound, int maxItNum, int timeLimit) {
    return MipCL131WrapperCppPINVOKE.CLP_primeSimplex__SWIG_2(swigCPtr, upperBound, maxItNum, timeLimit);
  }

  public int primeSimplex(double upperBound, int maxItNum) {
    return MipCL131WrapperCppPINVOKE.CLP_primeSimplex__SWIG_3(swigCPtr, upperBound, maxItNum);
  }

  public int primeSimplex(double upperBound) {
    return MipCL131WrapperCppPINVOKE.CLP_primeSimplex__SWIG_4(swigCPtr, upperBound);
  }

  public int primeSimplex() {
    return MipCL131WrapperCppPINVOKE.CLP_primeSimplex__SWIG_5(swigCPtr);
  }

  public int dualSimplex(double lowerBound, int maxItNum, int timeLimit, bool needSol, bool inconsistSertificate, int degCheckInt, int degPrc) {
    // The shorter overloads drop degPrc first, then degCheckInt, inconsistSertificate, needSol,
    // timeLimit, maxItNum and lowerBound, each left to the native default.
    return MipCL131WrapperCppPINVOKE.CLP_dualSimplex__SWIG_0(swigCPtr, lowerBound, maxItNum, timeLimit, needSol, inconsistSertificate, degCheckInt, degPrc);
  }

  public int dualSimplex(double lowerBound, int maxItNum, int timeLimit, bool needSol, bool inconsistSertificate, int degCheckInt) {
    return MipCL131WrapperCppPINVOKE.CLP_dualSimplex__SWIG_1(swigCPtr, lowerBound, maxItNum, timeLimit, needSol, inconsistSertificate, degCheckInt);
  }

  public int dualSimplex(double lowerBound, int maxItNum, int timeLimit, bool needSol, bool inconsistSertificate) {
    return MipCL131WrapperCppPINVOKE.CLP_dualSimplex__SWIG_2(swigCPtr, lowerBound, maxItNum, timeLimit, needSol, inconsistSertificate);
  }

  public int dualSimplex(double lowerBound, int maxItNum, int timeLimit, bool needSol) {
    return MipCL131WrapperCppPINVOKE.CLP_dualSimplex__SWIG_3(swigCPtr, lowerBound, maxItNum, timeLimit, needSol);
  }

  public int dualSimplex(double lowerBound, int maxItNum, int timeLimit) {
    return MipCL131WrapperCppPINVOKE.CLP_dualSimplex__SWIG_4(swigCPtr, lowerBound, maxItNum, timeLimit);
  }

  public int dualSimplex(double lowerBound, int maxItNum) {
    return MipCL131WrapperCppPINVOKE.CLP_dualSimplex__SWIG_5(swigCPtr, lowerBound, maxItNum);
  }

  public int dualSimplex(double lowerBound) {
    return MipCL131WrapperCppPINVOKE.CLP_dualSimplex__SWIG_6(swigCPtr, lowerBound);
  }

  public int dualSimplex() {
    return MipCL131WrapperCppPINVOKE.CLP_dualSimplex__SWIG_7(swigCPtr);
  }

  /// <summary>
  /// Switches off the row generation flag of the problem.
  /// </summary>
  public void switchOffRowGen() {
    MipCL131WrapperCppPINVOKE.CLP_switchOffRowGen(swigCPtr);
  }

  /// <summary>
  /// Switches on the column/variable generation flag of the problem.
  /// </summary>
  public void switchOnColGen() {
    MipCL131WrapperCppPINVOKE.CLP_switchOnColGen(swigCPtr);
  }

  public void setVarBounds(int j, double l, double u) {
    MipCL131WrapperCppPINVOKE.CLP_setVarBounds(swigCPtr, j, l, u);
  }

  public void setVarLoBound(int j, double l) {
    MipCL131WrapperCppPINVOKE.CLP_setVarLoBound(swigCPtr, j, l);
  }

  public void setVarUpBound(int j, double u) {
    MipCL131WrapperCppPINVOKE.CLP_setVarUpBound(swigCPtr, j, u);
  }

  public void setVarFree(int j) {
    MipCL131WrapperCppPINVOKE.CLP_setVarFree(swigCPtr, j);
  }

  public void setCtrBounds(int i, double lhs, double rhs) {
    MipCL131WrapperCppPINVOKE.CLP_setCtrBounds(swigCPtr, i, lhs, rhs);
  }

  public void setLHS(int i, double lhs) {
    MipCL131WrapperCppPINVOKE.CLP_setLHS(swigCPtr, i, lhs);
  }

  public void setRHS(int i, double rhs) {
    MipCL131WrapperCppPINVOKE.CLP_setRHS(swigCPtr, i, rhs);
  }

  public void setCtrFree(int i) {
    MipCL131WrapperCppPINVOKE.CLP_setCtrFree(swigCPtr, i);
  }

  /// <summary>
  /// Resets the prepared state of the problem
  /// </summary>
  public virtual void reset() {
    MipCL131WrapperCppPINVOKE.CLP_reset(swigCPtr);
  }

  public virtual void optimize(int timeLimit, double gap, string solFileName) {
    // The shorter overloads leave solFileName, then gap, then timeLimit to the native defaults.
    MipCL131WrapperCppPINVOKE.CLP_optimize__SWIG_0(swigCPtr, timeLimit, gap, solFileName);
  }

  public virtual void optimize(int timeLimit, double gap) {
    MipCL131WrapperCppPINVOKE.CLP_optimize__SWIG_1(swigCPtr, timeLimit, gap);
  }

  public virtual void optimize(int timeLimit) {
    MipCL131WrapperCppPINVOKE.CLP_optimize__SWIG_2(swigCPtr, timeLimit);
  }

  public virtual void optimize() {
    MipCL131WrapperCppPINVOKE.CLP_optimize__SWIG_3(swigCPtr);
  }

  /// <summary>
  /// Returns TRUE if the problem was prepared for the optimization, FALSE otherwise
  /// </summary>
  public bool isPrepared() {
    return MipCL131WrapperCppPINVOKE.CLP_isPrepared(swigCPtr);
  }

  /// <summary>
  /// Returns TRUE if the problem has been solved, FALSE otherwise
  /// </summary>
  public bool isSolved() {
    return MipCL131WrapperCppPINVOKE.CLP_isSolved(swigCPtr);
  }

  /// <summary>
  /// Returns TRUE if a solution has been found, FALSE otherwise
  /// </summary>
  public virtual bool isSolution() {
    return MipCL131WrapperCppPINVOKE.CLP_isSolution(swigCPtr);
  }

  /// <summary>
  /// Returns TRUE if the LP problem has no feasible solution, FALSE otherwise
  /// </summary>
  public bool isLpInfeasible() {
    return MipCL131WrapperCppPINVOKE.CLP_isLpInfeasible(swigCPtr);
  }

  /// <summary>
  /// Returns TRUE if the current LP solution is unbounded, FALSE otherwise
  /// </summary>
  public bool isLpUnbounded() {
    return MipCL131WrapperCppPINVOKE.CLP_isLpUnbounded(swigCPtr);
  }

  /// <summary>
  /// Returns the current objective function value
  /// </summary>
  public double getObjVal() {
    return MipCL131WrapperCppPINVOKE.CLP_getObjVal(swigCPtr);
  }

  /// <summary>
  /// Returns the current values of variables
  /// </summary>
  /// <param name="dpX">the values of the variables</param>
  /// <param name="ipHd">the indices of the variables</param>
  public int getSolution(SWIGTYPE_p_p_double dpX, SWIGTYPE_p_p_int ipHd) {
    // The values and their indices come back through the double pointers. Any pending native
    // exception is rethrown before the count is returned.
    int ret = MipCL131WrapperCppPINVOKE.CLP_getSolution(swigCPtr, SWIGTYPE_p_p_double.getCPtr(dpX), SWIGTYPE_p_p_int.getCPtr(ipHd));
    if (MipCL131WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL131WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getReducedCosts(SWIGTYPE_p_p_double dpC, SWIGTYPE_p_p_int ipHd) {
    int ret = MipCL131WrapperCppPINVOKE.CLP_getReducedCosts(swigCPtr, SWIGTYPE_p_p_double.getCPtr(dpC), SWIGTYPE_p_p_int.getCPtr(ipHd));
    if (MipCL131WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL131WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getShadowPrices(SWIGTYPE_p_p_double dpP, SWIGTYPE_p_p_int ipHd) {
    int ret = MipCL131WrapperCppPINVOKE.CLP_getShadowPrices(swigCPtr, SWIGTYPE_p_p_double.getCPtr(dpP), SWIGTYPE_p_p_int.getCPtr(ipHd));
    if (MipCL131WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL131WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Helps to analyze LP infeasibility
  /// </summary>
  /// <param name="m">the number of rows in the returned subset</param>
  /// <param name="ipRowHd">the indices of the rows</param>
  /// <param name="dpYctr">the multipliers for the rows</param>
  /// <param name="n">the number of variables in the returned subset</param>
  /// <param name="ipColHd">the indices of the columns</param>
  /// <param name="dpYbd">the multipliers for the bounds over variables</param>
  public void whyLpInfeasible(SWIGTYPE_p_int m, SWIGTYPE_p_p_int ipRowHd, SWIGTYPE_p_p_double dpYctr, SWIGTYPE_p_int n, SWIGTYPE_p_p_int ipColHd, SWIGTYPE_p_p_double dpYbd) {
    // m and n are written through their pointers along with the row and column arrays. A pending
    // native exception is rethrown once the call returns.
    MipCL131WrapperCppPINVOKE.CLP_whyLpInfeasible(swigCPtr, SWIGTYPE_p_int.getCPtr(m), SWIGTYPE_p_p_int.getCPtr(ipRowHd), SWIGTYPE_p_p_double.getCPtr(dpYctr), SWIGTYPE_p_int.getCPtr(n), SWIGTYPE_p_p_int.getCPtr(ipColHd), SWIGTYPE_p_p_double.getCPtr(dpYbd));
    if (MipCL131WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL131WrapperCppPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Prints information about LP infeasibility
  /// </summary>
  public void showWhyLpInfeasible(SWIGTYPE_p_std__ostream arg0) {
    MipCL131WrapperCppPINVOKE.CLP_showWhyLpInfeasible__SWIG_0(swigCPtr, SWIGTYPE_p_std__ostream.getCPtr(arg0));
    if (MipCL131WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL131WrapperCppPINVOKE.SWIGPendingException.Retrieve();
  }

  public void showWhyLpInfeasible(string fileName) {
    MipCL131WrapperCppPINVOKE.CLP_showWhyLpInfeasible__SWIG_1(swigCPtr, fileName);
  }

  /// <summary>
  /// Helps to analyze LP unboundedness
  /// </summary>
  public void whyLpUnbounded(SWIGTYPE_p_int n, SWIGTYPE_p_p_double dpX, SWIGTYPE_p_p_double dpRay, SWIGTYPE_p_p_int ipColHd) {
    MipCL131WrapperCppPINVOKE.CLP_whyLpUnbounded(swigCPtr, SWIGTYPE_p_int.getCPtr(n), SWIGTYPE_p_p_double.getCPtr(dpX), SWIGTYPE_p_p_double.getCPtr(dpRay), SWIGTYPE_p_p_int.getCPtr(ipColHd));
    if (MipCL131WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL131WrapperCppPINVOKE.SWIGPendingException.Retrieve();
  }

  public void showWhyLpUnbounded(string fileName) {
    MipCL131WrapperCppPINVOKE.CLP_showWhyLpUnbounded(swigCPtr, fileName);
  }

  /// <summary>
  /// Prints the current solution into a solution file.
  /// </summary>
  public virtual void printSolution(string fileName) {
    MipCL131WrapperCppPINVOKE.CLP_printSolution__SWIG_0(swigCPtr, fileName);
  }

  public virtual void printSolution() {
    MipCL131WrapperCppPINVOKE.CLP_printSolution__SWIG_1(swigCPtr);
  }

  public void printRow(int i, bool scaled, bool varValues) {
    // The shorter overloads leave varValues, and then scaled, to the native defaults.
    MipCL131WrapperCppPINVOKE.CLP_printRow__SWIG_0(swigCPtr, i, scaled, varValues);
  }

  public void printRow(int i, bool scaled) {
    MipCL131WrapperCppPINVOKE.CLP_printRow__SWIG_1(swigCPtr, i, scaled);
  }

  public void printRow(int i) {
    MipCL131WrapperCppPINVOKE.CLP_printRow__SWIG_2(swigCPtr, i);
  }

  public void printCtr(int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, double b, bool side) {
    MipCL131WrapperCppPINVOKE.CLP_printCtr__SWIG_0(swigCPtr, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), b, side);
  }

  public void printCtr(int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, double b) {
    MipCL131WrapperCppPINVOKE.CLP_printCtr__SWIG_1(swigCPtr, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), b);
  }

  public void printColumn(int j) {
    MipCL131WrapperCppPINVOKE.CLP_printColumn(swigCPtr, j);
  }

  public void printMatrix(string fileName, bool scaled) {
    // The one-argument overload leaves scaled to the native default.
    MipCL131WrapperCppPINVOKE.CLP_printMatrix__SWIG_0(swigCPtr, fileName, scaled);
  }

  public void printMatrix(string fileName) {
    MipCL131WrapperCppPINVOKE.CLP_printMatrix__SWIG_1(swigCPtr, fileName);
  }

  /// <summary>
  /// Type of alignment of columns in prepared problem
  /// </summary>
  public enum enAlign {
    ALIGN_NONE = 0,
    ALIGN_COLUMN_APPR,
    /// <summary>
    /// ALIGN_COLUMN is 1 | 0x11 = 0x11 (17), so it includes the ALIGN_COLUMN_APPR bit. A test for
    /// that bit alone therefore also matches ALIGN_COLUMN.
    /// </summary>
    ALIGN_COLUMN = ALIGN_COLUMN_APPR | 0x11,
    ALIGN_ROW_APPR = 0x100,
    /// <summary>
    /// ALIGN_ROW is 0x100 | 0x1100 = 0x1100 (4352), which likewise includes the ALIGN_ROW_APPR bit.
    /// The column values use bits 0 and 4 and the row values use bits 8 and 12, so a row setting
    /// and a column setting can be OR-ed together.
    /// </summary>
    ALIGN_ROW = ALIGN_ROW_APPR | 0x1100
  }

  /// <summary>
  /// Types of constraints
  /// </summary>
  public enum enCtrType {
    /// <summary>
    /// Each constraint type is a distinct single bit, so types can be OR-ed together and tested
    /// with a mask.
    /// </summary>
    CTR_ATTACHED = 0x1,
    CTR_LEFT = 0x2,
    CTR_RIGHT = 0x4,
    CTR_EQ = 0x8,
    CTR_REF = 0x10
  }

  /// <summary>
  /// Type of LP algorithm
  /// </summary>
  public enum enLPmethod {
    AUTO_DETECT = 0,
    PRIME_SIMPLEX,
    DUAL_SIMPLEX
  }

  /// <summary>
  /// Pricing rule in LP solution algorithm
  /// </summary>
  public enum enPricingRule {
    PRC_MOST_NEGATIVE = 0,
    PRC_PARTIAL,
    PRC_STEEPEST_EDGE
  }

  /// <summary>
  /// Flags for the problem state
  /// </summary>
  public enum enProbState {
    /// <summary>
    /// Each state is a single bit, so one state value can carry several at once. For example, 0x1 |
    /// 0x2 | 0x4 = 0x7 means in memory, prepared and solved.
    /// </summary>
    PROB_IN_MEMORY = 0x1,
    PROB_PREPARED = 0x2,
    PROB_SOLVED = 0x4,
    PROB_SOLUTION = 0x8,
    PROB_OPTIMAL = 0x10,
    PROB_INFEASIBLE = 0x20,
    PROB_TIME_LIMIT = 0x40,
    PROB_GAP_LIMIT = 0x80,
    /// <summary>
    /// 0xFC is 0x04 | 0x08 | 0x10 | 0x20 | 0x40 | 0x80, which covers every bit from PROB_SOLVED
    /// through PROB_GAP_LIMIT. Masking a state with ~0xFC keeps only PROB_IN_MEMORY and
    /// PROB_PREPARED.
    /// </summary>
    PROB_SOLVER_FLAGS = 0xFC
  }

  public enum enRowColGenRule1 {
    /// <summary>
    /// Distinct single bits that can be combined in one value.
    /// </summary>
    ROW_GEN = 0x1,
    COL_GEN = 0x2,
    USER_SEP_PROC = 0x4
  }

  public enum enScaling {
    SCL_MINMAX = 0,
    SCL_IDEAL,
    SCL_NO,
    SCL_GM_ROWS,
    SCL_GM_COLUMNS,
    SCL_MAX_ROWS,
    SCL_MAX_COLUMNS,
    /// <summary>
    /// NOT_SCALED is 0x7F (127), which stands apart from the sequential method values 0 through 6.
    /// </summary>
    NOT_SCALED = 0x7F
  }

  /// <summary>
  /// Separation rule
  /// </summary>
  public enum enSepRule {
    SEP_MOST_VIOLATED = 0,
    SEP_ONLY_EQUATIONS,
    SEP_PARTIAL,
    SEP_STEEPEST_EDGE
  }

  /// <summary>
  /// Types of variables
  /// </summary>
  public enum enVarType : uint {
    /// <summary>
    /// The underlying type is uint because VAR_REF is 0x80000000, which is above int.MaxValue; cast
    /// to int it becomes -2147483648. The bound flags sit at 0x10000000 to 0x80000000, the
    /// implied-bound flags at 0x1000000 and 0x2000000, and VAR_INT at 0x1000. None of these
    /// overlap, so they can be OR-ed together. addVar and addColumn take the type as int, so a
    /// combination that includes VAR_REF needs an unchecked cast.
    /// </summary>
    VAR_LEFT = 0x10000000,
    VAR_RIGHT = 0x20000000,
    VAR_FX = 0x40000000,
    VAR_REF = 0x80000000,
    VAR_LB_IMPL = 0x1000000,
    VAR_UB_IMPL = 0x2000000,
    VAR_INT = 0x1000
  }
}

}
