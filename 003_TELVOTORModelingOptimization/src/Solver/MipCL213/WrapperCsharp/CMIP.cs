/*
 * Wraps a native MipCL213 mixed-integer problem object in a managed class derived from CLP. Each
 * method forwards its arguments and the stored native handle to a matching entry point on
 * MipCL213WrapperCppPINVOKE. One native object is seen two ways: the raw pointer kept here, and an
 * upcast pointer handed to CLP. An ownership flag shared with the base decides whether disposal
 * deletes that object. Enum arguments cross the boundary as their int values, and a few calls
 * check SWIGPendingException after returning so native errors surface as managed exceptions.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL213.WrapperCsharp;

using System;
using System.Runtime.InteropServices;

public class CMIP : CLP {
  /// <summary>
  /// Raw native pointer, wrapped in a HandleRef tied to this instance so the wrapper is not
  /// collected while a native call using it is still running; it is reset to a zero handle on
  /// disposal.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The CLP base receives the pointer converted by CMIP_SWIGUpcast, while this class keeps the
  /// unconverted one. cMemoryOwn says whether Dispose deletes the native object; with false,
  /// Dispose only drops the handle.
  /// </summary>
  internal
  CMIP(IntPtr cPtr, bool cMemoryOwn) : base(MipCL213WrapperCppPINVOKE.CMIP_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper maps to a zero pointer instead of
  /// throwing, which is how the copy constructor forwards a null other.
  /// </summary>
  internal static HandleRef getCPtr(CMIP obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CMIP() {
    Dispose();
  }

  public
  override void Dispose() {
    // Locking on the instance keeps two concurrent Dispose calls from both passing the ownership
    // check and deleting twice.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose finds it false. It is the
          // field inherited from CLP, so base.Dispose below also sees it false.
          swigCMemOwn = false;
          MipCL213WrapperCppPINVOKE.delete_CMIP(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base part is released after this part, while the lock is still held.
      base.Dispose();
    }
  }

  public
  void setThreadNum(int threadNum) {
    MipCL213WrapperCppPINVOKE.CMIP_setThreadNum(swigCPtr, threadNum);
  }

  public
  void skipSymmetrySearch() {
    MipCL213WrapperCppPINVOKE.CMIP_skipSymmetrySearch(swigCPtr);
  }

  /// <summary>
  /// Takes CLP's own enums and sends their int values, so the native side receives whatever number
  /// the managed member holds.
  /// </summary>
  public
  void setNodeSepRule(CLP.enSepRule sepRule) {
    MipCL213WrapperCppPINVOKE.CMIP_setNodeSepRule(swigCPtr, (int)sepRule);
  }

  public
  void setNodePricingRule(CLP.enPricingRule pricingRule) {
    MipCL213WrapperCppPINVOKE.CMIP_setNodePricingRule(swigCPtr, (int)pricingRule);
  }

  public
  virtual bool isPureLP() {
    return MipCL213WrapperCppPINVOKE.CMIP_isPureLP(swigCPtr);
  }

  public
  void setPoolCutTol(double tol) {
    MipCL213WrapperCppPINVOKE.CMIP_setPoolCutTol(swigCPtr, tol);
  }

  public
  void setCtrCutTol(double tol) {
    MipCL213WrapperCppPINVOKE.CMIP_setCtrCutTol(swigCPtr, tol);
  }

  public
  override void setCtrTol(double ctrTol) {
    MipCL213WrapperCppPINVOKE.CMIP_setCtrTol(swigCPtr, ctrTol);
  }

  public
  bool isCtrGlobal(int i) {
    return MipCL213WrapperCppPINVOKE.CMIP_isCtrGlobal(swigCPtr, i);
  }

  public
  int getIntegerVarNum() {
    return MipCL213WrapperCppPINVOKE.CMIP_getIntegerVarNum(swigCPtr);
  }

  public
  int getBinaryVarNum() {
    return MipCL213WrapperCppPINVOKE.CMIP_getBinaryVarNum(swigCPtr);
  }

  public
  int getRealVarNum() {
    return MipCL213WrapperCppPINVOKE.CMIP_getRealVarNum(swigCPtr);
  }

  public
  int getProbingDepth() {
    return MipCL213WrapperCppPINVOKE.CMIP_getProbingDepth(swigCPtr);
  }

  public
  void setProbingDepth(int depth) {
    MipCL213WrapperCppPINVOKE.CMIP_setProbingDepth(swigCPtr, depth);
  }

  public
  void setVarPriority(int j, int pr) {
    MipCL213WrapperCppPINVOKE.CMIP_setVarPriority(swigCPtr, j, pr);
  }

  public
  void incVarPriority(int j, int inc) {
    MipCL213WrapperCppPINVOKE.CMIP_incVarPriority(swigCPtr, j, inc);
  }

  public
  int getVarPriority(int j) {
    return MipCL213WrapperCppPINVOKE.CMIP_getVarPriority(swigCPtr, j);
  }

  public
  void setAbsObjTol(double tol) {
    MipCL213WrapperCppPINVOKE.CMIP_setAbsObjTol(swigCPtr, tol);
  }

  public
  double getAbsObjTol() {
    return MipCL213WrapperCppPINVOKE.CMIP_getAbsObjTol(swigCPtr);
  }

  /// <summary>
  /// Each overload calls a separate native entry point (__SWIG_0 through __SWIG_5), so dropping
  /// trailing arguments selects a different native signature instead of filling defaults here. All
  /// six override CLP, so calls through a CLP reference reach these CMIP entry points.
  /// </summary>
  public
  override void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax, int nMax, int nzMax) {
    MipCL213WrapperCppPINVOKE.CMIP_openMatrix__SWIG_0(swigCPtr, m, n, nz, bRowGen, bColGen, mMax, nMax, nzMax);
  }

  public
  override void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax, int nMax) {
    MipCL213WrapperCppPINVOKE.CMIP_openMatrix__SWIG_1(swigCPtr, m, n, nz, bRowGen, bColGen, mMax, nMax);
  }

  public
  override void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax) {
    MipCL213WrapperCppPINVOKE.CMIP_openMatrix__SWIG_2(swigCPtr, m, n, nz, bRowGen, bColGen, mMax);
  }

  public
  override void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen) {
    MipCL213WrapperCppPINVOKE.CMIP_openMatrix__SWIG_3(swigCPtr, m, n, nz, bRowGen, bColGen);
  }

  public
  override void openMatrix(int m, int n, int nz, bool bRowGen) {
    MipCL213WrapperCppPINVOKE.CMIP_openMatrix__SWIG_4(swigCPtr, m, n, nz, bRowGen);
  }

  public
  override void openMatrix(int m, int n, int nz) {
    MipCL213WrapperCppPINVOKE.CMIP_openMatrix__SWIG_5(swigCPtr, m, n, nz);
  }

  public
  override void closeMatrix() {
    MipCL213WrapperCppPINVOKE.CMIP_closeMatrix(swigCPtr);
  }

  /// <summary>
  /// The four addCut overloads differ only in how many trailing arguments they pass, each to its
  /// own native entry point; arrays go across as the handles from the SWIGTYPE wrappers' getCPtr.
  /// </summary>
  public
  int addCut(int hd, uint type, double b1, double b2, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, bool bVarScaled, int factor, int n) {
    return MipCL213WrapperCppPINVOKE.CMIP_addCut__SWIG_0(swigCPtr, hd, type, b1, b2, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), bVarScaled, factor, n);
  }

  public
  int addCut(int hd, uint type, double b1, double b2, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, bool bVarScaled, int factor) {
    return MipCL213WrapperCppPINVOKE.CMIP_addCut__SWIG_1(swigCPtr, hd, type, b1, b2, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), bVarScaled, factor);
  }

  public
  int addCut(int hd, uint type, double b1, double b2, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, bool bVarScaled) {
    return MipCL213WrapperCppPINVOKE.CMIP_addCut__SWIG_2(swigCPtr, hd, type, b1, b2, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), bVarScaled);
  }

  public
  int addCut(int hd, uint type, double b1, double b2, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol) {
    return MipCL213WrapperCppPINVOKE.CMIP_addCut__SWIG_3(swigCPtr, hd, type, b1, b2, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol));
  }

  /// <summary>
  /// Unlike addCut, these take pointer-to-pointer wrappers. After the native call they rethrow any
  /// error the native layer recorded, so ret is returned only when nothing is pending.
  /// </summary>
  public
  int safeAddCut(int hd, uint type, double b1, double b2, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipCol, bool bVarScaled, int factor, int n) {
    int ret = MipCL213WrapperCppPINVOKE.CMIP_safeAddCut__SWIG_0(swigCPtr, hd, type, b1, b2, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipCol), bVarScaled, factor, n);
    if (MipCL213WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL213WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  int safeAddCut(int hd, uint type, double b1, double b2, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipCol, bool bVarScaled, int factor) {
    int ret = MipCL213WrapperCppPINVOKE.CMIP_safeAddCut__SWIG_1(swigCPtr, hd, type, b1, b2, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipCol), bVarScaled, factor);
    if (MipCL213WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL213WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  int safeAddCut(int hd, uint type, double b1, double b2, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipCol, bool bVarScaled) {
    int ret = MipCL213WrapperCppPINVOKE.CMIP_safeAddCut__SWIG_2(swigCPtr, hd, type, b1, b2, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipCol), bVarScaled);
    if (MipCL213WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL213WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  int safeAddCut(int hd, uint type, double b1, double b2, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipCol) {
    int ret = MipCL213WrapperCppPINVOKE.CMIP_safeAddCut__SWIG_3(swigCPtr, hd, type, b1, b2, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipCol));
    if (MipCL213WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL213WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The public constructors create a new native object and pass true, so this wrapper owns it and
  /// deletes it on Dispose.
  /// </summary>
  public
  CMIP() : this(MipCL213WrapperCppPINVOKE.new_CMIP__SWIG_0(), true) {
  }

  public
  CMIP(string name) : this(MipCL213WrapperCppPINVOKE.new_CMIP__SWIG_1(name), true) {
  }

  /// <summary>
  /// Builds a new native object from other's pointer and thread, and a null other sends a zero
  /// pointer. The pending check runs after the chained constructors have stored the owned pointer,
  /// so if it throws, the half-built wrapper's finalizer still releases that object.
  /// </summary>
  public
  CMIP(CMIP other, int thread) : this(MipCL213WrapperCppPINVOKE.new_CMIP__SWIG_2(CMIP.getCPtr(other), thread), true) {
    if (MipCL213WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL213WrapperCppPINVOKE.SWIGPendingException.Retrieve();
  }

  public
  void doNotUsePool() {
    MipCL213WrapperCppPINVOKE.CMIP_doNotUsePool(swigCPtr);
  }

  public
  double getObjLowerBound() {
    return MipCL213WrapperCppPINVOKE.CMIP_getObjLowerBound(swigCPtr);
  }

  /// <summary>
  /// Unlike the safe cut and solution calls, this and safeGetSolNum do not check for a pending
  /// exception after returning.
  /// </summary>
  public
  double safeGetObjLowerBound() {
    return MipCL213WrapperCppPINVOKE.CMIP_safeGetObjLowerBound(swigCPtr);
  }

  public
  double getObjVal() {
    return MipCL213WrapperCppPINVOKE.CMIP_getObjVal(swigCPtr);
  }

  public
  int getSolNum() {
    return MipCL213WrapperCppPINVOKE.CMIP_getSolNum(swigCPtr);
  }

  public
  int safeGetSolNum() {
    return MipCL213WrapperCppPINVOKE.CMIP_safeGetSolNum(swigCPtr);
  }

  public
  int getCurrentNode() {
    return MipCL213WrapperCppPINVOKE.CMIP_getCurrentNode(swigCPtr);
  }

  public
  int getCurrentNodeHeight() {
    return MipCL213WrapperCppPINVOKE.CMIP_getCurrentNodeHeight(swigCPtr);
  }

  public
  void setIntTol(double intTol) {
    MipCL213WrapperCppPINVOKE.CMIP_setIntTol(swigCPtr, intTol);
  }

  public
  double getIntTol() {
    return MipCL213WrapperCppPINVOKE.CMIP_getIntTol(swigCPtr);
  }

  public
  void setBranchingRule(CMIP.enBranchRule rule) {
    MipCL213WrapperCppPINVOKE.CMIP_setBranchingRule(swigCPtr, (int)rule);
  }

  public
  void setAutoCutPattern(int nodeNum, int height) {
    MipCL213WrapperCppPINVOKE.CMIP_setAutoCutPattern(swigCPtr, nodeNum, height);
  }

  /// <summary>
  /// setMaxCutSize has three overloads on three native entry points: separate root and node sizes
  /// here, a single size, and a per-cut-type size.
  /// </summary>
  public
  void setMaxCutSize(int sizeAtRoot, int sizeAtNodes) {
    MipCL213WrapperCppPINVOKE.CMIP_setMaxCutSize__SWIG_0(swigCPtr, sizeAtRoot, sizeAtNodes);
  }

  public
  void setCutTypePattern(CMIP.enCutType cutType, int nodeNum, int height) {
    MipCL213WrapperCppPINVOKE.CMIP_setCutTypePattern(swigCPtr, (int)cutType, nodeNum, height);
  }

  public
  void setAutoCutRounds(int atRoot, int atNodes) {
    MipCL213WrapperCppPINVOKE.CMIP_setAutoCutRounds(swigCPtr, atRoot, atNodes);
  }

  public
  void setMaxCutSize(int size) {
    MipCL213WrapperCppPINVOKE.CMIP_setMaxCutSize__SWIG_1(swigCPtr, size);
  }

  public
  void setRelObjDecPerCutRoundAtRoot(double prc) {
    MipCL213WrapperCppPINVOKE.CMIP_setRelObjDecPerCutRoundAtRoot(swigCPtr, prc);
  }

  public
  double getRelObjDecPerCutRoundAtRoot() {
    return MipCL213WrapperCppPINVOKE.CMIP_getRelObjDecPerCutRoundAtRoot(swigCPtr);
  }

  public
  void setRelObjDecPerCutRoundAtNodes(double prc) {
    MipCL213WrapperCppPINVOKE.CMIP_setRelObjDecPerCutRoundAtNodes(swigCPtr, prc);
  }

  public
  double getRelObjDecPerCutRoundAtNodes() {
    return MipCL213WrapperCppPINVOKE.CMIP_getRelObjDecPerCutRoundAtNodes(swigCPtr);
  }

  public
  void setMinCutRounds(int atRoot, int atNodes) {
    MipCL213WrapperCppPINVOKE.CMIP_setMinCutRounds(swigCPtr, atRoot, atNodes);
  }

  /// <summary>
  /// The cut type is sent as its int value. CUTS_TO_POOL and _CLICK are both 0, so the native side
  /// cannot tell them apart.
  /// </summary>
  public
  void setMaxCutRoundNum(CMIP.enCutType cutType, int roundNum) {
    MipCL213WrapperCppPINVOKE.CMIP_setMaxCutRoundNum(swigCPtr, (int)cutType, roundNum);
  }

  public
  void setMaxCutSize(CMIP.enCutType cutType, int size) {
    MipCL213WrapperCppPINVOKE.CMIP_setMaxCutSize__SWIG_2(swigCPtr, (int)cutType, size);
  }

  public
  void setMaxCutsPerRound(CMIP.enCutType cutType, int cutNum) {
    MipCL213WrapperCppPINVOKE.CMIP_setMaxCutsPerRound(swigCPtr, (int)cutType, cutNum);
  }

  public
  void setToleranceForCut(CMIP.enCutType cutType, double tol) {
    MipCL213WrapperCppPINVOKE.CMIP_setToleranceForCut(swigCPtr, (int)cutType, tol);
  }

  public
  double getToleranceForCut(CMIP.enCutType cutType) {
    return MipCL213WrapperCppPINVOKE.CMIP_getToleranceForCut(swigCPtr, (int)cutType);
  }

  public
  void sendCutsToPool(CMIP.enCutType cutType) {
    MipCL213WrapperCppPINVOKE.CMIP_sendCutsToPool(swigCPtr, (int)cutType);
  }

  public
  bool areCutsSentToPool(CMIP.enCutType cutType) {
    return MipCL213WrapperCppPINVOKE.CMIP_areCutsSentToPool(swigCPtr, (int)cutType);
  }

  public
  void setMod2CutDensity(int sparsePrc, int densePrc) {
    MipCL213WrapperCppPINVOKE.CMIP_setMod2CutDensity(swigCPtr, sparsePrc, densePrc);
  }

  public
  void setGomoryCutDensity(int sparsePrc, int densePrc) {
    MipCL213WrapperCppPINVOKE.CMIP_setGomoryCutDensity(swigCPtr, sparsePrc, densePrc);
  }

  /// <summary>
  /// prepare and reset override CLP, so they run these CMIP entry points even through a CLP
  /// reference.
  /// </summary>
  public
  override bool prepare() {
    return MipCL213WrapperCppPINVOKE.CMIP_prepare(swigCPtr);
  }

  public
  override void reset() {
    MipCL213WrapperCppPINVOKE.CMIP_reset(swigCPtr);
  }

  /// <summary>
  /// Each overload maps to its own native entry point, so omitted trailing arguments are left to
  /// the native side.
  /// </summary>
  public
  void BranchAndCut(long timeLimit, double gap) {
    MipCL213WrapperCppPINVOKE.CMIP_BranchAndCut__SWIG_0(swigCPtr, timeLimit, gap);
  }

  public
  void BranchAndCut(long timeLimit) {
    MipCL213WrapperCppPINVOKE.CMIP_BranchAndCut__SWIG_1(swigCPtr, timeLimit);
  }

  public
  void BranchAndCut() {
    MipCL213WrapperCppPINVOKE.CMIP_BranchAndCut__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// These override CLP's optimize, so a CMIP held as a CLP still reaches the CMIP_optimize entry
  /// points.
  /// </summary>
  public
  override void optimize(long timeLimit, double gap, string solFileName) {
    MipCL213WrapperCppPINVOKE.CMIP_optimize__SWIG_0(swigCPtr, timeLimit, gap, solFileName);
  }

  public
  override void optimize(long timeLimit, double gap) {
    MipCL213WrapperCppPINVOKE.CMIP_optimize__SWIG_1(swigCPtr, timeLimit, gap);
  }

  public
  override void optimize(long timeLimit) {
    MipCL213WrapperCppPINVOKE.CMIP_optimize__SWIG_2(swigCPtr, timeLimit);
  }

  public
  override void optimize() {
    MipCL213WrapperCppPINVOKE.CMIP_optimize__SWIG_3(swigCPtr);
  }

  /// <summary>
  /// Passes pointer-to-pointer wrappers for the values and the handles. It rethrows any native
  /// error recorded during the call before returning the native int.
  /// </summary>
  public
  int getSolution(SWIGTYPE_p_p_double dpX, SWIGTYPE_p_p_int ipHd) {
    int ret = MipCL213WrapperCppPINVOKE.CMIP_getSolution(swigCPtr, SWIGTYPE_p_p_double.getCPtr(dpX), SWIGTYPE_p_p_int.getCPtr(ipHd));
    if (MipCL213WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL213WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  override bool isSolution() {
    return MipCL213WrapperCppPINVOKE.CMIP_isSolution(swigCPtr);
  }

  public
  bool isSolutionOptimal() {
    return MipCL213WrapperCppPINVOKE.CMIP_isSolutionOptimal(swigCPtr);
  }

  public
  bool isInfeasible() {
    return MipCL213WrapperCppPINVOKE.CMIP_isInfeasible(swigCPtr);
  }

  public
  bool timeLimitStop() {
    return MipCL213WrapperCppPINVOKE.CMIP_timeLimitStop(swigCPtr);
  }

  public
  double getObjBound() {
    return MipCL213WrapperCppPINVOKE.CMIP_getObjBound(swigCPtr);
  }

  public
  override void printSolution(string fileName) {
    MipCL213WrapperCppPINVOKE.CMIP_printSolution__SWIG_0(swigCPtr, fileName);
  }

  public
  override void printSolution() {
    MipCL213WrapperCppPINVOKE.CMIP_printSolution__SWIG_1(swigCPtr);
  }

  public
  void setRoundingType(CMIP.enRoundType dir) {
    MipCL213WrapperCppPINVOKE.CMIP_setRoundingType(swigCPtr, (int)dir);
  }

  public
  CMIP.enRoundType getRoundingType() {
    // The native int is cast back without a check, so a value outside 0 to 4 still gives an
    // enRoundType, just not a named one.
    return (CMIP.enRoundType)MipCL213WrapperCppPINVOKE.CMIP_getRoundingType(swigCPtr);
  }

  public
  void changeObjBound(double objVal) {
    MipCL213WrapperCppPINVOKE.CMIP_changeObjBound(swigCPtr, objVal);
  }

  public
  virtual void changeRecord(double objVal, int n, SWIGTYPE_p_double dpX, SWIGTYPE_p_int ipHd) {
    MipCL213WrapperCppPINVOKE.CMIP_changeRecord(swigCPtr, objVal, n, SWIGTYPE_p_double.getCPtr(dpX), SWIGTYPE_p_int.getCPtr(ipHd));
  }

  public
  void setDualGap(double gap) {
    MipCL213WrapperCppPINVOKE.CMIP_setDualGap(swigCPtr, gap);
  }

  public
  int getBranchAndCutNodeNumber() {
    return MipCL213WrapperCppPINVOKE.CMIP_getBranchAndCutNodeNumber(swigCPtr);
  }

  public
  int getNoOfActiveNodes() {
    return MipCL213WrapperCppPINVOKE.CMIP_getNoOfActiveNodes(swigCPtr);
  }

  public
  double getUpperBound() {
    return MipCL213WrapperCppPINVOKE.CMIP_getUpperBound(swigCPtr);
  }

  public
  bool mipCutInfoMsg() {
    return MipCL213WrapperCppPINVOKE.CMIP_mipCutInfoMsg(swigCPtr);
  }

  public
  bool mipTreeInfoMsg() {
    return MipCL213WrapperCppPINVOKE.CMIP_mipTreeInfoMsg(swigCPtr);
  }

  public
  void switchMipInfoMsg(bool cutInfo, bool treeInfo) {
    MipCL213WrapperCppPINVOKE.CMIP_switchMipInfoMsg(swigCPtr, cutInfo, treeInfo);
  }

  /// <summary>
  /// Implicit values, so setBranchingRule sends 0 for STRONG_BR and 1 for MAX_SCORE.
  /// </summary>
  public
  enum enBranchRule {
    STRONG_BR,
    MAX_SCORE
  }

  /// <summary>
  /// Bit masks: most members are single bits from 0x020 upward, and the rest are unions of them, so
  /// they are tested with bitwise AND rather than equality.
  /// </summary>
  public
  enum enCtrType {
    CTR_LOCAL = 0x020,
    CTR_INT_VARS = 0x040,
    CTR_INT_COEFF = 0x080,
    /// <summary>
    /// 0x040 | 0x080 gives 0xC0, both integer bits together.
    /// </summary>
    CTR_INT = (CTR_INT_VARS | CTR_INT_COEFF),
    CTR_VAR = 0x100,
    CTR_BINPACK = 0x200,
    CTR_KNAPSACK = 0x400,
    CTR_MX_KNAPSACK = 0x800,
    CTR_PACKING = 0x1000,
    CTR_INV_KNAPSACK = 0x2000,
    /// <summary>
    /// Shares 0x2000 with CTR_INV_KNAPSACK, so converting that value back, for example with
    /// ToString, cannot say which name was meant.
    /// </summary>
    CTR_COVERING = 0x2000,
    CTR_CARDINALITY = 0x4000,
    /// <summary>
    /// 0x1000 | 0x4000 gives 0x5000.
    /// </summary>
    CTR_GUB = (CTR_PACKING | CTR_CARDINALITY),
    CTR_SOS1 = 0x8000,
    CTR_SOS2 = 0x10000,
    CTR_01FLOW = 0x20000,
    CTR_WITH_VAR_BOUNDS = 0x40000,
    CTR_WITH_UNIQUE = 0x80000,
    CTR_PARITY = 0x100000,
    CTR_MX_01 = 0x200000,
    CTR_MX_INT = 0x400000,
    /// <summary>
    /// Same value as CTR_MX_INT, with the same ambiguity when converting back.
    /// </summary>
    CTR_GEN = 0x400000,
    CTR_NOT_INV = 0x800000,
    CTR_BRANCHING_INV = 0x1000000,
    CTR_WITH_DEP_BINS = 0x2000000,
    CTR_NOT_STABLE = 0x4000000,
    CTR_IN_POOL = 0x8000000,
    CTR_LB_UNBOUNDED = 0x10000000,
    CTR_UB_UNBOUNDED = 0x20000000,
    CTR_OBJ = 0x40000000,
    /// <summary>
    /// 0x7600 is 0x4000 | 0x2000 | 0x1000 | 0x400 | 0x200: the cardinality, covering, packing,
    /// knapsack and bin-packing bits.
    /// </summary>
    CTR_BINARY = 0x7600,
    /// <summary>
    /// 0x600840 is 0x400000 | 0x200000 | 0x800 | 0x040: CTR_MX_INT, CTR_MX_01, CTR_MX_KNAPSACK and
    /// CTR_INT_VARS.
    /// </summary>
    CTR_WITH_INT_VARS = 0x600840,
    CTR_MIR = 0x660E00,
    CTR_FULLY_CLASSIFIED = 0x11B700,
    CTR_CLASSIFIED = 0x3F67FC0
  }

  /// <summary>
  /// Plain codes sent as int by the per-type setters. _CLICK through _USER_DEF run from 0 to 12,
  /// and CUT_TYPE_NUM is 13, their count and one past the last.
  /// </summary>
  public
  enum enCutType {
    CUT_TYPE_NUM = 13,
    _CLICK = 0,
    _KNAPSACK = 1,
    _MX_KNAPSACK = 2,
    _MIR = 3,
    _FLOW_COVER = 4,
    _SPARSE_MOD2 = 5,
    _DENSE_MOD2 = 6,
    _SPARSE_GOMORY = 7,
    _DENSE_GOMORY = 8,
    _PARITY = 9,
    _VAR_BOUND = 10,
    _SIMPLE_DJ = 11,
    _USER_DEF = 12,
    CUTS_TO_POOL = 0
  }

  /// <summary>
  /// Plain codes 0 to 4 rather than bits; setRoundingType sends the number and getRoundingType
  /// casts it back.
  /// </summary>
  public
  enum enRoundType {
    ROUND_NONE = 0,
    ROUND_OFF = 1,
    ROUND_DOWN = 2,
    ROUND_UP = 3,
    ROUND_USER = 4
  }

  /// <summary>
  /// Powers of two from 8 to 128, so they can be combined with | into one value.
  /// </summary>
  public
  enum enRowColGenRule2 {
    GEN1_PROC = 8,
    GEN2_PROC = 16,
    STOP_AUTO_CUTS = 32,
    WITH_AUTO_CUTS = 64,
    NO_SOLVER_DECISIONS = 128
  }

  /// <summary>
  /// Mostly bit masks starting at 0x2000, with aliases and unions mixed in.
  /// </summary>
  public
  enum enVarType {
    VAR_BIN = 0x2000,
    VAR_4_INT = 0x4000,
    VAR_8_INT = 0x8000,
    VAR_IN_VAR_LB = 0x10000,
    /// <summary>
    /// Alias of VAR_IN_VAR_LB at 0x10000; VAR_1_IN_VAR_CTR likewise equals VAR_IN_VAR_UB.
    /// </summary>
    VAR_0_IN_VAR_CTR = 0x10000,
    VAR_IN_VAR_UB = 0x20000,
    VAR_1_IN_VAR_CTR = 0x20000,
    /// <summary>
    /// 0x10000 | 0x20000, so a test against it matches either bit.
    /// </summary>
    VAR_IN_VAR_CTR = 0x30000,
    VAR_IN_GUB = 0x40000,
    VAR_IN_PACKING = 0x80000,
    VAR_UNIQUE = 0x100000,
    VAR_MON_UP = 0x200000,
    VAR_MON_DOWN = 0x400000,
    /// <summary>
    /// 0x200000 | 0x400000, the union of VAR_MON_UP and VAR_MON_DOWN.
    /// </summary>
    VAR_MONOTONE = 0x600000,
    /// <summary>
    /// Zero, so ANDing with it never selects a bit, and Enum.HasFlag with it is always true.
    /// </summary>
    VAR_BINPACK = 0x0,
    VAR_IN_POOL = 0x800000,
    VAR_SOS = 0x8000000,
    /// <summary>
    /// 0xFF0000 covers every bit from 0x10000 through 0x800000, the span from VAR_IN_VAR_LB to
    /// VAR_IN_POOL.
    /// </summary>
    VAR_CLASSIFIED = 0xFF0000,
    /// <summary>
    /// These two are signed numbers, not bits; -50 has its high bits set, so ORing it with a mask
    /// would set nearly every bit.
    /// </summary>
    VAR_PRI_MIN = -50,
    VAR_PRI_MAX = 50
  }

}
