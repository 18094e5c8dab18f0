/*
 * Exposes a native linear-programming object to C#: each CLP instance holds a handle to a native
 * object, and every method forwards its arguments with that handle to a matching static entry
 * point on MipCL213WrapperCppPINVOKE, returning the result unchanged. The handle and an ownership
 * flag are the only state kept on the C# side. Settings, the matrix, status and solution data all
 * live in the native object and are fetched again on every call. The members cover building a
 * model (openMatrix, addCtr, addVar, addRow, addColumn, addEntry, closeMatrix), solving it
 * (prepare, primeSimplex, dualSimplex, optimize) and reading results. The wrapper itself enforces
 * no call order, and only some calls rethrow a pending native error as a C# exception.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL213.WrapperCsharp {

/// <summary>
/// Disposable wrapper around one native object. The finalizer and Dispose share one release path,
/// so the native object is freed at most once, whichever runs first.
/// </summary>
public class CLP : System.IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the garbage collector keeps the wrapper alive
  /// until a P/Invoke call using the handle returns. Dispose replaces it with a zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is false for pointers passed in
  /// without ownership, and Dispose clears it before deleting.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used for pointers that come back from native code. Passing cMemoryOwn false makes Dispose drop
  /// the handle without deleting the native object.
  /// </summary>
  internal CLP(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle instead of throwing, so native entry points receive a
  /// null pointer for a missing object.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(CLP obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CLP() {
    Dispose();
  }

  /// <summary>
  /// Serialized on this instance; no other member takes this lock. Trace of two calls on an owned
  /// object: the first clears ownership, deletes the native object and zeroes the handle; the
  /// second finds a zero handle and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete call, so the native object cannot be deleted a
          // second time from this wrapper even if the delete throws.
          swigCMemOwn = false;
          MipCL213WrapperCppPINVOKE.delete_CLP(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the release block, including for
        // non-owning wrappers.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Runs on every call, even when the handle was already zero.
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static constants are fetched from native code on every access rather than cached in C#.
  /// </summary>
  public static double INF {
    get {
      return MipCL213WrapperCppPINVOKE.CLP_INF_get();
    } 
  }

  public static double VAR_INF {
    get {
      return MipCL213WrapperCppPINVOKE.CLP_VAR_INF_get();
    } 
  }

  public static double MAX_BIG_M {
    get {
      return MipCL213WrapperCppPINVOKE.CLP_MAX_BIG_M_get();
    } 
  }

  public static int SHIFT {
    get {
      return MipCL213WrapperCppPINVOKE.CLP_SHIFT_get();
    } 
  }

  /// <summary>
  /// Passed to native code as an int through setScaling. NOT_SCALED (127) and SCL_MIN_EXP (-15) lie
  /// outside the 0 to 6 range of the other members, so -15 crosses as a negative int.
  /// </summary>
  public enum enScaling {
    SCL_MINMAX = 0,
    SCL_IDEAL = 1,
    SCL_NO = 2,
    SCL_GM_ROWS = 3,
    SCL_GM_COLUMNS = 4,
    SCL_MAX_ROWS = 5,
    SCL_MAX_COLUMNS = 6,
    NOT_SCALED = 127,
    SCL_MIN_EXP = -15
  }

  /// <summary>
  /// Members are single distinct bits (1, 2, 4), so they can be OR'ed without overlap: ROW_GEN |
  /// COL_GEN gives 3. No method in this class takes this type.
  /// </summary>
  public enum enRowColGenRule1 {
    ROW_GEN = 1,
    COL_GEN = 2,
    SEP_PROC = 4
  }

  /// <summary>
  /// Single-bit status values (1 through 512) that can be OR'ed together. No method here returns
  /// this type; status is read through the boolean is... queries instead.
  /// </summary>
  public enum enProbState {
    PROB_IN_MEMORY = 1,
    PROB_PREPARED = 2,
    PROB_SOLVED = 4,
    PROB_SOLUTION = 8,
    PROB_OPTIMAL = 16,
    PROB_INFEASIBLE = 32,
    PROB_UNBOUNDED = 64,
    PROB_TIME_LIMIT = 128,
    PROB_IT_LIMIT = 256,
    PROB_GAP_LIMIT = 512,
    /// <summary>
    /// 764 is 4+8+16+32+64+128+512. It covers PROB_SOLVED through PROB_TIME_LIMIT plus
    /// PROB_GAP_LIMIT, and leaves out PROB_IN_MEMORY, PROB_PREPARED and PROB_IT_LIMIT (256).
    /// </summary>
    PROB_SOLVER_FLAGS = 764
  }

  /// <summary>
  /// The underlying type is uint because VAR_REF (0x80000000) exceeds int.MaxValue. addVar and
  /// addColumn take the type as uint. Example: (uint)(VAR_INT | VAR_LEFT) gives 0x10001000.
  /// </summary>
  public enum enVarType : uint {
    VAR_LEFT = 0x10000000,
    VAR_RIGHT = 0x20000000,
    VAR_FX = 0x40000000,
    VAR_REF = 0x80000000,
    VAR_LB_IMPL = 0x1000000,
    VAR_UB_IMPL = 0x2000000,
    VAR_NOT_MOD = 0x4000000,
    VAR_INT = 0x00001000
  }

  /// <summary>
  /// The underlying type is uint because CTR_STRONG_CUT (0x80000000) does not fit in int. addCtr
  /// and addRow take the type as uint. Example: CTR_LEFT | CTR_RIGHT gives 6.
  /// </summary>
  public enum enCtrType : uint {
    CTR_ATTACHED = 0x00001,
    CTR_LEFT = 0x00002,
    CTR_RIGHT = 0x00004,
    CTR_EQ = 0x00008,
    CTR_REF = 0x00010,
    CTR_STRONG_CUT = 0x80000000
  }

  /// <summary>
  /// Sent as an int by setLpPricingRule. getPricingRule casts the native int back, and in C# an int
  /// matching no member still converts without error.
  /// </summary>
  public enum enPricingRule {
    PRC_MOST_NEGATIVE = 0,
    PRC_STEEPEST_EDGE = 1
  }

  /// <summary>
  /// Round-trips as an int through setLpSepRule and getSepRule, with the same unchecked cast back.
  /// </summary>
  public enum enSepRule {
    SEP_MOST_VIOLATED = 0,
    SEP_ONLY_EQUATIONS = 1,
    SEP_STEEPEST_EDGE = 2
  }

  /// <summary>
  /// Round-trips as an int through setLPmethod and getCurrentLPmethod. A value matching no member
  /// is returned as an unnamed enum value.
  /// </summary>
  public enum enLPmethod {
    AUTO_DETECT = 0,
    PRIME_SIMPLEX = 1,
    DUAL_SIMPLEX = 2
  }

  /// <summary>
  /// Each read or write crosses to a field of the native object. Nothing is cached here, so a value
  /// changed natively, for example during a solve, shows on the next read.
  /// </summary>
  public string m_sWarningMsg {
    set {
      MipCL213WrapperCppPINVOKE.CLP_m_sWarningMsg_set(swigCPtr, value);
    } 
    get {
      return MipCL213WrapperCppPINVOKE.CLP_m_sWarningMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Also written, together with m_bDualFeasible, in a single call by setOptFlags.
  /// </summary>
  public bool m_bPrimeFeasible {
    set {
      MipCL213WrapperCppPINVOKE.CLP_m_bPrimeFeasible_set(swigCPtr, value);
    } 
    get {
      return MipCL213WrapperCppPINVOKE.CLP_m_bPrimeFeasible_get(swigCPtr);
    } 
  }

  public bool m_bDualFeasible {
    set {
      MipCL213WrapperCppPINVOKE.CLP_m_bDualFeasible_set(swigCPtr, value);
    } 
    get {
      return MipCL213WrapperCppPINVOKE.CLP_m_bDualFeasible_get(swigCPtr);
    } 
  }

  public bool m_bRowNorm {
    set {
      MipCL213WrapperCppPINVOKE.CLP_m_bRowNorm_set(swigCPtr, value);
    } 
    get {
      return MipCL213WrapperCppPINVOKE.CLP_m_bRowNorm_get(swigCPtr);
    } 
  }

  public bool m_bColNorm {
    set {
      MipCL213WrapperCppPINVOKE.CLP_m_bColNorm_set(swigCPtr, value);
    } 
    get {
      return MipCL213WrapperCppPINVOKE.CLP_m_bColNorm_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Static and read-only; the string is marshalled from native code on each access.
  /// </summary>
  public static string msgNoSolution {
    get {
      return MipCL213WrapperCppPINVOKE.CLP_msgNoSolution_get();
    } 
  }

  /// <summary>
  /// The full forms contain the approximate bit: ALIGN_COLUMN is 0x0011 and includes
  /// ALIGN_COLUMN_APPR (0x0001), and ALIGN_ROW is 0x1100 and includes ALIGN_ROW_APPR (0x0100). A
  /// test for the approximate bit therefore also matches the full form. No method here takes this
  /// type.
  /// </summary>
  public enum enAlign {
    ALIGN_NONE = 0,
    ALIGN_COLUMN_APPR = 0x0001,
    ALIGN_COLUMN = 0x0001 + 0x0010,
    ALIGN_ROW_APPR = 0x0100,
    ALIGN_ROW = 0x0100 + 0x1000
  }

  /// <summary>
  /// Returned as long, the same type as the timeToStop and timeLimit arguments of the solve
  /// methods.
  /// </summary>
  public long getStartTime() {
    return MipCL213WrapperCppPINVOKE.CLP_getStartTime(swigCPtr);
  }

  public long getSolTime() {
    return MipCL213WrapperCppPINVOKE.CLP_getSolTime(swigCPtr);
  }

  public bool isCLP() {
    return MipCL213WrapperCppPINVOKE.CLP_isCLP(swigCPtr);
  }

  /// <summary>
  /// The parameterless overload below calls a separate native entry point, so the log target it
  /// opens is decided natively.
  /// </summary>
  public void openLogStream(string name) {
    MipCL213WrapperCppPINVOKE.CLP_openLogStream__SWIG_0(swigCPtr, name);
  }

  public void openLogStream() {
    MipCL213WrapperCppPINVOKE.CLP_openLogStream__SWIG_1(swigCPtr);
  }

  public void setVarInf(double inf) {
    MipCL213WrapperCppPINVOKE.CLP_setVarInf(swigCPtr, inf);
  }

  public double getVarInf() {
    return MipCL213WrapperCppPINVOKE.CLP_getVarInf(swigCPtr);
  }

  /// <summary>
  /// The string is marshalled to native code on each call, with no buffering on the C# side.
  /// </summary>
  public void writeStrToLogStream(string str) {
    MipCL213WrapperCppPINVOKE.CLP_writeStrToLogStream(swigCPtr, str);
  }

  public void setProblemName(string name) {
    MipCL213WrapperCppPINVOKE.CLP_setProblemName(swigCPtr, name);
  }

  public void getProblemName(string name) {
    MipCL213WrapperCppPINVOKE.CLP_getProblemName(swigCPtr, name);
  }

  /// <summary>
  /// One of several tolerance pairs in this class, each a setter forwarding a double and a getter
  /// reading it back.
  /// </summary>
  public void setZero(double zero) {
    MipCL213WrapperCppPINVOKE.CLP_setZero(swigCPtr, zero);
  }

  public double getZero() {
    return MipCL213WrapperCppPINVOKE.CLP_getZero(swigCPtr);
  }

  /// <summary>
  /// Sets five pivot tolerances in one call. No combined getter exists; the separate getters that
  /// follow return the values one at a time.
  /// </summary>
  public void setPivTol(double tolPiv, double relTolPiv, double goodPiv, double tolPivErr, double relTolPivErr) {
    MipCL213WrapperCppPINVOKE.CLP_setPivTol(swigCPtr, tolPiv, relTolPiv, goodPiv, tolPivErr, relTolPivErr);
  }

  public double getPivTol() {
    return MipCL213WrapperCppPINVOKE.CLP_getPivTol(swigCPtr);
  }

  public double getGoodPiv() {
    return MipCL213WrapperCppPINVOKE.CLP_getGoodPiv(swigCPtr);
  }

  public double getRelPivTol() {
    return MipCL213WrapperCppPINVOKE.CLP_getRelPivTol(swigCPtr);
  }

  public double getPivErrTol() {
    return MipCL213WrapperCppPINVOKE.CLP_getPivErrTol(swigCPtr);
  }

  public double getRelPivErrTol() {
    return MipCL213WrapperCppPINVOKE.CLP_getRelPivErrTol(swigCPtr);
  }

  public void setVarTol(double tol) {
    MipCL213WrapperCppPINVOKE.CLP_setVarTol(swigCPtr, tol);
  }

  public double getVarTol() {
    return MipCL213WrapperCppPINVOKE.CLP_getVarTol(swigCPtr);
  }

  /// <summary>
  /// Unlike the other tolerance setters this one is virtual, so a derived class override replaces
  /// it for C# callers.
  /// </summary>
  public virtual void setCtrTol(double tol) {
    MipCL213WrapperCppPINVOKE.CLP_setCtrTol(swigCPtr, tol);
  }

  public double getCtrTol() {
    return MipCL213WrapperCppPINVOKE.CLP_getCtrTol(swigCPtr);
  }

  public void setShadowPriceTol(double tol) {
    MipCL213WrapperCppPINVOKE.CLP_setShadowPriceTol(swigCPtr, tol);
  }

  public double getShadowPriceTol() {
    return MipCL213WrapperCppPINVOKE.CLP_getShadowPriceTol(swigCPtr);
  }

  public void setRedCostTol(double tol) {
    MipCL213WrapperCppPINVOKE.CLP_setRedCostTol(swigCPtr, tol);
  }

  public double getRedCostTol() {
    return MipCL213WrapperCppPINVOKE.CLP_getRedCostTol(swigCPtr);
  }

  /// <summary>
  /// Takes both degeneracy tolerances at once; getPrimeDegTol and getDualDegTol read them back
  /// separately.
  /// </summary>
  public void setDegenTol(double primeDegTol, double dualDegTol) {
    MipCL213WrapperCppPINVOKE.CLP_setDegenTol(swigCPtr, primeDegTol, dualDegTol);
  }

  public double getPrimeDegTol() {
    return MipCL213WrapperCppPINVOKE.CLP_getPrimeDegTol(swigCPtr);
  }

  public double getDualDegTol() {
    return MipCL213WrapperCppPINVOKE.CLP_getDualDegTol(swigCPtr);
  }

  public void setVarViolatThreshold(double th) {
    MipCL213WrapperCppPINVOKE.CLP_setVarViolatThreshold(swigCPtr, th);
  }

  public double getVarViolatThreshold() {
    return MipCL213WrapperCppPINVOKE.CLP_getVarViolatThreshold(swigCPtr);
  }

  /// <summary>
  /// This class has no matching getter for this threshold.
  /// </summary>
  public void setShadowPriceToleranceThreshold(double th) {
    MipCL213WrapperCppPINVOKE.CLP_setShadowPriceToleranceThreshold(swigCPtr, th);
  }

  /// <summary>
  /// The enum is cast to int, so SCL_MIN_EXP arrives as -15 and NOT_SCALED as 127.
  /// </summary>
  public void setScaling(CLP.enScaling scalingMethod) {
    MipCL213WrapperCppPINVOKE.CLP_setScaling(swigCPtr, (int)scalingMethod);
  }

  public void preprocOff() {
    MipCL213WrapperCppPINVOKE.CLP_preprocOff(swigCPtr);
  }

  public bool lpInfoMsg() {
    return MipCL213WrapperCppPINVOKE.CLP_lpInfoMsg(swigCPtr);
  }

  public void switchLpInfoMsg(bool flag) {
    MipCL213WrapperCppPINVOKE.CLP_switchLpInfoMsg(swigCPtr, flag);
  }

  /// <summary>
  /// The flagless overload below reaches a different native entry point, and its effect is decided
  /// natively.
  /// </summary>
  public void beSilent(bool flag) {
    MipCL213WrapperCppPINVOKE.CLP_beSilent__SWIG_0(swigCPtr, flag);
  }

  public void beSilent() {
    MipCL213WrapperCppPINVOKE.CLP_beSilent__SWIG_1(swigCPtr);
  }

  public bool isSilent() {
    return MipCL213WrapperCppPINVOKE.CLP_isSilent(swigCPtr);
  }

  public void setFrequencyForInfoMsg(int fr) {
    MipCL213WrapperCppPINVOKE.CLP_setFrequencyForInfoMsg(swigCPtr, fr);
  }

  /// <summary>
  /// Writes both feasibility flags together. The m_bPrimeFeasible and m_bDualFeasible properties
  /// expose the same pair one at a time.
  /// </summary>
  public void setOptFlags(bool primeFeasible, bool dualFeasible) {
    MipCL213WrapperCppPINVOKE.CLP_setOptFlags(swigCPtr, primeFeasible, dualFeasible);
  }

  /// <summary>
  /// Takes the objective coefficients as a native double pointer. The shorter overloads call
  /// separate entry points, so omitted sense and scale values come from the native side.
  /// </summary>
  public void setObjective(SWIGTYPE_p_double dpC, bool sense, bool scale) {
    MipCL213WrapperCppPINVOKE.CLP_setObjective__SWIG_0(swigCPtr, SWIGTYPE_p_double.getCPtr(dpC), sense, scale);
  }

  public void setObjective(SWIGTYPE_p_double dpC, bool sense) {
    MipCL213WrapperCppPINVOKE.CLP_setObjective__SWIG_1(swigCPtr, SWIGTYPE_p_double.getCPtr(dpC), sense);
  }

  public void setObjective(SWIGTYPE_p_double dpC) {
    MipCL213WrapperCppPINVOKE.CLP_setObjective__SWIG_2(swigCPtr, SWIGTYPE_p_double.getCPtr(dpC));
  }

  /// <summary>
  /// Selects the objective by an int index i instead of passing a coefficient array.
  /// </summary>
  public void setObjective(int i, bool sense) {
    MipCL213WrapperCppPINVOKE.CLP_setObjective__SWIG_3(swigCPtr, i, sense);
  }

  public void setObjective(int i) {
    MipCL213WrapperCppPINVOKE.CLP_setObjective__SWIG_4(swigCPtr, i);
  }

  public void setObjSense(bool sense) {
    MipCL213WrapperCppPINVOKE.CLP_setObjSense(swigCPtr, sense);
  }

  public bool getObjSense() {
    return MipCL213WrapperCppPINVOKE.CLP_getObjSense(swigCPtr);
  }

  public int getVarNum() {
    return MipCL213WrapperCppPINVOKE.CLP_getVarNum(swigCPtr);
  }

  public int getCtrNum() {
    return MipCL213WrapperCppPINVOKE.CLP_getCtrNum(swigCPtr);
  }

  public int getNonZerosNum() {
    return MipCL213WrapperCppPINVOKE.CLP_getNonZerosNum(swigCPtr);
  }

  public bool isRowGen() {
    return MipCL213WrapperCppPINVOKE.CLP_isRowGen(swigCPtr);
  }

  public bool isColGen() {
    return MipCL213WrapperCppPINVOKE.CLP_isColGen(swigCPtr);
  }

  /// <summary>
  /// Creates and owns a new native object; Dispose or the finalizer deletes it.
  /// </summary>
  public CLP() : this(MipCL213WrapperCppPINVOKE.new_CLP__SWIG_0(), true) {
  }

  public CLP(string name) : this(MipCL213WrapperCppPINVOKE.new_CLP__SWIG_1(name), true) {
  }

  /// <summary>
  /// Copies another instance for the given thread. A null other passes a zero handle. If the
  /// pending-exception check throws, the object already exists with its finalizer registered, so a
  /// non-zero handle it received is released through Dispose at finalization.
  /// </summary>
  public CLP(CLP other, int thread) : this(MipCL213WrapperCppPINVOKE.new_CLP__SWIG_2(CLP.getCPtr(other), thread), true) {
    if (MipCL213WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL213WrapperCppPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sizes the matrix from m, n and nz, with mMax, nMax and nzMax as further limits. Each shorter
  /// overload calls its own native entry point, leaving the missing arguments to native code.
  /// </summary>
  public virtual void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax, int nMax, int nzMax) {
    MipCL213WrapperCppPINVOKE.CLP_openMatrix__SWIG_0(swigCPtr, m, n, nz, bRowGen, bColGen, mMax, nMax, nzMax);
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax, int nMax) {
    MipCL213WrapperCppPINVOKE.CLP_openMatrix__SWIG_1(swigCPtr, m, n, nz, bRowGen, bColGen, mMax, nMax);
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax) {
    MipCL213WrapperCppPINVOKE.CLP_openMatrix__SWIG_2(swigCPtr, m, n, nz, bRowGen, bColGen, mMax);
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen) {
    MipCL213WrapperCppPINVOKE.CLP_openMatrix__SWIG_3(swigCPtr, m, n, nz, bRowGen, bColGen);
  }

  public virtual void openMatrix(int m, int n, int nz, bool bRowGen) {
    MipCL213WrapperCppPINVOKE.CLP_openMatrix__SWIG_4(swigCPtr, m, n, nz, bRowGen);
  }

  public virtual void openMatrix(int m, int n, int nz) {
    MipCL213WrapperCppPINVOKE.CLP_openMatrix__SWIG_5(swigCPtr, m, n, nz);
  }

  /// <summary>
  /// Virtual, as are openMatrix, prepare, reset and optimize, so a derived class can replace these
  /// stages for C# callers.
  /// </summary>
  public virtual void closeMatrix() {
    MipCL213WrapperCppPINVOKE.CLP_closeMatrix(swigCPtr);
  }

  /// <summary>
  /// Adds a row without coefficients. The type is the uint form of enCtrType flags, and the int
  /// result comes straight from native code.
  /// </summary>
  public int addCtr(int hd, uint type, double lhs, double rhs) {
    return MipCL213WrapperCppPINVOKE.CLP_addCtr(swigCPtr, hd, type, lhs, rhs);
  }

  /// <summary>
  /// sz gives how many entries the native side reads from dpVal and ipCol. Both must stay valid for
  /// the call, since only their pointers cross.
  /// </summary>
  public int addRow(int hd, uint type, double lhs, double rhs, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, bool bSort) {
    return MipCL213WrapperCppPINVOKE.CLP_addRow__SWIG_0(swigCPtr, hd, type, lhs, rhs, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), bSort);
  }

  public int addRow(int hd, uint type, double lhs, double rhs, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol) {
    return MipCL213WrapperCppPINVOKE.CLP_addRow__SWIG_1(swigCPtr, hd, type, lhs, rhs, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol));
  }

  /// <summary>
  /// Takes double-indirection pointers, unlike addRow. A pending native exception is rethrown
  /// before ret is returned, so a failed call never yields a value.
  /// </summary>
  public int safeAddRow(int hd, uint type, double lhs, double rhs, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipCol, bool bSort) {
    int ret = MipCL213WrapperCppPINVOKE.CLP_safeAddRow__SWIG_0(swigCPtr, hd, type, lhs, rhs, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipCol), bSort);
    if (MipCL213WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL213WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int safeAddRow(int hd, uint type, double lhs, double rhs, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipCol) {
    int ret = MipCL213WrapperCppPINVOKE.CLP_safeAddRow__SWIG_1(swigCPtr, hd, type, lhs, rhs, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipCol));
    if (MipCL213WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL213WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds a column without coefficients. Its type comes from enVarType, for example
  /// (uint)CLP.enVarType.VAR_INT, which is 0x1000.
  /// </summary>
  public int addVar(int hd, uint type, double cost, double l, double u) {
    return MipCL213WrapperCppPINVOKE.CLP_addVar(swigCPtr, hd, type, cost, l, u);
  }

  /// <summary>
  /// Column counterpart of addRow: sz entries are read from dpVal and ipRow through native
  /// pointers.
  /// </summary>
  public int addColumn(int hd, uint type, double cost, double l, double u, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipRow, bool bSort) {
    return MipCL213WrapperCppPINVOKE.CLP_addColumn__SWIG_0(swigCPtr, hd, type, cost, l, u, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipRow), bSort);
  }

  public int addColumn(int hd, uint type, double cost, double l, double u, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipRow) {
    return MipCL213WrapperCppPINVOKE.CLP_addColumn__SWIG_1(swigCPtr, hd, type, cost, l, u, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipRow));
  }

  /// <summary>
  /// Column counterpart of safeAddRow, with the same rethrow before the result is returned.
  /// </summary>
  public int safeAddColumn(int hd, uint type, double cost, double l, double u, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipRow, bool bSort) {
    int ret = MipCL213WrapperCppPINVOKE.CLP_safeAddColumn__SWIG_0(swigCPtr, hd, type, cost, l, u, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipRow), bSort);
    if (MipCL213WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL213WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int safeAddColumn(int hd, uint type, double cost, double l, double u, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipRow) {
    int ret = MipCL213WrapperCppPINVOKE.CLP_safeAddColumn__SWIG_1(swigCPtr, hd, type, cost, l, u, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipRow));
    if (MipCL213WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL213WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the value first, then i and j. changeEntry below uses the same argument order.
  /// </summary>
  public void addEntry(double val, int i, int j) {
    MipCL213WrapperCppPINVOKE.CLP_addEntry(swigCPtr, val, i, j);
  }

  public void changeEntry(double val, int i, int j) {
    MipCL213WrapperCppPINVOKE.CLP_changeEntry(swigCPtr, val, i, j);
  }

  /// <summary>
  /// Within this class i indexes row-side members and j column-side ones, as in getRowSize(i) and
  /// getColumnSize(j).
  /// </summary>
  public int getRowSize(int i) {
    return MipCL213WrapperCppPINVOKE.CLP_getRowSize(swigCPtr, i);
  }

  public int getColumnSize(int j) {
    return MipCL213WrapperCppPINVOKE.CLP_getColumnSize(swigCPtr, j);
  }

  public double getLHS(int i) {
    return MipCL213WrapperCppPINVOKE.CLP_getLHS(swigCPtr, i);
  }

  public double getRHS(int i) {
    return MipCL213WrapperCppPINVOKE.CLP_getRHS(swigCPtr, i);
  }

  public double getVarLoBound(int j) {
    return MipCL213WrapperCppPINVOKE.CLP_getVarLoBound(swigCPtr, j);
  }

  public double getVarUpBound(int j) {
    return MipCL213WrapperCppPINVOKE.CLP_getVarUpBound(swigCPtr, j);
  }

  public double getObjCoeff(int j) {
    return MipCL213WrapperCppPINVOKE.CLP_getObjCoeff(swigCPtr, j);
  }

  /// <summary>
  /// The only single-coefficient objective setter. It complements the array and index forms of
  /// setObjective.
  /// </summary>
  public void setObjCoeff(int j, double val) {
    MipCL213WrapperCppPINVOKE.CLP_setObjCoeff(swigCPtr, j, val);
  }

  public void setLpPricingRule(CLP.enPricingRule pricingRule) {
    MipCL213WrapperCppPINVOKE.CLP_setLpPricingRule(swigCPtr, (int)pricingRule);
  }

  public CLP.enPricingRule getPricingRule() {
    return (CLP.enPricingRule)MipCL213WrapperCppPINVOKE.CLP_getPricingRule(swigCPtr);
  }

  public void setLpSepRule(CLP.enSepRule sepRule) {
    MipCL213WrapperCppPINVOKE.CLP_setLpSepRule(swigCPtr, (int)sepRule);
  }

  public CLP.enSepRule getSepRule() {
    return (CLP.enSepRule)MipCL213WrapperCppPINVOKE.CLP_getSepRule(swigCPtr);
  }

  /// <summary>
  /// Forwards the limit as an int with no range check on the C# side.
  /// </summary>
  public void setMaxLuUpdateNum(int maxUpdateNum) {
    MipCL213WrapperCppPINVOKE.CLP_setMaxLuUpdateNum(swigCPtr, maxUpdateNum);
  }

  /// <summary>
  /// dpX is a native pointer to the point at which row i is evaluated.
  /// </summary>
  public double getRowValue(int i, SWIGTYPE_p_double dpX) {
    return MipCL213WrapperCppPINVOKE.CLP_getRowValue(swigCPtr, i, SWIGTYPE_p_double.getCPtr(dpX));
  }

  public void setLPmethod(CLP.enLPmethod method) {
    MipCL213WrapperCppPINVOKE.CLP_setLPmethod(swigCPtr, (int)method);
  }

  public CLP.enLPmethod getCurrentLPmethod() {
    return (CLP.enLPmethod)MipCL213WrapperCppPINVOKE.CLP_getCurrentLPmethod(swigCPtr);
  }

  /// <summary>
  /// Returns the native bool. isPrepared reads the prepared status back later.
  /// </summary>
  public virtual bool prepare() {
    return MipCL213WrapperCppPINVOKE.CLP_prepare(swigCPtr);
  }

  /// <summary>
  /// Each shorter overload drops trailing arguments and calls its own native entry point. The int
  /// result is passed through unchanged.
  /// </summary>
  public int primeSimplex(long timeToStop, double upperBound, int maxItNum, int degCheckInterval, int maxDegPrc) {
    return MipCL213WrapperCppPINVOKE.CLP_primeSimplex__SWIG_0(swigCPtr, timeToStop, upperBound, maxItNum, degCheckInterval, maxDegPrc);
  }

  public int primeSimplex(long timeToStop, double upperBound, int maxItNum, int degCheckInterval) {
    return MipCL213WrapperCppPINVOKE.CLP_primeSimplex__SWIG_1(swigCPtr, timeToStop, upperBound, maxItNum, degCheckInterval);
  }

  public int primeSimplex(long timeToStop, double upperBound, int maxItNum) {
    return MipCL213WrapperCppPINVOKE.CLP_primeSimplex__SWIG_2(swigCPtr, timeToStop, upperBound, maxItNum);
  }

  public int primeSimplex(long timeToStop, double upperBound) {
    return MipCL213WrapperCppPINVOKE.CLP_primeSimplex__SWIG_3(swigCPtr, timeToStop, upperBound);
  }

  public int primeSimplex(long timeToStop) {
    return MipCL213WrapperCppPINVOKE.CLP_primeSimplex__SWIG_4(swigCPtr, timeToStop);
  }

  public int primeSimplex() {
    return MipCL213WrapperCppPINVOKE.CLP_primeSimplex__SWIG_5(swigCPtr);
  }

  /// <summary>
  /// Same overload pattern as primeSimplex, from seven arguments down to none. The
  /// inconsistSertificate name is used as it stands.
  /// </summary>
  public int dualSimplex(long timeToStop, double lowerBound, int maxItNum, bool needSol, bool inconsistSertificate, int degCheckInterval, int maxDegPrc) {
    return MipCL213WrapperCppPINVOKE.CLP_dualSimplex__SWIG_0(swigCPtr, timeToStop, lowerBound, maxItNum, needSol, inconsistSertificate, degCheckInterval, maxDegPrc);
  }

  public int dualSimplex(long timeToStop, double lowerBound, int maxItNum, bool needSol, bool inconsistSertificate, int degCheckInterval) {
    return MipCL213WrapperCppPINVOKE.CLP_dualSimplex__SWIG_1(swigCPtr, timeToStop, lowerBound, maxItNum, needSol, inconsistSertificate, degCheckInterval);
  }

  public int dualSimplex(long timeToStop, double lowerBound, int maxItNum, bool needSol, bool inconsistSertificate) {
    return MipCL213WrapperCppPINVOKE.CLP_dualSimplex__SWIG_2(swigCPtr, timeToStop, lowerBound, maxItNum, needSol, inconsistSertificate);
  }

  public int dualSimplex(long timeToStop, double lowerBound, int maxItNum, bool needSol) {
    return MipCL213WrapperCppPINVOKE.CLP_dualSimplex__SWIG_3(swigCPtr, timeToStop, lowerBound, maxItNum, needSol);
  }

  public int dualSimplex(long timeToStop, double lowerBound, int maxItNum) {
    return MipCL213WrapperCppPINVOKE.CLP_dualSimplex__SWIG_4(swigCPtr, timeToStop, lowerBound, maxItNum);
  }

  public int dualSimplex(long timeToStop, double lowerBound) {
    return MipCL213WrapperCppPINVOKE.CLP_dualSimplex__SWIG_5(swigCPtr, timeToStop, lowerBound);
  }

  public int dualSimplex(long timeToStop) {
    return MipCL213WrapperCppPINVOKE.CLP_dualSimplex__SWIG_6(swigCPtr, timeToStop);
  }

  public int dualSimplex() {
    return MipCL213WrapperCppPINVOKE.CLP_dualSimplex__SWIG_7(swigCPtr);
  }

  /// <summary>
  /// Only turning row generation off and column generation on is exposed. isRowGen and isColGen
  /// report the current state.
  /// </summary>
  public void switchOffRowGen() {
    MipCL213WrapperCppPINVOKE.CLP_switchOffRowGen(swigCPtr);
  }

  public void switchOnColGen() {
    MipCL213WrapperCppPINVOKE.CLP_switchOnColGen(swigCPtr);
  }

  /// <summary>
  /// Replaces both bounds of column j in one call; setVarLoBound and setVarUpBound change one side.
  /// </summary>
  public void setVarBounds(int j, double l, double u) {
    MipCL213WrapperCppPINVOKE.CLP_setVarBounds(swigCPtr, j, l, u);
  }

  public void setVarLoBound(int j, double l) {
    MipCL213WrapperCppPINVOKE.CLP_setVarLoBound(swigCPtr, j, l);
  }

  public void setVarUpBound(int j, double u) {
    MipCL213WrapperCppPINVOKE.CLP_setVarUpBound(swigCPtr, j, u);
  }

  public void setVarFree(int j) {
    MipCL213WrapperCppPINVOKE.CLP_setVarFree(swigCPtr, j);
  }

  /// <summary>
  /// Row counterpart of setVarBounds, with setLHS, setRHS and setCtrFree as the one-sided and free
  /// variants.
  /// </summary>
  public void setCtrBounds(int i, double lhs, double rhs) {
    MipCL213WrapperCppPINVOKE.CLP_setCtrBounds(swigCPtr, i, lhs, rhs);
  }

  public void setLHS(int i, double lhs) {
    MipCL213WrapperCppPINVOKE.CLP_setLHS(swigCPtr, i, lhs);
  }

  public void setRHS(int i, double rhs) {
    MipCL213WrapperCppPINVOKE.CLP_setRHS(swigCPtr, i, rhs);
  }

  public void setCtrFree(int i) {
    MipCL213WrapperCppPINVOKE.CLP_setCtrFree(swigCPtr, i);
  }

  public virtual void reset() {
    MipCL213WrapperCppPINVOKE.CLP_reset(swigCPtr);
  }

  /// <summary>
  /// The overloads drop solFileName, then gap, then timeLimit. Each calls a distinct native entry
  /// point.
  /// </summary>
  public virtual void optimize(long timeLimit, double gap, string solFileName) {
    MipCL213WrapperCppPINVOKE.CLP_optimize__SWIG_0(swigCPtr, timeLimit, gap, solFileName);
  }

  public virtual void optimize(long timeLimit, double gap) {
    MipCL213WrapperCppPINVOKE.CLP_optimize__SWIG_1(swigCPtr, timeLimit, gap);
  }

  public virtual void optimize(long timeLimit) {
    MipCL213WrapperCppPINVOKE.CLP_optimize__SWIG_2(swigCPtr, timeLimit);
  }

  public virtual void optimize() {
    MipCL213WrapperCppPINVOKE.CLP_optimize__SWIG_3(swigCPtr);
  }

  /// <summary>
  /// Status queries read native state on every call, so they reflect the latest solve without any
  /// C# caching.
  /// </summary>
  public bool isPrepared() {
    return MipCL213WrapperCppPINVOKE.CLP_isPrepared(swigCPtr);
  }

  public bool isSolved() {
    return MipCL213WrapperCppPINVOKE.CLP_isSolved(swigCPtr);
  }

  public virtual bool isSolution() {
    return MipCL213WrapperCppPINVOKE.CLP_isSolution(swigCPtr);
  }

  public bool isLpInfeasible() {
    return MipCL213WrapperCppPINVOKE.CLP_isLpInfeasible(swigCPtr);
  }

  public bool isLpUnbounded() {
    return MipCL213WrapperCppPINVOKE.CLP_isLpUnbounded(swigCPtr);
  }

  /// <summary>
  /// Read directly from native code; this wrapper does not check that a solution exists first.
  /// </summary>
  public double getObjVal() {
    return MipCL213WrapperCppPINVOKE.CLP_getObjVal(swigCPtr);
  }

  /// <summary>
  /// Outputs arrive through the double-indirection arguments dpX and ipHd. A pending native
  /// exception is thrown before the int result is returned.
  /// </summary>
  public int getSolution(SWIGTYPE_p_p_double dpX, SWIGTYPE_p_p_int ipHd) {
    int ret = MipCL213WrapperCppPINVOKE.CLP_getSolution(swigCPtr, SWIGTYPE_p_p_double.getCPtr(dpX), SWIGTYPE_p_p_int.getCPtr(ipHd));
    if (MipCL213WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL213WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same output and rethrow pattern as getSolution, returning reduced costs with their
  /// identifiers.
  /// </summary>
  public int getReducedCosts(SWIGTYPE_p_p_double dpC, SWIGTYPE_p_p_int ipHd) {
    int ret = MipCL213WrapperCppPINVOKE.CLP_getReducedCosts(swigCPtr, SWIGTYPE_p_p_double.getCPtr(dpC), SWIGTYPE_p_p_int.getCPtr(ipHd));
    if (MipCL213WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL213WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern again, for shadow prices.
  /// </summary>
  public int getShadowPrices(SWIGTYPE_p_p_double dpP, SWIGTYPE_p_p_int ipHd) {
    int ret = MipCL213WrapperCppPINVOKE.CLP_getShadowPrices(swigCPtr, SWIGTYPE_p_p_double.getCPtr(dpP), SWIGTYPE_p_p_int.getCPtr(ipHd));
    if (MipCL213WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL213WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// m and n are int pointers that receive counts alongside the output arrays. There is no return
  /// value; a native error surfaces only through the pending-exception check.
  /// </summary>
  public void whyLpInfeasible(SWIGTYPE_p_int m, SWIGTYPE_p_p_int ipRowHd, SWIGTYPE_p_p_double dpYctr, SWIGTYPE_p_int n, SWIGTYPE_p_p_int ipColHd, SWIGTYPE_p_p_double dpYbd) {
    MipCL213WrapperCppPINVOKE.CLP_whyLpInfeasible(swigCPtr, SWIGTYPE_p_int.getCPtr(m), SWIGTYPE_p_p_int.getCPtr(ipRowHd), SWIGTYPE_p_p_double.getCPtr(dpYctr), SWIGTYPE_p_int.getCPtr(n), SWIGTYPE_p_p_int.getCPtr(ipColHd), SWIGTYPE_p_p_double.getCPtr(dpYbd));
    if (MipCL213WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL213WrapperCppPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This stream overload checks for a pending native exception; the file-name overload below does
  /// not.
  /// </summary>
  public void showWhyLpInfeasible(SWIGTYPE_p_std__ostream arg0) {
    MipCL213WrapperCppPINVOKE.CLP_showWhyLpInfeasible__SWIG_0(swigCPtr, SWIGTYPE_p_std__ostream.getCPtr(arg0));
    if (MipCL213WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL213WrapperCppPINVOKE.SWIGPendingException.Retrieve();
  }

  public void showWhyLpInfeasible(string fileName) {
    MipCL213WrapperCppPINVOKE.CLP_showWhyLpInfeasible__SWIG_1(swigCPtr, fileName);
  }

  /// <summary>
  /// Fills the count, point, ray and column identifiers through pointers. The bool result is
  /// returned only if no native exception is pending.
  /// </summary>
  public bool whyLpUnbounded(SWIGTYPE_p_int n, SWIGTYPE_p_p_double dpX, SWIGTYPE_p_p_double dpRay, SWIGTYPE_p_p_int ipColHd) {
    bool ret = MipCL213WrapperCppPINVOKE.CLP_whyLpUnbounded(swigCPtr, SWIGTYPE_p_int.getCPtr(n), SWIGTYPE_p_p_double.getCPtr(dpX), SWIGTYPE_p_p_double.getCPtr(dpRay), SWIGTYPE_p_p_int.getCPtr(ipColHd));
    if (MipCL213WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL213WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void showWhyLpUnbounded(string fileName) {
    MipCL213WrapperCppPINVOKE.CLP_showWhyLpUnbounded(swigCPtr, fileName);
  }

  /// <summary>
  /// Virtual, as is the parameterless overload, so a derived class can change solution output for
  /// C# callers.
  /// </summary>
  public virtual void printSolution(string fileName) {
    MipCL213WrapperCppPINVOKE.CLP_printSolution__SWIG_0(swigCPtr, fileName);
  }

  public virtual void printSolution() {
    MipCL213WrapperCppPINVOKE.CLP_printSolution__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Shorter overloads omit varValues, then scaled, each through its own native entry point.
  /// </summary>
  public void printRow(int i, bool scaled, bool varValues) {
    MipCL213WrapperCppPINVOKE.CLP_printRow__SWIG_0(swigCPtr, i, scaled, varValues);
  }

  public void printRow(int i, bool scaled) {
    MipCL213WrapperCppPINVOKE.CLP_printRow__SWIG_1(swigCPtr, i, scaled);
  }

  public void printRow(int i) {
    MipCL213WrapperCppPINVOKE.CLP_printRow__SWIG_2(swigCPtr, i);
  }

  /// <summary>
  /// Prints a constraint given as sz coefficients and column indices plus bound b. It does not need
  /// to be a row of the matrix.
  /// </summary>
  public void printCtr(int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, double b, bool side) {
    MipCL213WrapperCppPINVOKE.CLP_printCtr__SWIG_0(swigCPtr, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), b, side);
  }

  public void printCtr(int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, double b) {
    MipCL213WrapperCppPINVOKE.CLP_printCtr__SWIG_1(swigCPtr, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), b);
  }

  public void printColumn(int j) {
    MipCL213WrapperCppPINVOKE.CLP_printColumn(swigCPtr, j);
  }

  /// <summary>
  /// The overload without scaled calls a separate entry point, so its scaling choice is made
  /// natively.
  /// </summary>
  public void printMatrix(string fileName, bool scaled) {
    MipCL213WrapperCppPINVOKE.CLP_printMatrix__SWIG_0(swigCPtr, fileName, scaled);
  }

  public void printMatrix(string fileName) {
    MipCL213WrapperCppPINVOKE.CLP_printMatrix__SWIG_1(swigCPtr, fileName);
  }

  /// <summary>
  /// Takes a maximum count and an average size for norm constraints. addNormCtr below adds them one
  /// at a time, with an optional tol argument.
  /// </summary>
  public void allowNormCtrs(int maxCtrNum, int avCtrSize) {
    MipCL213WrapperCppPINVOKE.CLP_allowNormCtrs(swigCPtr, maxCtrNum, avCtrSize);
  }

  public int addNormCtr(int t, int sz, SWIGTYPE_p_int ipVars, double tol) {
    return MipCL213WrapperCppPINVOKE.CLP_addNormCtr__SWIG_0(swigCPtr, t, sz, SWIGTYPE_p_int.getCPtr(ipVars), tol);
  }

  public int addNormCtr(int t, int sz, SWIGTYPE_p_int ipVars) {
    return MipCL213WrapperCppPINVOKE.CLP_addNormCtr__SWIG_1(swigCPtr, t, sz, SWIGTYPE_p_int.getCPtr(ipVars));
  }

}

}
