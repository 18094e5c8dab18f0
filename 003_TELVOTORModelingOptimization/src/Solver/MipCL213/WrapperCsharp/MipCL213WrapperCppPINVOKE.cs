namespace TELVOTOR.Modeling.Optimization.Solver.MipCL213.WrapperCsharp {

/// <summary>
/// This class holds every native entry point of the MipCL213WrapperCpp library. Each DllImport
/// binds by its EntryPoint string, not by the C# method name, and the library is loaded on the
/// first call that needs it.
/// </summary>
class MipCL213WrapperCppPINVOKE {

  /// <summary>
  /// Native code cannot throw into managed code. It reports errors by calling one of the callbacks
  /// registered below, which stores a managed exception for the current thread so that it can be
  /// retrieved once the native call has returned.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// The parameter lists of these delegates must match what the native side calls. A mismatch
    /// corrupts the call and is not detected at compile time.
    /// </summary>
    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// The delegates live in static fields so the garbage collector never reclaims them while
    /// native code still holds their function pointers. A delegate that is only created inline in
    /// the registration call could be collected after that call returns.
    /// </summary>
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate arithmeticDelegate = new ExceptionDelegate(SetPendingArithmeticException);
    static ExceptionDelegate divideByZeroDelegate = new ExceptionDelegate(SetPendingDivideByZeroException);
    static ExceptionDelegate indexOutOfRangeDelegate = new ExceptionDelegate(SetPendingIndexOutOfRangeException);
    static ExceptionDelegate invalidCastDelegate = new ExceptionDelegate(SetPendingInvalidCastException);
    static ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate(SetPendingInvalidOperationException);
    static ExceptionDelegate ioDelegate = new ExceptionDelegate(SetPendingIOException);
    static ExceptionDelegate nullReferenceDelegate = new ExceptionDelegate(SetPendingNullReferenceException);
    static ExceptionDelegate outOfMemoryDelegate = new ExceptionDelegate(SetPendingOutOfMemoryException);
    static ExceptionDelegate overflowDelegate = new ExceptionDelegate(SetPendingOverflowException);
    static ExceptionDelegate systemDelegate = new ExceptionDelegate(SetPendingSystemException);

    /// <summary>
    /// These three callbacks also receive the parameter name, because the argument exception types
    /// carry it separately from the message.
    /// </summary>
    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// The eleven delegates must be passed in the same order as the native registration function
    /// declares its parameters. Swapping two delegates of the same type compiles but maps native
    /// errors to the wrong managed exception type.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="SWIGRegisterExceptionCallbacks_MipCL213WrapperCpp")]
    public static extern void SWIGRegisterExceptionCallbacks_MipCL213WrapperCpp(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate arithmeticDelegate,
                                ExceptionDelegate divideByZeroDelegate,
                                ExceptionDelegate indexOutOfRangeDelegate,
                                ExceptionDelegate invalidCastDelegate,
                                ExceptionDelegate invalidOperationDelegate,
                                ExceptionDelegate ioDelegate,
                                ExceptionDelegate nullReferenceDelegate,
                                ExceptionDelegate outOfMemoryDelegate,
                                ExceptionDelegate overflowDelegate,
                                ExceptionDelegate systemExceptionDelegate);

    /// <summary>
    /// The C# name differs from the exported symbol name. Only the EntryPoint string decides which
    /// native function is bound, so renaming the method is harmless but changing EntryPoint is not.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_MipCL213WrapperCpp")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_MipCL213WrapperCpp(
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentNullDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Retrieve runs before Set, while the arguments are being evaluated. It clears any exception
    /// already pending on this thread and nests it as the inner exception. Without that, Set would
    /// find the slot occupied and throw its fatal error instead.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArithmeticException(string message) {
      SWIGPendingException.Set(new global::System.ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingDivideByZeroException(string message) {
      SWIGPendingException.Set(new global::System.DivideByZeroException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIndexOutOfRangeException(string message) {
      SWIGPendingException.Set(new global::System.IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidCastException(string message) {
      SWIGPendingException.Set(new global::System.InvalidCastException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new global::System.InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIOException(string message) {
      SWIGPendingException.Set(new global::System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new global::System.NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOutOfMemoryException(string message) {
      SWIGPendingException.Set(new global::System.OutOfMemoryException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOverflowException(string message) {
      SWIGPendingException.Set(new global::System.OverflowException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingSystemException(string message) {
      SWIGPendingException.Set(new global::System.SystemException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// ArgumentException accepts an inner exception, so an earlier pending exception is kept whole
    /// here, as in the setters above.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new global::System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// The (paramName, message) constructor of ArgumentNullException has no inner exception slot.
    /// The earlier exception therefore survives only as text appended to the message, and its type
    /// and stack trace are lost. Note the argument order: the parameter name comes first, unlike
    /// ArgumentException.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      // With no earlier exception the message stays as the native side sent it. With one whose
      // message is "x", it gains the suffix " Inner Exception: x".
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// This works like the ArgumentNullException case above. ArgumentOutOfRangeException is also
    /// built from (paramName, message) here, so an earlier exception is kept only as appended
    /// message text.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Static field initializers run before this constructor body, so all the delegates are already
    /// assigned when they are handed to native code. If the library cannot be loaded, the failure
    /// surfaces as a TypeInitializationException on first use of this type.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_MipCL213WrapperCpp(
                                applicationDelegate,
                                arithmeticDelegate,
                                divideByZeroDelegate,
                                indexOutOfRangeDelegate,
                                invalidCastDelegate,
                                invalidOperationDelegate,
                                ioDelegate,
                                nullReferenceDelegate,
                                outOfMemoryDelegate,
                                overflowDelegate,
                                systemDelegate);

      // The argument callbacks are registered through a second export. Both registrations must
      // succeed before native errors of every kind can be translated.
      SWIGRegisterExceptionCallbacksArgument_MipCL213WrapperCpp(
                                argumentDelegate,
                                argumentNullDelegate,
                                argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Creating this instance runs the helper's static constructor, which registers the exception
  /// callbacks. Because the outer class has an explicit static constructor, this initializer runs
  /// before the first call to any of its static methods, so the callbacks are in place before any
  /// native function is called through this class.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Each thread has its own pending slot, while one counter shared by all threads records how many
  /// slots are filled. Setting an exception while one is still pending on the same thread is
  /// treated as a fatal error.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// [ThreadStatic] gives every thread a separate slot. The "= null" initializer runs only once,
    /// but null is the default on every other thread too, so each thread starts with an empty slot.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// This counter is shared across threads. It is changed only under exceptionsLock but read
    /// without the lock, and it lets Pending and Retrieve skip the thread-static lookup when no
    /// thread has anything pending.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// The lock object is created in the static constructor. Set and Retrieve lock on it, and
    /// locking on null would throw, so it has to exist before either can run.
    /// </summary>
    private static global::System.Object exceptionsLock = null;

    /// <summary>
    /// This is true only when some thread has an exception pending and the calling thread's own
    /// slot is filled. A pending exception on another thread alone gives false here.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// The precondition is that this thread's slot is empty. If it is not, the older exception is
    /// reported in the message with the new one as inner, the slot keeps the older one and the
    /// counter is left unchanged.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot is written outside the lock because only the current thread touches it. Only the
      // shared counter needs the lock.
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// This returns this thread's exception and empties the slot, or returns null if there is none.
    /// The counter drops only when something was actually taken, so it keeps matching the number of
    /// filled slots. For example, two threads each Set, giving a count of 2; after one thread
    /// Retrieves, the count is 1 and the other thread's exception is still pending.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      // When the counter is zero no thread has anything pending, so the thread-static read is
      // skipped. When it is above zero but this thread's slot is empty, the result is null and the
      // counter is untouched.
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }

    /// <summary>
    /// The lock object is created in a static constructor so it exists before any static method of
    /// this class can lock on it.
    /// </summary>
    static SWIGPendingException() {
      exceptionsLock = new global::System.Object();
    }
  }


  /// <summary>
  /// Native code calls this callback to turn a C string into a managed string. The marshaller
  /// converts the argument on the way in, so the method only hands it back.
  /// </summary>
  protected class SWIGStringHelper {

    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// The delegate is kept in a static field for the same reason as the exception delegates:
    /// native code holds its function pointer for as long as the library stays loaded.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="SWIGRegisterStringCallback_MipCL213WrapperCpp")]
    public static extern void SWIGRegisterStringCallback_MipCL213WrapperCpp(SWIGStringDelegate stringDelegate);

    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_MipCL213WrapperCpp(stringDelegate);
    }
  }

  /// <summary>
  /// Like the exception helper above, this initializer registers the string callback before the
  /// first native call made through this class.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();


  /// <summary>
  /// This static constructor is empty on purpose. Because it exists, the runtime must run the
  /// static field initializers above exactly at first use of the class, not at some earlier or
  /// later point of its choosing. Without it, the callback registration could be delayed past the
  /// first native call.
  /// </summary>
  static MipCL213WrapperCppPINVOKE() {
  }


  /// <summary>
  /// Upcast functions take and return raw pointers, not HandleRef. The result points at the
  /// base-class part of the same native object, which can lie at a different address, so use the
  /// returned pointer rather than the original one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CDataException_SWIGUpcast")]
  public static extern global::System.IntPtr CDataException_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Each delete_ function frees a native object created by the matching new_ function. It must be
  /// called exactly once per object. HandleRef keeps the managed owner alive until the call
  /// returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_delete_CDataException")]
  public static extern void delete_CDataException(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The returned pointer owns a new native object. It leaks unless it is passed to
  /// delete_CDataException once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_new_CDataException")]
  public static extern global::System.IntPtr new_CDataException(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CDegenException_SWIGUpcast")]
  public static extern global::System.IntPtr CDegenException_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_delete_CDegenException")]
  public static extern void delete_CDegenException(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_new_CDegenException")]
  public static extern global::System.IntPtr new_CDegenException(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_delete_CException")]
  public static extern void delete_CException(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A __SWIG_n suffix marks one overload of a single native function, each with its own export.
  /// Here _0 takes no arguments and _1 takes a message string. The suffixes must not be swapped,
  /// because the EntryPoint strings bind them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_new_CException__SWIG_0")]
  public static extern global::System.IntPtr new_CException__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_new_CException__SWIG_1")]
  public static extern global::System.IntPtr new_CException__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CException_what")]
  public static extern string CException_what(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CFileException_SWIGUpcast")]
  public static extern global::System.IntPtr CFileException_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_delete_CFileException")]
  public static extern void delete_CFileException(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_new_CFileException")]
  public static extern global::System.IntPtr new_CFileException(string jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_delete_CLP")]
  public static extern void delete_CLP(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Getters named _get without a handle argument read values shared by the whole library, so they
  /// can be called without creating a native object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_INF_get")]
  public static extern double CLP_INF_get();

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_VAR_INF_get")]
  public static extern double CLP_VAR_INF_get();

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_MAX_BIG_M_get")]
  public static extern double CLP_MAX_BIG_M_get();

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_SHIFT_get")]
  public static extern int CLP_SHIFT_get();

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_m_sWarningMsg_set")]
  public static extern void CLP_m_sWarningMsg_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_m_sWarningMsg_get")]
  public static extern string CLP_m_sWarningMsg_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_m_bPrimeFeasible_set")]
  public static extern void CLP_m_bPrimeFeasible_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_m_bPrimeFeasible_get")]
  public static extern bool CLP_m_bPrimeFeasible_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_m_bDualFeasible_set")]
  public static extern void CLP_m_bDualFeasible_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_m_bDualFeasible_get")]
  public static extern bool CLP_m_bDualFeasible_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_m_bRowNorm_set")]
  public static extern void CLP_m_bRowNorm_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_m_bRowNorm_get")]
  public static extern bool CLP_m_bRowNorm_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_m_bColNorm_set")]
  public static extern void CLP_m_bColNorm_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_m_bColNorm_get")]
  public static extern bool CLP_m_bColNorm_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_msgNoSolution_get")]
  public static extern string CLP_msgNoSolution_get();

  /// <summary>
  /// The start and solution times come back as 64-bit values. Storing them in an int could truncate
  /// them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getStartTime")]
  public static extern long CLP_getStartTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getSolTime")]
  public static extern long CLP_getSolTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_isCLP")]
  public static extern bool CLP_isCLP(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_openLogStream__SWIG_0")]
  public static extern void CLP_openLogStream__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_openLogStream__SWIG_1")]
  public static extern void CLP_openLogStream__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setVarInf")]
  public static extern void CLP_setVarInf(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getVarInf")]
  public static extern double CLP_getVarInf(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_writeStrToLogStream")]
  public static extern void CLP_writeStrToLogStream(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setProblemName")]
  public static extern void CLP_setProblemName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getProblemName")]
  public static extern void CLP_getProblemName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setZero")]
  public static extern void CLP_setZero(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getZero")]
  public static extern double CLP_getZero(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// All five tolerances are passed in one call. Each can be read back separately with the five
  /// getters that follow.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setPivTol")]
  public static extern void CLP_setPivTol(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getPivTol")]
  public static extern double CLP_getPivTol(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getGoodPiv")]
  public static extern double CLP_getGoodPiv(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getRelPivTol")]
  public static extern double CLP_getRelPivTol(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getPivErrTol")]
  public static extern double CLP_getPivErrTol(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getRelPivErrTol")]
  public static extern double CLP_getRelPivErrTol(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setVarTol")]
  public static extern void CLP_setVarTol(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getVarTol")]
  public static extern double CLP_getVarTol(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setCtrTol")]
  public static extern void CLP_setCtrTol(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getCtrTol")]
  public static extern double CLP_getCtrTol(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setShadowPriceTol")]
  public static extern void CLP_setShadowPriceTol(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getShadowPriceTol")]
  public static extern double CLP_getShadowPriceTol(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setRedCostTol")]
  public static extern void CLP_setRedCostTol(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getRedCostTol")]
  public static extern double CLP_getRedCostTol(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Both degeneracy tolerances are set together and read back separately by getPrimeDegTol and
  /// getDualDegTol.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setDegenTol")]
  public static extern void CLP_setDegenTol(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getPrimeDegTol")]
  public static extern double CLP_getPrimeDegTol(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getDualDegTol")]
  public static extern double CLP_getDualDegTol(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setVarViolatThreshold")]
  public static extern void CLP_setVarViolatThreshold(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getVarViolatThreshold")]
  public static extern double CLP_getVarViolatThreshold(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setShadowPriceToleranceThreshold")]
  public static extern void CLP_setShadowPriceToleranceThreshold(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setScaling")]
  public static extern void CLP_setScaling(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_preprocOff")]
  public static extern void CLP_preprocOff(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_lpInfoMsg")]
  public static extern bool CLP_lpInfoMsg(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_switchLpInfoMsg")]
  public static extern void CLP_switchLpInfoMsg(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Overload _1 leaves out the bool argument, so the native function falls back to its own default
  /// for that parameter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_beSilent__SWIG_0")]
  public static extern void CLP_beSilent__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_beSilent__SWIG_1")]
  public static extern void CLP_beSilent__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_isSilent")]
  public static extern bool CLP_isSilent(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setFrequencyForInfoMsg")]
  public static extern void CLP_setFrequencyForInfoMsg(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setOptFlags")]
  public static extern void CLP_setOptFlags(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3);

  /// <summary>
  /// Five overloads share one native function. _0 to _2 take an object handle with two, one or no
  /// trailing bools. _3 and _4 take an int instead, with or without a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setObjective__SWIG_0")]
  public static extern void CLP_setObjective__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setObjective__SWIG_1")]
  public static extern void CLP_setObjective__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setObjective__SWIG_2")]
  public static extern void CLP_setObjective__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setObjective__SWIG_3")]
  public static extern void CLP_setObjective__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setObjective__SWIG_4")]
  public static extern void CLP_setObjective__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setObjSense")]
  public static extern void CLP_setObjSense(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getObjSense")]
  public static extern bool CLP_getObjSense(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getVarNum")]
  public static extern int CLP_getVarNum(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getCtrNum")]
  public static extern int CLP_getCtrNum(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getNonZerosNum")]
  public static extern int CLP_getNonZerosNum(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_isRowGen")]
  public static extern bool CLP_isRowGen(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_isColGen")]
  public static extern bool CLP_isColGen(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_new_CLP__SWIG_0")]
  public static extern global::System.IntPtr new_CLP__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_new_CLP__SWIG_1")]
  public static extern global::System.IntPtr new_CLP__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_new_CLP__SWIG_2")]
  public static extern global::System.IntPtr new_CLP__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// These six overloads differ only in how many trailing arguments they pass: _0 passes the handle
  /// plus eight values, and _5 passes the handle plus three ints. Arguments left out take the
  /// native defaults, so the overload chosen affects behaviour even when the leading values are the
  /// same.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_openMatrix__SWIG_0")]
  public static extern void CLP_openMatrix__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, bool jarg5, bool jarg6, int jarg7, int jarg8, int jarg9);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_openMatrix__SWIG_1")]
  public static extern void CLP_openMatrix__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, bool jarg5, bool jarg6, int jarg7, int jarg8);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_openMatrix__SWIG_2")]
  public static extern void CLP_openMatrix__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, bool jarg5, bool jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_openMatrix__SWIG_3")]
  public static extern void CLP_openMatrix__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, bool jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_openMatrix__SWIG_4")]
  public static extern void CLP_openMatrix__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_openMatrix__SWIG_5")]
  public static extern void CLP_openMatrix__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_closeMatrix")]
  public static extern void CLP_closeMatrix(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The third argument is marshalled as a 32-bit unsigned value, so values above int.MaxValue pass
  /// through unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_addCtr")]
  public static extern int CLP_addCtr(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3, double jarg4, double jarg5);

  /// <summary>
  /// Native code reads through the two array handles during the call. HandleRef keeps their managed
  /// wrappers from being collected until the call returns. The plain and safe variants are separate
  /// exports with identical parameter lists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_addRow__SWIG_0")]
  public static extern int CLP_addRow__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3, double jarg4, double jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_addRow__SWIG_1")]
  public static extern int CLP_addRow__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3, double jarg4, double jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_safeAddRow__SWIG_0")]
  public static extern int CLP_safeAddRow__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3, double jarg4, double jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_safeAddRow__SWIG_1")]
  public static extern int CLP_safeAddRow__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3, double jarg4, double jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_addVar")]
  public static extern int CLP_addVar(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3, double jarg4, double jarg5, double jarg6);

  /// <summary>
  /// Each column overload has one more leading value than the matching row overload. In every pair,
  /// _0 ends with a bool that _1 omits.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_addColumn__SWIG_0")]
  public static extern int CLP_addColumn__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3, double jarg4, double jarg5, double jarg6, int jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, bool jarg10);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_addColumn__SWIG_1")]
  public static extern int CLP_addColumn__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3, double jarg4, double jarg5, double jarg6, int jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_safeAddColumn__SWIG_0")]
  public static extern int CLP_safeAddColumn__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3, double jarg4, double jarg5, double jarg6, int jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, bool jarg10);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_safeAddColumn__SWIG_1")]
  public static extern int CLP_safeAddColumn__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3, double jarg4, double jarg5, double jarg6, int jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_addEntry")]
  public static extern void CLP_addEntry(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, int jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_changeEntry")]
  public static extern void CLP_changeEntry(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, int jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getRowSize")]
  public static extern int CLP_getRowSize(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getColumnSize")]
  public static extern int CLP_getColumnSize(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getLHS")]
  public static extern double CLP_getLHS(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getRHS")]
  public static extern double CLP_getRHS(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getVarLoBound")]
  public static extern double CLP_getVarLoBound(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getVarUpBound")]
  public static extern double CLP_getVarUpBound(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getObjCoeff")]
  public static extern double CLP_getObjCoeff(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setObjCoeff")]
  public static extern void CLP_setObjCoeff(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setLpPricingRule")]
  public static extern void CLP_setLpPricingRule(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getPricingRule")]
  public static extern int CLP_getPricingRule(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setLpSepRule")]
  public static extern void CLP_setLpSepRule(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getSepRule")]
  public static extern int CLP_getSepRule(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setMaxLuUpdateNum")]
  public static extern void CLP_setMaxLuUpdateNum(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getRowValue")]
  public static extern double CLP_getRowValue(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setLPmethod")]
  public static extern void CLP_setLPmethod(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getCurrentLPmethod")]
  public static extern int CLP_getCurrentLPmethod(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_prepare")]
  public static extern bool CLP_prepare(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// primeSimplex has six overloads, from five extra arguments in _0 down to none in _5. Each binds
  /// to its own export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_primeSimplex__SWIG_0")]
  public static extern int CLP_primeSimplex__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2, double jarg3, int jarg4, int jarg5, int jarg6);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_primeSimplex__SWIG_1")]
  public static extern int CLP_primeSimplex__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2, double jarg3, int jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_primeSimplex__SWIG_2")]
  public static extern int CLP_primeSimplex__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2, double jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_primeSimplex__SWIG_3")]
  public static extern int CLP_primeSimplex__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_primeSimplex__SWIG_4")]
  public static extern int CLP_primeSimplex__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_primeSimplex__SWIG_5")]
  public static extern int CLP_primeSimplex__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// dualSimplex has eight overloads, from seven extra arguments in _0 down to none in _7. The
  /// bools and ints in the middle have the same types, so passing them in the wrong order still
  /// compiles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_dualSimplex__SWIG_0")]
  public static extern int CLP_dualSimplex__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2, double jarg3, int jarg4, bool jarg5, bool jarg6, int jarg7, int jarg8);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_dualSimplex__SWIG_1")]
  public static extern int CLP_dualSimplex__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2, double jarg3, int jarg4, bool jarg5, bool jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_dualSimplex__SWIG_2")]
  public static extern int CLP_dualSimplex__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2, double jarg3, int jarg4, bool jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_dualSimplex__SWIG_3")]
  public static extern int CLP_dualSimplex__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2, double jarg3, int jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_dualSimplex__SWIG_4")]
  public static extern int CLP_dualSimplex__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2, double jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_dualSimplex__SWIG_5")]
  public static extern int CLP_dualSimplex__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_dualSimplex__SWIG_6")]
  public static extern int CLP_dualSimplex__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_dualSimplex__SWIG_7")]
  public static extern int CLP_dualSimplex__SWIG_7(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_switchOffRowGen")]
  public static extern void CLP_switchOffRowGen(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_switchOnColGen")]
  public static extern void CLP_switchOnColGen(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setVarBounds")]
  public static extern void CLP_setVarBounds(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3, double jarg4);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setVarLoBound")]
  public static extern void CLP_setVarLoBound(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setVarUpBound")]
  public static extern void CLP_setVarUpBound(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setVarFree")]
  public static extern void CLP_setVarFree(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setCtrBounds")]
  public static extern void CLP_setCtrBounds(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3, double jarg4);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setLHS")]
  public static extern void CLP_setLHS(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setRHS")]
  public static extern void CLP_setRHS(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_setCtrFree")]
  public static extern void CLP_setCtrFree(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_reset")]
  public static extern void CLP_reset(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// optimize has four overloads: _0 takes a long, a double and a string, and each later overload
  /// drops the last of them. The CMIP variants below bind to different exports with the same shape.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_optimize__SWIG_0")]
  public static extern void CLP_optimize__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2, double jarg3, string jarg4);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_optimize__SWIG_1")]
  public static extern void CLP_optimize__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_optimize__SWIG_2")]
  public static extern void CLP_optimize__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_optimize__SWIG_3")]
  public static extern void CLP_optimize__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_isPrepared")]
  public static extern bool CLP_isPrepared(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_isSolved")]
  public static extern bool CLP_isSolved(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_isSolution")]
  public static extern bool CLP_isSolution(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_isLpInfeasible")]
  public static extern bool CLP_isLpInfeasible(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_isLpUnbounded")]
  public static extern bool CLP_isLpUnbounded(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getObjVal")]
  public static extern double CLP_getObjVal(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Native code writes through the handles passed here during the call, so the objects behind them
  /// must still be allocated when the call runs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getSolution")]
  public static extern int CLP_getSolution(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getReducedCosts")]
  public static extern int CLP_getReducedCosts(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_getShadowPrices")]
  public static extern int CLP_getShadowPrices(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_whyLpInfeasible")]
  public static extern void CLP_whyLpInfeasible(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_showWhyLpInfeasible__SWIG_0")]
  public static extern void CLP_showWhyLpInfeasible__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_showWhyLpInfeasible__SWIG_1")]
  public static extern void CLP_showWhyLpInfeasible__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_whyLpUnbounded")]
  public static extern bool CLP_whyLpUnbounded(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_showWhyLpUnbounded")]
  public static extern void CLP_showWhyLpUnbounded(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_printSolution__SWIG_0")]
  public static extern void CLP_printSolution__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_printSolution__SWIG_1")]
  public static extern void CLP_printSolution__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_printRow__SWIG_0")]
  public static extern void CLP_printRow__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, bool jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_printRow__SWIG_1")]
  public static extern void CLP_printRow__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_printRow__SWIG_2")]
  public static extern void CLP_printRow__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_printCtr__SWIG_0")]
  public static extern void CLP_printCtr__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, double jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_printCtr__SWIG_1")]
  public static extern void CLP_printCtr__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, double jarg5);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_printColumn")]
  public static extern void CLP_printColumn(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_printMatrix__SWIG_0")]
  public static extern void CLP_printMatrix__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_printMatrix__SWIG_1")]
  public static extern void CLP_printMatrix__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_allowNormCtrs")]
  public static extern void CLP_allowNormCtrs(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_addNormCtr__SWIG_0")]
  public static extern int CLP_addNormCtr__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, double jarg5);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CLP_addNormCtr__SWIG_1")]
  public static extern int CLP_addNormCtr__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// This converts a CMIP pointer to its base-class pointer, as the other Upcast functions do. Use
  /// the returned address, not the CMIP address, wherever the base-class pointer is expected.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_SWIGUpcast")]
  public static extern global::System.IntPtr CMIP_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_delete_CMIP")]
  public static extern void delete_CMIP(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setThreadNum")]
  public static extern void CMIP_setThreadNum(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_skipSymmetrySearch")]
  public static extern void CMIP_skipSymmetrySearch(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setNodeSepRule")]
  public static extern void CMIP_setNodeSepRule(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setNodePricingRule")]
  public static extern void CMIP_setNodePricingRule(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_isPureLP")]
  public static extern bool CMIP_isPureLP(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setPoolCutTol")]
  public static extern void CMIP_setPoolCutTol(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setCtrCutTol")]
  public static extern void CMIP_setCtrCutTol(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setCtrTol")]
  public static extern void CMIP_setCtrTol(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_isCtrGlobal")]
  public static extern bool CMIP_isCtrGlobal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getIntegerVarNum")]
  public static extern int CMIP_getIntegerVarNum(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getBinaryVarNum")]
  public static extern int CMIP_getBinaryVarNum(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getRealVarNum")]
  public static extern int CMIP_getRealVarNum(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getProbingDepth")]
  public static extern int CMIP_getProbingDepth(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setProbingDepth")]
  public static extern void CMIP_setProbingDepth(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setVarPriority")]
  public static extern void CMIP_setVarPriority(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_incVarPriority")]
  public static extern void CMIP_incVarPriority(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getVarPriority")]
  public static extern int CMIP_getVarPriority(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setAbsObjTol")]
  public static extern void CMIP_setAbsObjTol(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getAbsObjTol")]
  public static extern double CMIP_getAbsObjTol(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// These exports are separate from the CLP_openMatrix family. Their overload scheme is the same,
  /// from nine arguments in _0 down to four in _5.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_openMatrix__SWIG_0")]
  public static extern void CMIP_openMatrix__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, bool jarg5, bool jarg6, int jarg7, int jarg8, int jarg9);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_openMatrix__SWIG_1")]
  public static extern void CMIP_openMatrix__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, bool jarg5, bool jarg6, int jarg7, int jarg8);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_openMatrix__SWIG_2")]
  public static extern void CMIP_openMatrix__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, bool jarg5, bool jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_openMatrix__SWIG_3")]
  public static extern void CMIP_openMatrix__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, bool jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_openMatrix__SWIG_4")]
  public static extern void CMIP_openMatrix__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_openMatrix__SWIG_5")]
  public static extern void CMIP_openMatrix__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_closeMatrix")]
  public static extern void CMIP_closeMatrix(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// addCut has four overloads, from three trailing values (bool, int, int) in _0 down to none in
  /// _3. Each safe variant has exactly the same parameters as its plain counterpart.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_addCut__SWIG_0")]
  public static extern int CMIP_addCut__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3, double jarg4, double jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, int jarg10, int jarg11);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_addCut__SWIG_1")]
  public static extern int CMIP_addCut__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3, double jarg4, double jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, int jarg10);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_addCut__SWIG_2")]
  public static extern int CMIP_addCut__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3, double jarg4, double jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_addCut__SWIG_3")]
  public static extern int CMIP_addCut__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3, double jarg4, double jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_safeAddCut__SWIG_0")]
  public static extern int CMIP_safeAddCut__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3, double jarg4, double jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, int jarg10, int jarg11);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_safeAddCut__SWIG_1")]
  public static extern int CMIP_safeAddCut__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3, double jarg4, double jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, int jarg10);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_safeAddCut__SWIG_2")]
  public static extern int CMIP_safeAddCut__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3, double jarg4, double jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_safeAddCut__SWIG_3")]
  public static extern int CMIP_safeAddCut__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3, double jarg4, double jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_new_CMIP__SWIG_0")]
  public static extern global::System.IntPtr new_CMIP__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_new_CMIP__SWIG_1")]
  public static extern global::System.IntPtr new_CMIP__SWIG_1(string jarg1);

  /// <summary>
  /// This constructor reads from another native object through the handle. That object must stay
  /// alive until the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_new_CMIP__SWIG_2")]
  public static extern global::System.IntPtr new_CMIP__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_doNotUsePool")]
  public static extern void CMIP_doNotUsePool(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getObjLowerBound")]
  public static extern double CMIP_getObjLowerBound(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_safeGetObjLowerBound")]
  public static extern double CMIP_safeGetObjLowerBound(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getObjVal")]
  public static extern double CMIP_getObjVal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getSolNum")]
  public static extern int CMIP_getSolNum(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_safeGetSolNum")]
  public static extern int CMIP_safeGetSolNum(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getCurrentNode")]
  public static extern int CMIP_getCurrentNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getCurrentNodeHeight")]
  public static extern int CMIP_getCurrentNodeHeight(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setIntTol")]
  public static extern void CMIP_setIntTol(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getIntTol")]
  public static extern double CMIP_getIntTol(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setBranchingRule")]
  public static extern void CMIP_setBranchingRule(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setAutoCutPattern")]
  public static extern void CMIP_setAutoCutPattern(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Overloads _0 and _2 have identical C# parameter lists, (HandleRef, int, int), but bind to
  /// different exports. Calling one where the other was meant compiles without any warning.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setMaxCutSize__SWIG_0")]
  public static extern void CMIP_setMaxCutSize__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setCutTypePattern")]
  public static extern void CMIP_setCutTypePattern(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setAutoCutRounds")]
  public static extern void CMIP_setAutoCutRounds(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setMaxCutSize__SWIG_1")]
  public static extern void CMIP_setMaxCutSize__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setRelObjDecPerCutRoundAtRoot")]
  public static extern void CMIP_setRelObjDecPerCutRoundAtRoot(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getRelObjDecPerCutRoundAtRoot")]
  public static extern double CMIP_getRelObjDecPerCutRoundAtRoot(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setRelObjDecPerCutRoundAtNodes")]
  public static extern void CMIP_setRelObjDecPerCutRoundAtNodes(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getRelObjDecPerCutRoundAtNodes")]
  public static extern double CMIP_getRelObjDecPerCutRoundAtNodes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setMinCutRounds")]
  public static extern void CMIP_setMinCutRounds(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setMaxCutRoundNum")]
  public static extern void CMIP_setMaxCutRoundNum(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setMaxCutSize__SWIG_2")]
  public static extern void CMIP_setMaxCutSize__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setMaxCutsPerRound")]
  public static extern void CMIP_setMaxCutsPerRound(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setToleranceForCut")]
  public static extern void CMIP_setToleranceForCut(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getToleranceForCut")]
  public static extern double CMIP_getToleranceForCut(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_sendCutsToPool")]
  public static extern void CMIP_sendCutsToPool(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_areCutsSentToPool")]
  public static extern bool CMIP_areCutsSentToPool(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setMod2CutDensity")]
  public static extern void CMIP_setMod2CutDensity(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setGomoryCutDensity")]
  public static extern void CMIP_setGomoryCutDensity(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_prepare")]
  public static extern bool CMIP_prepare(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_reset")]
  public static extern void CMIP_reset(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BranchAndCut has three overloads: _0 takes a long and a double, _1 only the long, and _2
  /// neither.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_BranchAndCut__SWIG_0")]
  public static extern void CMIP_BranchAndCut__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_BranchAndCut__SWIG_1")]
  public static extern void CMIP_BranchAndCut__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_BranchAndCut__SWIG_2")]
  public static extern void CMIP_BranchAndCut__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_optimize__SWIG_0")]
  public static extern void CMIP_optimize__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2, double jarg3, string jarg4);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_optimize__SWIG_1")]
  public static extern void CMIP_optimize__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_optimize__SWIG_2")]
  public static extern void CMIP_optimize__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_optimize__SWIG_3")]
  public static extern void CMIP_optimize__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getSolution")]
  public static extern int CMIP_getSolution(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_isSolution")]
  public static extern bool CMIP_isSolution(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_isSolutionOptimal")]
  public static extern bool CMIP_isSolutionOptimal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_isInfeasible")]
  public static extern bool CMIP_isInfeasible(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_timeLimitStop")]
  public static extern bool CMIP_timeLimitStop(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getObjBound")]
  public static extern double CMIP_getObjBound(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_printSolution__SWIG_0")]
  public static extern void CMIP_printSolution__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_printSolution__SWIG_1")]
  public static extern void CMIP_printSolution__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setRoundingType")]
  public static extern void CMIP_setRoundingType(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getRoundingType")]
  public static extern int CMIP_getRoundingType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_changeObjBound")]
  public static extern void CMIP_changeObjBound(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_changeRecord")]
  public static extern void CMIP_changeRecord(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_setDualGap")]
  public static extern void CMIP_setDualGap(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getBranchAndCutNodeNumber")]
  public static extern int CMIP_getBranchAndCutNodeNumber(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getNoOfActiveNodes")]
  public static extern int CMIP_getNoOfActiveNodes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_getUpperBound")]
  public static extern double CMIP_getUpperBound(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_mipCutInfoMsg")]
  public static extern bool CMIP_mipCutInfoMsg(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_mipTreeInfoMsg")]
  public static extern bool CMIP_mipTreeInfoMsg(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMIP_switchMipInfoMsg")]
  public static extern void CMIP_switchMipInfoMsg(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CMemoryException_SWIGUpcast")]
  public static extern global::System.IntPtr CMemoryException_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_delete_CMemoryException")]
  public static extern void delete_CMemoryException(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_new_CMemoryException")]
  public static extern global::System.IntPtr new_CMemoryException(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_delete_CNormCone")]
  public static extern void delete_CNormCone(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_new_CNormCone")]
  public static extern global::System.IntPtr new_CNormCone(int jarg1, int jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CNormCone_addCtr")]
  public static extern int CNormCone_addCtr(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, double jarg5);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CNormCone_separate__SWIG_0")]
  public static extern int CNormCone_separate__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, bool jarg7, int jarg8);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CNormCone_separate__SWIG_1")]
  public static extern int CNormCone_separate__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, bool jarg7);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_CNormCone_updateCtrs")]
  public static extern void CNormCone_updateCtrs(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// These sort and selection functions are free functions, so they take no object handle. The
  /// leading int or ints come before the two array handles. Both arrays must remain allocated for
  /// the duration of the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_incSortInt")]
  public static extern void incSortInt(int jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_decSortInt")]
  public static extern void decSortInt(int jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_incSortLong")]
  public static extern void incSortLong(int jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_incSortDouble")]
  public static extern void incSortDouble(int jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_decSortDouble")]
  public static extern void decSortDouble(int jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_incSortPairs__SWIG_0")]
  public static extern void incSortPairs__SWIG_0(int jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_incSortPairs__SWIG_1")]
  public static extern void incSortPairs__SWIG_1(int jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_minK")]
  public static extern void minK(int jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_maxK")]
  public static extern void maxK(int jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// This allocates a native array of the requested number of doubles. It must be released exactly
  /// once with delete_doubleArray. getitem and setitem pass their index through unchecked, so the
  /// caller must keep it in the range 0 to size - 1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_new_doubleArray")]
  public static extern global::System.IntPtr new_doubleArray(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_delete_doubleArray")]
  public static extern void delete_doubleArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_doubleArray_getitem")]
  public static extern double doubleArray_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_doubleArray_setitem")]
  public static extern void doubleArray_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3);

  /// <summary>
  /// This is the int counterpart of the double array above: free it once with delete_intArray and
  /// keep indices in the range 0 to size - 1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_new_intArray")]
  public static extern global::System.IntPtr new_intArray(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_delete_intArray")]
  public static extern void delete_intArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_intArray_getitem")]
  public static extern int intArray_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_intArray_setitem")]
  public static extern void intArray_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_delete_SparseArray")]
  public static extern void delete_SparseArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// sz, Val, ipInd and ipPos are fields of the native object that are read and written directly.
  /// The pointer getters return raw addresses with no managed owner, and nothing in this class
  /// frees them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_SparseArray_sz_set")]
  public static extern void SparseArray_sz_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_SparseArray_sz_get")]
  public static extern int SparseArray_sz_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_SparseArray_Val_set")]
  public static extern void SparseArray_Val_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_SparseArray_Val_get")]
  public static extern global::System.IntPtr SparseArray_Val_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_SparseArray_ipInd_set")]
  public static extern void SparseArray_ipInd_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_SparseArray_ipInd_get")]
  public static extern global::System.IntPtr SparseArray_ipInd_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_SparseArray_ipPos_set")]
  public static extern void SparseArray_ipPos_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_SparseArray_ipPos_get")]
  public static extern global::System.IntPtr SparseArray_ipPos_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// append, set, get, add and swap all work on the native object through its handle. Keep that
  /// object alive until the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_SparseArray_append")]
  public static extern void SparseArray_append(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_SparseArray_set")]
  public static extern void SparseArray_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_SparseArray_get")]
  public static extern double SparseArray_get(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_SparseArray_add")]
  public static extern void SparseArray_add(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_SparseArray_swap")]
  public static extern void SparseArray_swap(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_new_SparseArray")]
  public static extern global::System.IntPtr new_SparseArray();

  /// <summary>
  /// cutProps is a plain native record. Every field has its own getter and setter, and an instance
  /// from new_cutProps must be freed exactly once with delete_cutProps.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_delete_cutProps")]
  public static extern void delete_cutProps(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_cutProps_maxSlack_set")]
  public static extern void cutProps_maxSlack_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_cutProps_maxSlack_get")]
  public static extern double cutProps_maxSlack_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_cutProps_cutTol_set")]
  public static extern void cutProps_cutTol_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_cutProps_cutTol_get")]
  public static extern double cutProps_cutTol_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_cutProps_maxCutRounds_set")]
  public static extern void cutProps_maxCutRounds_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_cutProps_maxCutRounds_get")]
  public static extern int cutProps_maxCutRounds_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_cutProps_maxCutsPerRound_set")]
  public static extern void cutProps_maxCutsPerRound_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_cutProps_maxCutsPerRound_get")]
  public static extern int cutProps_maxCutsPerRound_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_cutProps_maxCutSize_set")]
  public static extern void cutProps_maxCutSize_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_cutProps_maxCutSize_get")]
  public static extern int cutProps_maxCutSize_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_cutProps_cutNodes_set")]
  public static extern void cutProps_cutNodes_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_cutProps_cutNodes_get")]
  public static extern int cutProps_cutNodes_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_cutProps_cutNodeHeight_set")]
  public static extern void cutProps_cutNodeHeight_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_cutProps_cutNodeHeight_get")]
  public static extern int cutProps_cutNodeHeight_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_cutProps_maxCutPrc_set")]
  public static extern void cutProps_maxCutPrc_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_cutProps_maxCutPrc_get")]
  public static extern int cutProps_maxCutPrc_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_cutProps_maxCutExp_set")]
  public static extern void cutProps_maxCutExp_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_cutProps_maxCutExp_get")]
  public static extern int cutProps_maxCutExp_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("MipCL213WrapperCpp", EntryPoint="CSharp_new_cutProps")]
  public static extern global::System.IntPtr new_cutProps();

}

}
