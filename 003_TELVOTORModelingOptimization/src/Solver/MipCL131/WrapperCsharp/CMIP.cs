/*
 * Exposes a native mixed-integer solver object to .NET. Each method forwards its arguments,
 * together with the handle in swigCPtr, to a matching static entry point in
 * MipCL131WrapperCppPINVOKE and hands the native result back unchanged. A public constructor
 * creates the native object and marks it owned, the forwarding methods configure, solve and query
 * it, and Dispose or the finalizer deletes it once. The base class wraps the same object through
 * the upcast pointer passed at construction, so both layers hold handles to it. Nested enums
 * mirror native integer codes and are cast to int at each call.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL131.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from CLP, so members marked override here reach the CMIP native entry points even when
/// called through a CLP reference.
/// </summary>
public class CMIP : CLP {
  /// <summary>
  /// Handle to the native object as seen from this class; HandleRef keeps this wrapper alive until
  /// each native call that uses it returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer converted by CMIP_SWIGUpcast, while this class keeps the
  /// raw pointer; both get the same ownership flag.
  /// </summary>
  internal CMIP(IntPtr cPtr, bool cMemoryOwn) : base(MipCL131WrapperCppPINVOKE.CMIP_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrapper code pass a CMIP to native calls; a null object yields a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CMIP obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CMIP() {
    Dispose();
  }

  /// <summary>
  /// Repeatable teardown under a lock on this instance: the first call deletes the native object if
  /// it is owned, and later calls find a zero handle and go straight to the base.
  /// </summary>
  public override void Dispose() {
    lock(this)  {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is inherited rather than declared here, so clearing it before
        // delete_CMIP means base.Dispose below already sees it false.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MipCL131WrapperCppPINVOKE.delete_CMIP(swigCPtr);
        }
        // Zeroing the handle makes any repeated Dispose skip the delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Reached on every path, even when the handle was already zero, so the base can release its
      // own handle.
      base.Dispose();
    }
  }

  /// <summary>
  /// Because this is an override, the call goes to CMIP_setCtrTol even through a CLP reference.
  /// </summary>
  public  override void setCtrTol(double ctrTol) {
    MipCL131WrapperCppPINVOKE.CMIP_setCtrTol(swigCPtr, ctrTol);
  }

  /// <summary>
  /// Index arguments here and in the priority methods below are passed to native code unchecked, so
  /// they must be valid there.
  /// </summary>
  public bool isCtrGlobal(int i) {
    return MipCL131WrapperCppPINVOKE.CMIP_isCtrGlobal(swigCPtr, i);
  }

  /// <summary>
  /// The three counters are read from the native object on each call; nothing is cached in this
  /// wrapper.
  /// </summary>
  public int getIntegerVarNum() {
    return MipCL131WrapperCppPINVOKE.CMIP_getIntegerVarNum(swigCPtr);
  }

  public int getBinaryVarNum() {
    return MipCL131WrapperCppPINVOKE.CMIP_getBinaryVarNum(swigCPtr);
  }

  public int getRealVarNum() {
    return MipCL131WrapperCppPINVOKE.CMIP_getRealVarNum(swigCPtr);
  }

  public int getProbingDepth() {
    return MipCL131WrapperCppPINVOKE.CMIP_getProbingDepth(swigCPtr);
  }

  public void setProbingDepth(int depth) {
    MipCL131WrapperCppPINVOKE.CMIP_setProbingDepth(swigCPtr, depth);
  }

  /// <summary>
  /// pr and inc are forwarded without clamping; the bounds VAR_PRI_MIN (-50) and VAR_PRI_MAX (50)
  /// in enVarType are not applied here.
  /// </summary>
  public void setVarPriority(int j, int pr) {
    MipCL131WrapperCppPINVOKE.CMIP_setVarPriority(swigCPtr, j, pr);
  }

  public void incVarPriority(int j, int inc) {
    MipCL131WrapperCppPINVOKE.CMIP_incVarPriority(swigCPtr, j, inc);
  }

  public int getVarPriority(int j) {
    return MipCL131WrapperCppPINVOKE.CMIP_getVarPriority(swigCPtr, j);
  }

  public void setAbsObjTol(double tol) {
    MipCL131WrapperCppPINVOKE.CMIP_setAbsObjTol(swigCPtr, tol);
  }

  public double getAbsObjTol() {
    return MipCL131WrapperCppPINVOKE.CMIP_getAbsObjTol(swigCPtr);
  }

  /// <summary>
  /// Flag values for constraint types. The base type is uint because CTR_UB_UNBOUNDED is
  /// 2147483648, one above int.MaxValue. Composite members are ORs of single bits, and several
  /// names share one value, so they compare equal and cannot be told apart.
  /// </summary>
  public enum enCtrType : uint {
    CTR_LOCAL = 32,
    CTR_INT_VARS = 64,
    CTR_INT_COEFF = 128,
    /// <summary>
    /// 192 = CTR_INT_VARS (64) | CTR_INT_COEFF (128).
    /// </summary>
    CTR_INT = 192,
    CTR_VAR = 256,
    CTR_BINPACK = 512,
    CTR_KNAPSACK = 1024,
    CTR_MX_KNAPSACK = 2048,
    CTR_PACKING = 4096,
    CTR_INV_KNAPSACK = 8192,
    /// <summary>
    /// Same value as CTR_INV_KNAPSACK, so a test for either name matches both.
    /// </summary>
    CTR_COVERING = 8192,
    CTR_CARDINALITY = 16384,
    /// <summary>
    /// 20480 = CTR_CARDINALITY (16384) | CTR_PACKING (4096).
    /// </summary>
    CTR_GUB = 20480,
    CTR_SOS1 = 32768,
    CTR_SOS2 = 65536,
    CTR_01FLOW = 131072,
    CTR_WITH_VAR_BOUNDS = 262144,
    CTR_WITH_UNIQUE = 524288,
    CTR_PARITY = 1048576,
    CTR_MX_01 = 2097152,
    CTR_MX_INT = 4194304,
    CTR_GEN = 4194304,
    CTR_NOT_INV = 8388608,
    CTR_BRANCHING_INV = 16777216,
    CTR_WITH_DEP_BINS = 33554432,
    CTR_NOT_STABLE = 67108864,
    CTR_IN_POOL = 134217728,
    CTR_OBJ = 536870912,
    CTR_LB_UNBOUNDED = 1073741824,
    CTR_UB_UNBOUNDED = 2147483648,
    /// <summary>
    /// These two reuse the values of CTR_NOT_STABLE and CTR_IN_POOL, so setting one sets the other
    /// in the same word.
    /// </summary>
    CTR_LOWER_BOUND_CHANGED = 67108864,
    CTR_UPPER_BOUND_CHANGED = 134217728,
    /// <summary>
    /// 30208 = BINPACK 512 + KNAPSACK 1024 + PACKING 4096 + INV_KNAPSACK 8192 + CARDINALITY 16384;
    /// CTR_MX_KNAPSACK (2048) is not part of it.
    /// </summary>
    CTR_BINARY = 30208,
    /// <summary>
    /// 6293568 = CTR_MX_INT 4194304 + CTR_MX_01 2097152 + CTR_MX_KNAPSACK 2048 + CTR_INT_VARS 64.
    /// </summary>
    CTR_WITH_INT_VARS = 6293568,
    CTR_MIR = 7212544,
    CTR_FULLY_CLASSIFIED = 1160960,
    CTR_CLASSIFIED = 67010496
  }

  /// <summary>
  /// Cut family codes 0 to 12 are cast to int when passed to the per-type cut settings below.
  /// CUT_TYPE_NUM (13) is one past the last code, and CUTS_TO_POOL shares 0 with _CLICK.
  /// </summary>
  public enum enCutType {
    CUT_TYPE_NUM = 13,
    _CLICK = 0,
    _ODD_CYCLE = 1,
    _KNAPSACK = 2,
    _MX_KNAPSACK = 3,
    _MIR = 4,
    _FLOW_COVER = 5,
    _SPARSE_MOD2 = 6,
    _DENSE_MOD2 = 7,
    _SPARSE_GOMORY = 8,
    _DENSE_GOMORY = 9,
    _PARITY = 10,
    _VAR_BOUND = 11,
    _SIMPLE_DJ = 12,
    CUTS_TO_POOL = 0
  }

  /// <summary>
  /// setRoundingType passes these as their int values, and getRoundingType rebuilds them from the
  /// native int.
  /// </summary>
  public enum enRoundType {
    ROUND_NONE = 0,
    ROUND_OFF = 1,
    ROUND_DOWN = 2,
    ROUND_UP = 3,
    ROUND_USER = 4
  }

  /// <summary>
  /// Variable flags on an int base. VAR_IN_VAR_CTR (196608) is VAR_IN_VAR_LB | VAR_IN_VAR_UB, and
  /// VAR_MONOTONE (6291456) is VAR_MON_UP | VAR_MON_DOWN. Several names share values, as
  /// VAR_0_IN_VAR_CTR does with VAR_IN_VAR_LB.
  /// </summary>
  public enum enVarType {
    VAR_BIN = 8192,
    VAR_4_INT = 16384,
    VAR_8_INT = 32768,
    VAR_IN_VAR_LB = 65536,
    VAR_0_IN_VAR_CTR = 65536,
    VAR_IN_VAR_UB = 131072,
    VAR_1_IN_VAR_CTR = 131072,
    VAR_IN_VAR_CTR = 196608,
    VAR_IN_GUB = 262144,
    VAR_IN_PACKING = 8388608,
    VAR_SOS2 = 524288,
    VAR_UNIQUE = 1048576,
    VAR_MON_UP = 2097152,
    VAR_MON_DOWN = 4194304,
    VAR_MONOTONE = 6291456,
    VAR_BINPACK = 0,
    VAR_IN_POOL = 134217728,
    VAR_CLASSIFIED = 150405120,
    VAR_PRI_MIN = -50,
    VAR_PRI_MAX = 50
  }

  /// <summary>
  /// Single-bit values that can be combined with |.
  /// </summary>
  public enum enRowColGenRule2 {
    USER_GEN1_PROC = 8,
    USER_GEN2_PROC = 16,
    STOP_AUTO_CUTS = 32,
    WITH_AUTO_CUTS = 64,
    NO_SOLVER_DECISIONS = 128
  }

  /// <summary>
  /// Implicit values are STRONG_BR = 0 and MAX_SCORE = 1, which are what setBranchingRule passes to
  /// native code.
  /// </summary>
  public enum enBranchRule {
    STRONG_BR,
    MAX_SCORE
  }

  /// <summary>
  /// Each openMatrix arity maps to its own native entry point; arguments left off are not filled in
  /// here, so their values come from that entry point.
  /// </summary>
  public override void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax, int nMax, int nzMax) {
    MipCL131WrapperCppPINVOKE.CMIP_openMatrix__SWIG_0(swigCPtr, m, n, nz, bRowGen, bColGen, mMax, nMax, nzMax);
  }

  public override void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax, int nMax) {
    MipCL131WrapperCppPINVOKE.CMIP_openMatrix__SWIG_1(swigCPtr, m, n, nz, bRowGen, bColGen, mMax, nMax);
  }

  public override void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen, int mMax) {
    MipCL131WrapperCppPINVOKE.CMIP_openMatrix__SWIG_2(swigCPtr, m, n, nz, bRowGen, bColGen, mMax);
  }

  public override void openMatrix(int m, int n, int nz, bool bRowGen, bool bColGen) {
    MipCL131WrapperCppPINVOKE.CMIP_openMatrix__SWIG_3(swigCPtr, m, n, nz, bRowGen, bColGen);
  }

  public override void openMatrix(int m, int n, int nz, bool bRowGen) {
    MipCL131WrapperCppPINVOKE.CMIP_openMatrix__SWIG_4(swigCPtr, m, n, nz, bRowGen);
  }

  public override void openMatrix(int m, int n, int nz) {
    MipCL131WrapperCppPINVOKE.CMIP_openMatrix__SWIG_5(swigCPtr, m, n, nz);
  }

  /// <summary>
  /// Overridden like openMatrix, so a CLP reference to a CMIP closes the matrix through
  /// CMIP_closeMatrix.
  /// </summary>
  public override void closeMatrix() {
    MipCL131WrapperCppPINVOKE.CMIP_closeMatrix(swigCPtr);
  }

  /// <summary>
  /// dpVal and ipCol are native buffers, such as those from MipCL131WrapperCpp.new_doubleArray and
  /// new_intArray; a null buffer reaches native code as a zero pointer. Unlike safeAddCut, these
  /// overloads do not check for a pending native exception.
  /// </summary>
  public int addCut(int hd, int type, double b1, double b2, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, bool bVarScaled, int factor, int n) {
    return MipCL131WrapperCppPINVOKE.CMIP_addCut__SWIG_0(swigCPtr, hd, type, b1, b2, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), bVarScaled, factor, n);
  }

  public int addCut(int hd, int type, double b1, double b2, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, bool bVarScaled, int factor) {
    return MipCL131WrapperCppPINVOKE.CMIP_addCut__SWIG_1(swigCPtr, hd, type, b1, b2, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), bVarScaled, factor);
  }

  public int addCut(int hd, int type, double b1, double b2, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol, bool bVarScaled) {
    return MipCL131WrapperCppPINVOKE.CMIP_addCut__SWIG_2(swigCPtr, hd, type, b1, b2, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol), bVarScaled);
  }

  public int addCut(int hd, int type, double b1, double b2, int sz, SWIGTYPE_p_double dpVal, SWIGTYPE_p_int ipCol) {
    return MipCL131WrapperCppPINVOKE.CMIP_addCut__SWIG_3(swigCPtr, hd, type, b1, b2, sz, SWIGTYPE_p_double.getCPtr(dpVal), SWIGTYPE_p_int.getCPtr(ipCol));
  }

  /// <summary>
  /// Takes pointer-to-pointer buffers. After the native call it rethrows any exception queued in
  /// SWIGPendingException, so failures surface as .NET exceptions rather than only through the
  /// return value.
  /// </summary>
  public int safeAddCut(int hd, int type, double b1, double b2, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipCol, bool bVarScaled, int factor, int n) {
    int ret = MipCL131WrapperCppPINVOKE.CMIP_safeAddCut__SWIG_0(swigCPtr, hd, type, b1, b2, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipCol), bVarScaled, factor, n);
    if (MipCL131WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL131WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int safeAddCut(int hd, int type, double b1, double b2, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipCol, bool bVarScaled, int factor) {
    int ret = MipCL131WrapperCppPINVOKE.CMIP_safeAddCut__SWIG_1(swigCPtr, hd, type, b1, b2, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipCol), bVarScaled, factor);
    if (MipCL131WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL131WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int safeAddCut(int hd, int type, double b1, double b2, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipCol, bool bVarScaled) {
    int ret = MipCL131WrapperCppPINVOKE.CMIP_safeAddCut__SWIG_2(swigCPtr, hd, type, b1, b2, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipCol), bVarScaled);
    if (MipCL131WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL131WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int safeAddCut(int hd, int type, double b1, double b2, int sz, SWIGTYPE_p_p_double dpVal, SWIGTYPE_p_p_int ipCol) {
    int ret = MipCL131WrapperCppPINVOKE.CMIP_safeAddCut__SWIG_3(swigCPtr, hd, type, b1, b2, sz, SWIGTYPE_p_p_double.getCPtr(dpVal), SWIGTYPE_p_p_int.getCPtr(ipCol));
    if (MipCL131WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL131WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes true as the ownership flag, so Dispose or the finalizer deletes the native object
  /// created here.
  /// </summary>
  public CMIP() : this(MipCL131WrapperCppPINVOKE.new_CMIP__SWIG_0(), true) {
  }

  /// <summary>
  /// name is marshalled to native code as a string; ownership is taken as in the parameterless
  /// constructor.
  /// </summary>
  public CMIP(string name) : this(MipCL131WrapperCppPINVOKE.new_CMIP__SWIG_1(name), true) {
  }

  public void doNotUsePool() {
    MipCL131WrapperCppPINVOKE.CMIP_doNotUsePool(swigCPtr);
  }

  public double getObjLowerBound() {
    return MipCL131WrapperCppPINVOKE.CMIP_getObjLowerBound(swigCPtr);
  }

  /// <summary>
  /// Separate entry point from getObjLowerBound; unlike the safe* cut methods, no pending-exception
  /// check follows it.
  /// </summary>
  public double safeGetObjLowerBound() {
    return MipCL131WrapperCppPINVOKE.CMIP_safeGetObjLowerBound(swigCPtr);
  }

  public double getObjVal() {
    return MipCL131WrapperCppPINVOKE.CMIP_getObjVal(swigCPtr);
  }

  public int getSolNum() {
    return MipCL131WrapperCppPINVOKE.CMIP_getSolNum(swigCPtr);
  }

  public int safeGetSolNum() {
    return MipCL131WrapperCppPINVOKE.CMIP_safeGetSolNum(swigCPtr);
  }

  public int getCurrentNode() {
    return MipCL131WrapperCppPINVOKE.CMIP_getCurrentNode(swigCPtr);
  }

  public int getCurrentNodeHeight() {
    return MipCL131WrapperCppPINVOKE.CMIP_getCurrentNodeHeight(swigCPtr);
  }

  public void setIntTol(double intTol) {
    MipCL131WrapperCppPINVOKE.CMIP_setIntTol(swigCPtr, intTol);
  }

  public double getIntTol() {
    return MipCL131WrapperCppPINVOKE.CMIP_getIntTol(swigCPtr);
  }

  /// <summary>
  /// The enum is cast to its int value, so MAX_SCORE arrives as 1.
  /// </summary>
  public void setBranchingRule(CMIP.enBranchRule rule) {
    MipCL131WrapperCppPINVOKE.CMIP_setBranchingRule(swigCPtr, (int)rule);
  }

  public void setAutoCutPattern(int nodeNum, int height) {
    MipCL131WrapperCppPINVOKE.CMIP_setAutoCutPattern(swigCPtr, nodeNum, height);
  }

  public void setCutTypePattern(CMIP.enCutType cutType, int nodeNum, int height) {
    MipCL131WrapperCppPINVOKE.CMIP_setCutTypePattern(swigCPtr, (int)cutType, nodeNum, height);
  }

  public void setAutoCutRounds(int atRoot, int atNodes) {
    MipCL131WrapperCppPINVOKE.CMIP_setAutoCutRounds(swigCPtr, atRoot, atNodes);
  }

  public void setMaxCutSize(int size) {
    MipCL131WrapperCppPINVOKE.CMIP_setMaxCutSize(swigCPtr, size);
  }

  public void setRelObjDecPerCutRoundAtRoot(double prc) {
    MipCL131WrapperCppPINVOKE.CMIP_setRelObjDecPerCutRoundAtRoot(swigCPtr, prc);
  }

  public double getRelObjDecPerCutRoundAtRoot() {
    return MipCL131WrapperCppPINVOKE.CMIP_getRelObjDecPerCutRoundAtRoot(swigCPtr);
  }

  public void setRelObjDecPerCutRoundAtNodes(double prc) {
    MipCL131WrapperCppPINVOKE.CMIP_setRelObjDecPerCutRoundAtNodes(swigCPtr, prc);
  }

  public double getRelObjDecPerCutRoundAtNodes() {
    return MipCL131WrapperCppPINVOKE.CMIP_getRelObjDecPerCutRoundAtNodes(swigCPtr);
  }

  public void setMinCutRounds(int atRoot, int atNodes) {
    MipCL131WrapperCppPINVOKE.CMIP_setMinCutRounds(swigCPtr, atRoot, atNodes);
  }

  /// <summary>
  /// cutType is cast to its enum value; for example, _MIR arrives as 4 and _SIMPLE_DJ as 12.
  /// </summary>
  public void setMaxCutRoundNum(CMIP.enCutType cutType, int roundNum) {
    MipCL131WrapperCppPINVOKE.CMIP_setMaxCutRoundNum(swigCPtr, (int)cutType, roundNum);
  }

  public void setMaxCutsPerRound(CMIP.enCutType cutType, int roundNum) {
    MipCL131WrapperCppPINVOKE.CMIP_setMaxCutsPerRound(swigCPtr, (int)cutType, roundNum);
  }

  public void setToleranseForCut(CMIP.enCutType cutType, double tol) {
    MipCL131WrapperCppPINVOKE.CMIP_setToleranseForCut(swigCPtr, (int)cutType, tol);
  }

  public double getToleranseForCut(CMIP.enCutType cutType) {
    return MipCL131WrapperCppPINVOKE.CMIP_getToleranseForCut(swigCPtr, (int)cutType);
  }

  public void sendCutsToPool(CMIP.enCutType cutType) {
    MipCL131WrapperCppPINVOKE.CMIP_sendCutsToPool(swigCPtr, (int)cutType);
  }

  public bool areCutsSentToPool(CMIP.enCutType cutType) {
    return MipCL131WrapperCppPINVOKE.CMIP_areCutsSentToPool(swigCPtr, (int)cutType);
  }

  public void setMod2CutDensity(int sparsePrc, int densePrc) {
    MipCL131WrapperCppPINVOKE.CMIP_setMod2CutDensity(swigCPtr, sparsePrc, densePrc);
  }

  public void setGomoryCutDensity(int sparsePrc, int densePrc) {
    MipCL131WrapperCppPINVOKE.CMIP_setGomoryCutDensity(swigCPtr, sparsePrc, densePrc);
  }

  /// <summary>
  /// Overrides the base, as do reset, the optimize overloads, isSolution and printSolution, so
  /// these reach CMIP entry points through a CLP reference too.
  /// </summary>
  public override bool prepare() {
    return MipCL131WrapperCppPINVOKE.CMIP_prepare(swigCPtr);
  }

  public override void reset() {
    MipCL131WrapperCppPINVOKE.CMIP_reset(swigCPtr);
  }

  /// <summary>
  /// Each BranchAndCut arity calls a separate native entry point; the shorter ones pass no time
  /// limit or gap from managed code.
  /// </summary>
  public void BranchAndCut(int timeLimit, double gap) {
    MipCL131WrapperCppPINVOKE.CMIP_BranchAndCut__SWIG_0(swigCPtr, timeLimit, gap);
  }

  public void BranchAndCut(int timeLimit) {
    MipCL131WrapperCppPINVOKE.CMIP_BranchAndCut__SWIG_1(swigCPtr, timeLimit);
  }

  public void BranchAndCut() {
    MipCL131WrapperCppPINVOKE.CMIP_BranchAndCut__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// solFileName is marshalled as a string; the shorter overloads call separate entry points
  /// without it.
  /// </summary>
  public override void optimize(int timeLimit, double gap, string solFileName) {
    MipCL131WrapperCppPINVOKE.CMIP_optimize__SWIG_0(swigCPtr, timeLimit, gap, solFileName);
  }

  public override void optimize(int timeLimit, double gap) {
    MipCL131WrapperCppPINVOKE.CMIP_optimize__SWIG_1(swigCPtr, timeLimit, gap);
  }

  public override void optimize(int timeLimit) {
    MipCL131WrapperCppPINVOKE.CMIP_optimize__SWIG_2(swigCPtr, timeLimit);
  }

  public override void optimize() {
    MipCL131WrapperCppPINVOKE.CMIP_optimize__SWIG_3(swigCPtr);
  }

  /// <summary>
  /// The native call receives the pointer-to-pointer handles dpX and ipHd. The int result comes
  /// back only if no pending native exception is found; otherwise that exception is thrown.
  /// </summary>
  public int getSolution(SWIGTYPE_p_p_double dpX, SWIGTYPE_p_p_int ipHd) {
    int ret = MipCL131WrapperCppPINVOKE.CMIP_getSolution(swigCPtr, SWIGTYPE_p_p_double.getCPtr(dpX), SWIGTYPE_p_p_int.getCPtr(ipHd));
    if (MipCL131WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL131WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isSolution() {
    return MipCL131WrapperCppPINVOKE.CMIP_isSolution(swigCPtr);
  }

  public double getObjBound() {
    return MipCL131WrapperCppPINVOKE.CMIP_getObjBound(swigCPtr);
  }

  public bool isRootLPfeasible() {
    return MipCL131WrapperCppPINVOKE.CMIP_isRootLPfeasible(swigCPtr);
  }

  public override void printSolution(string fileName) {
    MipCL131WrapperCppPINVOKE.CMIP_printSolution__SWIG_0(swigCPtr, fileName);
  }

  public override void printSolution() {
    MipCL131WrapperCppPINVOKE.CMIP_printSolution__SWIG_1(swigCPtr);
  }

  public void switchSOS1branching(bool flag) {
    MipCL131WrapperCppPINVOKE.CMIP_switchSOS1branching__SWIG_0(swigCPtr, flag);
  }

  public void switchSOS1branching() {
    MipCL131WrapperCppPINVOKE.CMIP_switchSOS1branching__SWIG_1(swigCPtr);
  }

  public void setRoundingType(CMIP.enRoundType dir) {
    MipCL131WrapperCppPINVOKE.CMIP_setRoundingType(swigCPtr, (int)dir);
  }

  /// <summary>
  /// A native int outside 0 to 4 still casts without error, giving an enRoundType value with no
  /// name.
  /// </summary>
  public CMIP.enRoundType getRoundingType() {
    return (CMIP.enRoundType)MipCL131WrapperCppPINVOKE.CMIP_getRoundingType(swigCPtr);
  }

  public void changeObjBound(double objVal) {
    MipCL131WrapperCppPINVOKE.CMIP_changeObjBound(swigCPtr, objVal);
  }

  /// <summary>
  /// Virtual, so a subclass can override it; this version forwards the buffers the way addCut does.
  /// </summary>
  public virtual void changeRecord(double objVal, int n, SWIGTYPE_p_double dpX, SWIGTYPE_p_int ipHd) {
    MipCL131WrapperCppPINVOKE.CMIP_changeRecord(swigCPtr, objVal, n, SWIGTYPE_p_double.getCPtr(dpX), SWIGTYPE_p_int.getCPtr(ipHd));
  }

  public int getSolTime() {
    return MipCL131WrapperCppPINVOKE.CMIP_getSolTime(swigCPtr);
  }

  public void setTimeLimit(int timeLimit) {
    MipCL131WrapperCppPINVOKE.CMIP_setTimeLimit(swigCPtr, timeLimit);
  }

  public void setDualGap(double gap) {
    MipCL131WrapperCppPINVOKE.CMIP_setDualGap(swigCPtr, gap);
  }

  public int getBranchAndCutNodeNumber() {
    return MipCL131WrapperCppPINVOKE.CMIP_getBranchAndCutNodeNumber(swigCPtr);
  }

  public int getNoOfActiveNodes() {
    return MipCL131WrapperCppPINVOKE.CMIP_getNoOfActiveNodes(swigCPtr);
  }

  public double getUpperBound() {
    return MipCL131WrapperCppPINVOKE.CMIP_getUpperBound(swigCPtr);
  }

  public bool mipCutInfoMsg() {
    return MipCL131WrapperCppPINVOKE.CMIP_mipCutInfoMsg(swigCPtr);
  }

  public bool mipTreeInfoMsg() {
    return MipCL131WrapperCppPINVOKE.CMIP_mipTreeInfoMsg(swigCPtr);
  }

  /// <summary>
  /// Sets both message switches in one native call; the two getters above query the native object
  /// separately.
  /// </summary>
  public void switchMipInfoMsg(bool cutInfo, bool treeInfo) {
    MipCL131WrapperCppPINVOKE.CMIP_switchMipInfoMsg(swigCPtr, cutInfo, treeInfo);
  }

}

}
