/*
 * Exposes constants of the native SCIP library to C# as static readonly fields of
 * Scip70WrapperCpp. Each field is filled by calling a matching getter on Scip70WrapperCppPINVOKE
 * instead of holding a literal, so managed code sees whatever values the loaded native build
 * reports. The getters run during the class's type initialization, so a getter that throws
 * surfaces as a TypeInitializationException. After that failure every later use of the class,
 * including members in its other partial files, fails the same way for the rest of the process.
 * Because the fields are readonly, each value is fixed once initialization succeeds.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
    using System.Runtime.InteropServices;

    public partial class Scip70WrapperCpp
    {
        /// <summary>
        /// TRUE and FALSE are ints, not bool, so they can be compared directly with integer boolean
        /// values exchanged with native calls. Comparing against these fields instead of writing 1
        /// or 0 keeps managed code in step with the native definitions.
        /// </summary>
        public readonly static int TRUE = Scip70WrapperCppPINVOKE.TRUE_get();

        public readonly static int FALSE = Scip70WrapperCppPINVOKE.FALSE_get();

        /// <summary>
        /// SCIP_VERSION, SCIP_SUBVERSION and SCIP_APIVERSION describe the native library that was
        /// actually loaded. Checking them against what the managed code expects is how a mismatched
        /// native build can be caught at run time.
        /// </summary>
        public readonly static int SCIP_VERSION = Scip70WrapperCppPINVOKE.SCIP_VERSION_get();

        public readonly static int SCIP_SUBVERSION = Scip70WrapperCppPINVOKE.SCIP_SUBVERSION_get();

        public readonly static int SCIP_APIVERSION = Scip70WrapperCppPINVOKE.SCIP_APIVERSION_get();

        /// <summary>
        /// Copyright string issued by SCIP 
        /// </summary>
        public readonly static string SCIP_COPYRIGHT = Scip70WrapperCppPINVOKE.SCIP_COPYRIGHT_get();

        /// <summary>
        /// Each variable-type letter is its own char field. Code that parses or prints a type
        /// letter should compare against these fields with == rather than hard-coding characters.
        /// </summary>
        public readonly static char SCIP_VARTYPE_BINARY_CHAR = Scip70WrapperCppPINVOKE.SCIP_VARTYPE_BINARY_CHAR_get();

        public readonly static char SCIP_VARTYPE_INTEGER_CHAR = Scip70WrapperCppPINVOKE.SCIP_VARTYPE_INTEGER_CHAR_get();

        public readonly static char SCIP_VARTYPE_IMPLINT_CHAR = Scip70WrapperCppPINVOKE.SCIP_VARTYPE_IMPLINT_CHAR_get();

        public readonly static char SCIP_VARTYPE_CONTINUOUS_CHAR = Scip70WrapperCppPINVOKE.SCIP_VARTYPE_CONTINUOUS_CHAR_get();

        /* maximum possible values for integer types */
        public readonly static long LLONG_MAX = Scip70WrapperCppPINVOKE.LLONG_MAX_get();

        /// <summary>
        /// Pairs with LLONG_MAX above. Both are long, the C# 64-bit integer, so a managed value can
        /// be range-checked against them before it goes to a native 64-bit parameter.
        /// </summary>
        public readonly static long LLONG_MIN = Scip70WrapperCppPINVOKE.LLONG_MIN_get();

        /// <summary>
        /// maximum and minimum possible value of type SCIP_Longint 
        /// </summary>
        public readonly static long SCIP_LONGINT_MAX = Scip70WrapperCppPINVOKE.SCIP_LONGINT_MAX_get();

        /// <summary>
        /// Use SCIP_LONGINT_MIN and SCIP_LONGINT_MAX, not long.MinValue and long.MaxValue, when a
        /// bound must match what the native side reports for SCIP_Longint. These fields are read
        /// from native code rather than assumed equal to the C# limits.
        /// </summary>
        public readonly static long SCIP_LONGINT_MIN = Scip70WrapperCppPINVOKE.SCIP_LONGINT_MIN_get();

        /// <summary>
        /// printf format string of type SCIP_Longint and SCIP_Real 
        /// </summary>
        public readonly static string SCIP_LONGINT_FORMAT = Scip70WrapperCppPINVOKE.SCIP_LONGINT_FORMAT_get();

        /// <summary>
        /// SCIP_REAL_FORMAT and SCIP_LONGINT_FORMAT are printf patterns for native formatting
        /// routines. They are not .NET composite format strings, so they should not be passed to
        /// string.Format as if they were.
        /// </summary>
        public readonly static string SCIP_REAL_FORMAT = Scip70WrapperCppPINVOKE.SCIP_REAL_FORMAT_get();

        /// <summary>
        /// This field and the tolerance fields after it are the native defaults, read once at type
        /// initialization. A parameter changed later on a solver instance is not reflected here, so
        /// these fields cannot tell you the current setting.
        /// </summary>
        public readonly static double SCIP_DEFAULT_INFINITY = Scip70WrapperCppPINVOKE.SCIP_DEFAULT_INFINITY_get();

        public readonly static double SCIP_DEFAULT_EPSILON = Scip70WrapperCppPINVOKE.SCIP_DEFAULT_EPSILON_get();

        public readonly static double SCIP_DEFAULT_SUMEPSILON = Scip70WrapperCppPINVOKE.SCIP_DEFAULT_SUMEPSILON_get();

        public readonly static double SCIP_DEFAULT_FEASTOL = Scip70WrapperCppPINVOKE.SCIP_DEFAULT_FEASTOL_get();

        public readonly static double SCIP_DEFAULT_CHECKFEASTOLFAC = Scip70WrapperCppPINVOKE.SCIP_DEFAULT_CHECKFEASTOLFAC_get();

        public readonly static double SCIP_DEFAULT_LPFEASTOLFACTOR = Scip70WrapperCppPINVOKE.SCIP_DEFAULT_LPFEASTOLFACTOR_get();

        public readonly static double SCIP_DEFAULT_DUALFEASTOL = Scip70WrapperCppPINVOKE.SCIP_DEFAULT_DUALFEASTOL_get();

        public readonly static double SCIP_DEFAULT_BARRIERCONVTOL = Scip70WrapperCppPINVOKE.SCIP_DEFAULT_BARRIERCONVTOL_get();

        public readonly static double SCIP_DEFAULT_BOUNDSTREPS = Scip70WrapperCppPINVOKE.SCIP_DEFAULT_BOUNDSTREPS_get();

        public readonly static double SCIP_DEFAULT_PSEUDOCOSTEPS = Scip70WrapperCppPINVOKE.SCIP_DEFAULT_PSEUDOCOSTEPS_get();

        public readonly static double SCIP_DEFAULT_PSEUDOCOSTDELTA = Scip70WrapperCppPINVOKE.SCIP_DEFAULT_PSEUDOCOSTDELTA_get();

        public readonly static double SCIP_DEFAULT_RECOMPFAC = Scip70WrapperCppPINVOKE.SCIP_DEFAULT_RECOMPFAC_get();

        public readonly static double SCIP_DEFAULT_HUGEVAL = Scip70WrapperCppPINVOKE.SCIP_DEFAULT_HUGEVAL_get();

        /// <summary>
        /// SCIP_MAXEPSILON and SCIP_MINEPSILON are read independently from native code. Neither is
        /// derived on the managed side from SCIP_DEFAULT_EPSILON or from the other.
        /// </summary>
        public readonly static double SCIP_MAXEPSILON = Scip70WrapperCppPINVOKE.SCIP_MAXEPSILON_get();

        public readonly static double SCIP_MINEPSILON = Scip70WrapperCppPINVOKE.SCIP_MINEPSILON_get();

        /// <summary>
        /// SCIP_MAXSTRLEN is an int, so it can be used directly as a length when checking managed
        /// strings before they are handed to native calls.
        /// </summary>
        public readonly static int SCIP_MAXSTRLEN = Scip70WrapperCppPINVOKE.SCIP_MAXSTRLEN_get();

        /* hash table size defines */
        public readonly static int SCIP_HASHSIZE_PARAMS = Scip70WrapperCppPINVOKE.SCIP_HASHSIZE_PARAMS_get();

        /// <summary>
        /// The hash-size fields are read-only copies. Being readonly, they cannot be reassigned
        /// from managed code.
        /// </summary>
        public readonly static int SCIP_HASHSIZE_NAMES = Scip70WrapperCppPINVOKE.SCIP_HASHSIZE_NAMES_get();

        public readonly static int SCIP_HASHSIZE_CUTPOOLS = Scip70WrapperCppPINVOKE.SCIP_HASHSIZE_CUTPOOLS_get();

        public readonly static int SCIP_HASHSIZE_CLIQUES = Scip70WrapperCppPINVOKE.SCIP_HASHSIZE_CLIQUES_get();

        public readonly static int SCIP_HASHSIZE_NAMES_SMALL = Scip70WrapperCppPINVOKE.SCIP_HASHSIZE_NAMES_SMALL_get();

        public readonly static int SCIP_HASHSIZE_CUTPOOLS_SMALL = Scip70WrapperCppPINVOKE.SCIP_HASHSIZE_CUTPOOLS_SMALL_get();

        public readonly static int SCIP_HASHSIZE_CLIQUES_SMALL = Scip70WrapperCppPINVOKE.SCIP_HASHSIZE_CLIQUES_SMALL_get();

        public readonly static int SCIP_HASHSIZE_VBC = Scip70WrapperCppPINVOKE.SCIP_HASHSIZE_VBC_get();

        /* memory growing defines */
        public readonly static double SCIP_DEFAULT_MEM_ARRAYGROWFAC = Scip70WrapperCppPINVOKE.SCIP_DEFAULT_MEM_ARRAYGROWFAC_get();

        /// <summary>
        /// The growth factor above is a double and the initial size is an int. Keep those types
        /// when passing either value back to native code, so the factor is not truncated and the
        /// size is not widened.
        /// </summary>
        public readonly static int SCIP_DEFAULT_MEM_ARRAYGROWINIT = Scip70WrapperCppPINVOKE.SCIP_DEFAULT_MEM_ARRAYGROWINIT_get();

        /* common branch and bound defines */
        public readonly static int SCIP_MAXTREEDEPTH = Scip70WrapperCppPINVOKE.SCIP_MAXTREEDEPTH_get();

        /* common defines for branching rules */
        public readonly static int SCIP_PROBINGSCORE_PENALTYRATIO = Scip70WrapperCppPINVOKE.SCIP_PROBINGSCORE_PENALTYRATIO_get();

        /// <summary>
        /// CMAKE_BUILD_TYPE is a string reported by the native library. It is useful in diagnostics
        /// to tell which native binary the process loaded.
        /// </summary>
        public readonly static string CMAKE_BUILD_TYPE = Scip70WrapperCppPINVOKE.CMAKE_BUILD_TYPE_get();

        /// <summary>
        /// SCIP_VERSION_MAJOR, MINOR, PATCH, SUB and API are separate ints next to the combined
        /// values above. Compare the parts individually when checking compatibility, since how the
        /// combined value is encoded is decided on the native side.
        /// </summary>
        public readonly static int SCIP_VERSION_MAJOR = Scip70WrapperCppPINVOKE.SCIP_VERSION_MAJOR_get();

        public readonly static int SCIP_VERSION_MINOR = Scip70WrapperCppPINVOKE.SCIP_VERSION_MINOR_get();

        public readonly static int SCIP_VERSION_PATCH = Scip70WrapperCppPINVOKE.SCIP_VERSION_PATCH_get();

        public readonly static int SCIP_VERSION_SUB = Scip70WrapperCppPINVOKE.SCIP_VERSION_SUB_get();

        public readonly static int SCIP_VERSION_API = Scip70WrapperCppPINVOKE.SCIP_VERSION_API_get();

        /// <summary>
        /// Compare decomposition labels against SCIP_DECOMP_LINKVAR and SCIP_DECOMP_LINKCONS rather
        /// than against literal numbers. The actual values belong to the native library.
        /// </summary>
        public readonly static int SCIP_DECOMP_LINKVAR = Scip70WrapperCppPINVOKE.SCIP_DECOMP_LINKVAR_get();

        public readonly static int SCIP_DECOMP_LINKCONS = Scip70WrapperCppPINVOKE.SCIP_DECOMP_LINKCONS_get();

        public readonly static int SCIP_EXPR_DEGREEINFINITY = Scip70WrapperCppPINVOKE.SCIP_EXPR_DEGREEINFINITY_get();

        /// <summary>
        /// These status values are plain int fields, not an enum. The compiler therefore cannot
        /// check that a given int belongs to this set, and any testing or combining uses ordinary
        /// integer operators.
        /// </summary>
        public readonly static int SCIP_EXPRBOUNDSTATUS_VALID = Scip70WrapperCppPINVOKE.SCIP_EXPRBOUNDSTATUS_VALID_get();

        public readonly static int SCIP_EXPRBOUNDSTATUS_CHILDTIGHTENED = Scip70WrapperCppPINVOKE.SCIP_EXPRBOUNDSTATUS_CHILDTIGHTENED_get();

        public readonly static int SCIP_EXPRBOUNDSTATUS_CHILDRELAXED = Scip70WrapperCppPINVOKE.SCIP_EXPRBOUNDSTATUS_CHILDRELAXED_get();

        public readonly static int SCIP_EXPRBOUNDSTATUS_TIGHTENEDBYPARENT = Scip70WrapperCppPINVOKE.SCIP_EXPRBOUNDSTATUS_TIGHTENEDBYPARENT_get();

        public readonly static int SCIP_EXPRBOUNDSTATUS_TIGHTENEDBYPARENTRECENT = Scip70WrapperCppPINVOKE.SCIP_EXPRBOUNDSTATUS_TIGHTENEDBYPARENTRECENT_get();

        public readonly static int SCIP_EXPRBOUNDSTATUS_TIGHTENEDBYPARENTFORCE = Scip70WrapperCppPINVOKE.SCIP_EXPRBOUNDSTATUS_TIGHTENEDBYPARENTFORCE_get();

        /* capabilities to compute function and derivative values over different kind of values (floating-point, interval) */
        public readonly static int SCIP_EXPRINTCAPABILITY_NONE = Scip70WrapperCppPINVOKE.SCIP_EXPRINTCAPABILITY_NONE_get();

        /// <summary>
        /// To test support for one capability, use &amp; with its own field. The values come from
        /// native code, so code should not assume particular bit positions, nor that ALL equals a
        /// combination written out by hand.
        /// </summary>
        public readonly static int SCIP_EXPRINTCAPABILITY_FUNCVALUE = Scip70WrapperCppPINVOKE.SCIP_EXPRINTCAPABILITY_FUNCVALUE_get();

        public readonly static int SCIP_EXPRINTCAPABILITY_INTFUNCVALUE = Scip70WrapperCppPINVOKE.SCIP_EXPRINTCAPABILITY_INTFUNCVALUE_get();

        public readonly static int SCIP_EXPRINTCAPABILITY_GRADIENT = Scip70WrapperCppPINVOKE.SCIP_EXPRINTCAPABILITY_GRADIENT_get();

        public readonly static int SCIP_EXPRINTCAPABILITY_INTGRADIENT = Scip70WrapperCppPINVOKE.SCIP_EXPRINTCAPABILITY_INTGRADIENT_get();

        public readonly static int SCIP_EXPRINTCAPABILITY_HESSIAN = Scip70WrapperCppPINVOKE.SCIP_EXPRINTCAPABILITY_HESSIAN_get();

        public readonly static int SCIP_EXPRINTCAPABILITY_INTHESSIAN = Scip70WrapperCppPINVOKE.SCIP_EXPRINTCAPABILITY_INTHESSIAN_get();

        public readonly static int SCIP_EXPRINTCAPABILITY_ALL = Scip70WrapperCppPINVOKE.SCIP_EXPRINTCAPABILITY_ALL_get();

        /// <summary>
        /// The dive types are uint, like the timing masks below. This lets them be combined and
        /// tested with bitwise operators without sign conversions.
        /// </summary>
        public readonly static uint SCIP_DIVETYPE_NONE = Scip70WrapperCppPINVOKE.SCIP_DIVETYPE_NONE_get();

        public readonly static uint SCIP_DIVETYPE_INTEGRALITY = Scip70WrapperCppPINVOKE.SCIP_DIVETYPE_INTEGRALITY_get();

        public readonly static uint SCIP_DIVETYPE_SOS1VARIABLE = Scip70WrapperCppPINVOKE.SCIP_DIVETYPE_SOS1VARIABLE_get();

        /// <summary>
        /// Each heuristic display character is a separate char field read from native code. Compare
        /// with == against these fields instead of hard-coded letters when reading display output.
        /// </summary>
        public readonly static char SCIP_HEURDISPCHAR_LNS = Scip70WrapperCppPINVOKE.SCIP_HEURDISPCHAR_LNS_get();

        public readonly static char SCIP_HEURDISPCHAR_DIVING = Scip70WrapperCppPINVOKE.SCIP_HEURDISPCHAR_DIVING_get();

        public readonly static char SCIP_HEURDISPCHAR_ITERATIVE = Scip70WrapperCppPINVOKE.SCIP_HEURDISPCHAR_ITERATIVE_get();

        public readonly static char SCIP_HEURDISPCHAR_OBJDIVING = Scip70WrapperCppPINVOKE.SCIP_HEURDISPCHAR_OBJDIVING_get();

        public readonly static char SCIP_HEURDISPCHAR_PROP = Scip70WrapperCppPINVOKE.SCIP_HEURDISPCHAR_PROP_get();

        public readonly static char SCIP_HEURDISPCHAR_ROUNDING = Scip70WrapperCppPINVOKE.SCIP_HEURDISPCHAR_ROUNDING_get();

        public readonly static char SCIP_HEURDISPCHAR_TRIVIAL = Scip70WrapperCppPINVOKE.SCIP_HEURDISPCHAR_TRIVIAL_get();

        /// <summary>
        /// timing masks for the execution methods 
        /// </summary>
        public readonly static uint SCIP_PRESOLTIMING_NONE = Scip70WrapperCppPINVOKE.SCIP_PRESOLTIMING_NONE_get();

        /// <summary>
        /// The presolving timing fields are uint masks. Build a timing by OR-ing fields together
        /// and check one with &amp;, rather than using numeric literals.
        /// </summary>
        public readonly static uint SCIP_PRESOLTIMING_FAST = Scip70WrapperCppPINVOKE.SCIP_PRESOLTIMING_FAST_get();

        public readonly static uint SCIP_PRESOLTIMING_MEDIUM = Scip70WrapperCppPINVOKE.SCIP_PRESOLTIMING_MEDIUM_get();

        public readonly static uint SCIP_PRESOLTIMING_EXHAUSTIVE = Scip70WrapperCppPINVOKE.SCIP_PRESOLTIMING_EXHAUSTIVE_get();

        public readonly static uint SCIP_PRESOLTIMING_FINAL = Scip70WrapperCppPINVOKE.SCIP_PRESOLTIMING_FINAL_get();

        public readonly static uint SCIP_PRESOLTIMING_ALWAYS = Scip70WrapperCppPINVOKE.SCIP_PRESOLTIMING_ALWAYS_get();

        public readonly static uint SCIP_PRESOLTIMING_MAX = Scip70WrapperCppPINVOKE.SCIP_PRESOLTIMING_MAX_get();

        /// <summary>
        /// The propagation timing fields follow the same pattern as the presolving ones.
        /// SCIP_PROPTIMING_ALWAYS is its own native value, not computed here from the other fields.
        /// </summary>
        public readonly static uint SCIP_PROPTIMING_BEFORELP = Scip70WrapperCppPINVOKE.SCIP_PROPTIMING_BEFORELP_get();

        public readonly static uint SCIP_PROPTIMING_DURINGLPLOOP = Scip70WrapperCppPINVOKE.SCIP_PROPTIMING_DURINGLPLOOP_get();

        public readonly static uint SCIP_PROPTIMING_AFTERLPLOOP = Scip70WrapperCppPINVOKE.SCIP_PROPTIMING_AFTERLPLOOP_get();

        public readonly static uint SCIP_PROPTIMING_AFTERLPNODE = Scip70WrapperCppPINVOKE.SCIP_PROPTIMING_AFTERLPNODE_get();

        public readonly static uint SCIP_PROPTIMING_ALWAYS = Scip70WrapperCppPINVOKE.SCIP_PROPTIMING_ALWAYS_get();

        /// <summary>
        /// The heuristic timing fields are uint masks read one by one from native code.
        /// SCIP_HEURTIMING_AFTERNODE and SCIP_HEURTIMING_AFTERPLUNGE are separate fields too, not
        /// assembled on the managed side.
        /// </summary>
        public readonly static uint SCIP_HEURTIMING_BEFORENODE = Scip70WrapperCppPINVOKE.SCIP_HEURTIMING_BEFORENODE_get();

        public readonly static uint SCIP_HEURTIMING_DURINGLPLOOP = Scip70WrapperCppPINVOKE.SCIP_HEURTIMING_DURINGLPLOOP_get();

        public readonly static uint SCIP_HEURTIMING_AFTERLPLOOP = Scip70WrapperCppPINVOKE.SCIP_HEURTIMING_AFTERLPLOOP_get();

        public readonly static uint SCIP_HEURTIMING_AFTERLPNODE = Scip70WrapperCppPINVOKE.SCIP_HEURTIMING_AFTERLPNODE_get();

        public readonly static uint SCIP_HEURTIMING_AFTERPSEUDONODE = Scip70WrapperCppPINVOKE.SCIP_HEURTIMING_AFTERPSEUDONODE_get();

        public readonly static uint SCIP_HEURTIMING_AFTERLPPLUNGE = Scip70WrapperCppPINVOKE.SCIP_HEURTIMING_AFTERLPPLUNGE_get();

        public readonly static uint SCIP_HEURTIMING_AFTERPSEUDOPLUNGE = Scip70WrapperCppPINVOKE.SCIP_HEURTIMING_AFTERPSEUDOPLUNGE_get();

        public readonly static uint SCIP_HEURTIMING_DURINGPRICINGLOOP = Scip70WrapperCppPINVOKE.SCIP_HEURTIMING_DURINGPRICINGLOOP_get();

        public readonly static uint SCIP_HEURTIMING_BEFOREPRESOL = Scip70WrapperCppPINVOKE.SCIP_HEURTIMING_BEFOREPRESOL_get();

        public readonly static uint SCIP_HEURTIMING_DURINGPRESOLLOOP = Scip70WrapperCppPINVOKE.SCIP_HEURTIMING_DURINGPRESOLLOOP_get();

        public readonly static uint SCIP_HEURTIMING_AFTERPROPLOOP = Scip70WrapperCppPINVOKE.SCIP_HEURTIMING_AFTERPROPLOOP_get();

        public readonly static uint SCIP_HEURTIMING_AFTERNODE = Scip70WrapperCppPINVOKE.SCIP_HEURTIMING_AFTERNODE_get();

        public readonly static uint SCIP_HEURTIMING_AFTERPLUNGE = Scip70WrapperCppPINVOKE.SCIP_HEURTIMING_AFTERPLUNGE_get();

        /// <summary>
        /// NLOCKTYPES is a count read from native code. Size any managed array indexed by lock type
        /// with this value so it stays in step with the loaded native library.
        /// </summary>
        public readonly static int NLOCKTYPES = Scip70WrapperCppPINVOKE.NLOCKTYPES_get();
    }
}
