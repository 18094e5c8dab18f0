/*
 * Forwards each call to the native library through MipCL213WrapperCppPINVOKE, turning every typed
 * pointer argument into its raw handle with getCPtr. The sort and selection methods take a count
 * and pointers to native arrays. The new_, getitem, setitem and delete_ groups let managed code
 * allocate native int and double buffers, fill them one element at a time, pass them to those
 * methods and free them afterwards. No state is kept here, and every array lives in native memory
 * from its new_ call until its delete_ call.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL213.WrapperCsharp {
using System;

public class MipCL213WrapperCpp {
  public static void incSortInt(int n, SWIGTYPE_p_int ipInd, SWIGTYPE_p_int ipVal) {
    MipCL213WrapperCppPINVOKE.incSortInt(n, SWIGTYPE_p_int.getCPtr(ipInd), SWIGTYPE_p_int.getCPtr(ipVal));
  }

  public static void decSortInt(int n, SWIGTYPE_p_int ipInd, SWIGTYPE_p_int ipVal) {
    MipCL213WrapperCppPINVOKE.decSortInt(n, SWIGTYPE_p_int.getCPtr(ipInd), SWIGTYPE_p_int.getCPtr(ipVal));
  }

  public static void incSortLong(int n, SWIGTYPE_p_int ipInd, SWIGTYPE_p_long_long lpVal) {
    MipCL213WrapperCppPINVOKE.incSortLong(n, SWIGTYPE_p_int.getCPtr(ipInd), SWIGTYPE_p_long_long.getCPtr(lpVal));
  }

  public static void incSortDouble(int n, SWIGTYPE_p_int ipInd, SWIGTYPE_p_double dpVal) {
    MipCL213WrapperCppPINVOKE.incSortDouble(n, SWIGTYPE_p_int.getCPtr(ipInd), SWIGTYPE_p_double.getCPtr(dpVal));
  }

  public static void decSortDouble(int n, SWIGTYPE_p_int ipInd, SWIGTYPE_p_double dpVal) {
    MipCL213WrapperCppPINVOKE.decSortDouble(n, SWIGTYPE_p_int.getCPtr(ipInd), SWIGTYPE_p_double.getCPtr(dpVal));
  }

  /// <summary>
  /// The two incSortPairs overloads go to separate native entry points, chosen by the argument
  /// list: an index array with an int value array, or a lone double array.
  /// </summary>
  public static void incSortPairs(int n, SWIGTYPE_p_int ipInd, SWIGTYPE_p_int ipVal) {
    MipCL213WrapperCppPINVOKE.incSortPairs__SWIG_0(n, SWIGTYPE_p_int.getCPtr(ipInd), SWIGTYPE_p_int.getCPtr(ipVal));
  }

  public static void incSortPairs(int n, SWIGTYPE_p_double dpVal) {
    MipCL213WrapperCppPINVOKE.incSortPairs__SWIG_1(n, SWIGTYPE_p_double.getCPtr(dpVal));
  }

  public static void minK(int k, int n, SWIGTYPE_p_int ipInd, SWIGTYPE_p_double dpVal) {
    MipCL213WrapperCppPINVOKE.minK(k, n, SWIGTYPE_p_int.getCPtr(ipInd), SWIGTYPE_p_double.getCPtr(dpVal));
  }

  public static void maxK(int k, int n, SWIGTYPE_p_int ipInd, SWIGTYPE_p_double dpVal) {
    MipCL213WrapperCppPINVOKE.maxK(k, n, SWIGTYPE_p_int.getCPtr(ipInd), SWIGTYPE_p_double.getCPtr(dpVal));
  }

  /// <summary>
  /// A zero pointer from the native allocator becomes null here, so callers must check the result
  /// before passing it on; a non-null result must later go to delete_doubleArray.
  /// </summary>
  public static SWIGTYPE_p_double new_doubleArray(int nelements) {
    IntPtr cPtr = MipCL213WrapperCppPINVOKE.new_doubleArray(nelements);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
  }

  public static void delete_doubleArray(SWIGTYPE_p_double ary) {
    MipCL213WrapperCppPINVOKE.delete_doubleArray(SWIGTYPE_p_double.getCPtr(ary));
  }

  /// <summary>
  /// The index is passed through unchecked, so it must lie from 0 to one less than the count given
  /// to new_doubleArray.
  /// </summary>
  public static double doubleArray_getitem(SWIGTYPE_p_double ary, int index) {
    double ret = MipCL213WrapperCppPINVOKE.doubleArray_getitem(SWIGTYPE_p_double.getCPtr(ary), index);
    return ret;
  }

  public static void doubleArray_setitem(SWIGTYPE_p_double ary, int index, double value) {
    MipCL213WrapperCppPINVOKE.doubleArray_setitem(SWIGTYPE_p_double.getCPtr(ary), index, value);
  }

  /// <summary>
  /// Same contract as new_doubleArray: null on a zero pointer, and the array is released with
  /// delete_intArray.
  /// </summary>
  public static SWIGTYPE_p_int new_intArray(int nelements) {
    IntPtr cPtr = MipCL213WrapperCppPINVOKE.new_intArray(nelements);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
  }

  public static void delete_intArray(SWIGTYPE_p_int ary) {
    MipCL213WrapperCppPINVOKE.delete_intArray(SWIGTYPE_p_int.getCPtr(ary));
  }

  public static int intArray_getitem(SWIGTYPE_p_int ary, int index) {
    int ret = MipCL213WrapperCppPINVOKE.intArray_getitem(SWIGTYPE_p_int.getCPtr(ary), index);
    return ret;
  }

  public static void intArray_setitem(SWIGTYPE_p_int ary, int index, int value) {
    MipCL213WrapperCppPINVOKE.intArray_setitem(SWIGTYPE_p_int.getCPtr(ary), index, value);
  }

}

}
