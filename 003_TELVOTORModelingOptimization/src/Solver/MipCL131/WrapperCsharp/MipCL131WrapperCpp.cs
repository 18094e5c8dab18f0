/*
 * Static helpers that forward to native routines: sort and selection functions over native int and
 * double buffers, plus functions that allocate, read, write and free those buffers. Buffers from
 * new_doubleArray or new_intArray are the kind of handle that other wrapper methods, such as
 * CMIP.addCut, accept.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL131.WrapperCsharp {
using System;

public class MipCL131WrapperCpp {
  /// <summary>
  /// Each sort and selection helper forwards n and the buffer handles unchanged; a null buffer
  /// becomes a zero pointer through getCPtr.
  /// </summary>
  public static void incSortInt(int n, SWIGTYPE_p_int ipInd, SWIGTYPE_p_int ipVal) {
    MipCL131WrapperCppPINVOKE.incSortInt(n, SWIGTYPE_p_int.getCPtr(ipInd), SWIGTYPE_p_int.getCPtr(ipVal));
  }

  public static void decSortInt(int n, SWIGTYPE_p_int ipInd, SWIGTYPE_p_int ipVal) {
    MipCL131WrapperCppPINVOKE.decSortInt(n, SWIGTYPE_p_int.getCPtr(ipInd), SWIGTYPE_p_int.getCPtr(ipVal));
  }

  public static void incSortDouble(int n, SWIGTYPE_p_int ipInd, SWIGTYPE_p_double dpVal) {
    MipCL131WrapperCppPINVOKE.incSortDouble(n, SWIGTYPE_p_int.getCPtr(ipInd), SWIGTYPE_p_double.getCPtr(dpVal));
  }

  public static void decSortDouble(int n, SWIGTYPE_p_int ipInd, SWIGTYPE_p_double dpVal) {
    MipCL131WrapperCppPINVOKE.decSortDouble(n, SWIGTYPE_p_int.getCPtr(ipInd), SWIGTYPE_p_double.getCPtr(dpVal));
  }

  public static void incSortPairs(int n, SWIGTYPE_p_int ipInd, SWIGTYPE_p_int ipVal) {
    MipCL131WrapperCppPINVOKE.incSortPairs__SWIG_0(n, SWIGTYPE_p_int.getCPtr(ipInd), SWIGTYPE_p_int.getCPtr(ipVal));
  }

  public static void incSortPairs(int n, SWIGTYPE_p_double dpVal) {
    MipCL131WrapperCppPINVOKE.incSortPairs__SWIG_1(n, SWIGTYPE_p_double.getCPtr(dpVal));
  }

  public static void minK(int k, int n, SWIGTYPE_p_int ipInd, SWIGTYPE_p_double dpVal) {
    MipCL131WrapperCppPINVOKE.minK(k, n, SWIGTYPE_p_int.getCPtr(ipInd), SWIGTYPE_p_double.getCPtr(dpVal));
  }

  public static void maxK(int k, int n, SWIGTYPE_p_int ipInd, SWIGTYPE_p_double dpVal) {
    MipCL131WrapperCppPINVOKE.maxK(k, n, SWIGTYPE_p_int.getCPtr(ipInd), SWIGTYPE_p_double.getCPtr(dpVal));
  }

  /// <summary>
  /// Returns null when native allocation yields a zero pointer. Otherwise the handle is built with
  /// ownership false, so release the buffer with delete_doubleArray.
  /// </summary>
  public static SWIGTYPE_p_double new_doubleArray(int nelements) {
    IntPtr cPtr = MipCL131WrapperCppPINVOKE.new_doubleArray(nelements);
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Do not use ary after this call; its handle still holds the freed address.
  /// </summary>
  public static void delete_doubleArray(SWIGTYPE_p_double ary) {
    MipCL131WrapperCppPINVOKE.delete_doubleArray(SWIGTYPE_p_double.getCPtr(ary));
  }

  /// <summary>
  /// index is forwarded unchecked, so it must lie within the nelements given at allocation.
  /// </summary>
  public static double doubleArray_getitem(SWIGTYPE_p_double ary, int index) {
    return MipCL131WrapperCppPINVOKE.doubleArray_getitem(SWIGTYPE_p_double.getCPtr(ary), index);
  }

  public static void doubleArray_setitem(SWIGTYPE_p_double ary, int index, double value) {
    MipCL131WrapperCppPINVOKE.doubleArray_setitem(SWIGTYPE_p_double.getCPtr(ary), index, value);
  }

  /// <summary>
  /// Same contract as new_doubleArray: null on a zero pointer and a non-owning handle, freed with
  /// delete_intArray.
  /// </summary>
  public static SWIGTYPE_p_int new_intArray(int nelements) {
    IntPtr cPtr = MipCL131WrapperCppPINVOKE.new_intArray(nelements);
    SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    return ret;
  }

  public static void delete_intArray(SWIGTYPE_p_int ary) {
    MipCL131WrapperCppPINVOKE.delete_intArray(SWIGTYPE_p_int.getCPtr(ary));
  }

  /// <summary>
  /// As with doubleArray_getitem and doubleArray_setitem, index is not range-checked here.
  /// </summary>
  public static int intArray_getitem(SWIGTYPE_p_int ary, int index) {
    return MipCL131WrapperCppPINVOKE.intArray_getitem(SWIGTYPE_p_int.getCPtr(ary), index);
  }

  public static void intArray_setitem(SWIGTYPE_p_int ary, int index, int value) {
    MipCL131WrapperCppPINVOKE.intArray_setitem(SWIGTYPE_p_int.getCPtr(ary), index, value);
  }
}

}
