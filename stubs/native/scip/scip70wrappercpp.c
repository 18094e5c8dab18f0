/*
 * Stands in for the native module Scip70WrapperCpp, the SWIG C wrapper of the SCIP 7.0 solver
 * library that the C# wrapper in Solver/Scip70/WrapperCsharp calls through P/Invoke.
 *
 * It exports the SWIG callback registration, the constant getters the module class reads when it
 * initialises, and the entry points ScipOptSolver goes through to build and solve a linear or
 * mixed-integer model. The model is kept here and solved with GLPK. Nothing else is provided.
 */
#include <float.h>
#include <limits.h>
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <glpk.h>

#define EXPORT __attribute__((visibility("default")))

#ifndef BUILD_TYPE_NAME
#define BUILD_TYPE_NAME ""
#endif

/* ---- SWIG callbacks ------------------------------------------------------------------------- */

typedef void (*swig_exception_cb)(const char *);
typedef void (*swig_exception_arg_cb)(const char *, const char *);
typedef char *(*swig_string_cb)(const char *);

static swig_exception_cb exception_callbacks[11];
static swig_exception_arg_cb exception_argument_callbacks[3];
static swig_string_cb string_callback;

EXPORT void SWIGRegisterExceptionCallbacks_Scip70WrapperCpp(
    swig_exception_cb application, swig_exception_cb arithmetic, swig_exception_cb divideByZero,
    swig_exception_cb indexOutOfRange, swig_exception_cb invalidCast, swig_exception_cb invalidOperation,
    swig_exception_cb io, swig_exception_cb nullReference, swig_exception_cb outOfMemory,
    swig_exception_cb overflow, swig_exception_cb system)
{
    swig_exception_cb all[11] = { application, arithmetic, divideByZero, indexOutOfRange, invalidCast,
                                  invalidOperation, io, nullReference, outOfMemory, overflow, system };
    memcpy(exception_callbacks, all, sizeof(all));
}

EXPORT void SWIGRegisterExceptionArgumentCallbacks_Scip70WrapperCpp(
    swig_exception_arg_cb argument, swig_exception_arg_cb argumentNull, swig_exception_arg_cb argumentOutOfRange)
{
    exception_argument_callbacks[0] = argument;
    exception_argument_callbacks[1] = argumentNull;
    exception_argument_callbacks[2] = argumentOutOfRange;
}

EXPORT void SWIGRegisterStringCallback_Scip70WrapperCpp(swig_string_cb callback)
{
    string_callback = callback;
}

/* A string handed back to C# must be allocated by the managed side, which frees it. */
static char *managed_string(const char *s)
{
    return string_callback ? string_callback(s) : NULL;
}

/* ---- constants ------------------------------------------------------------------------------ */

#define SCIP_INF 1e20

#define GET(type, name, value) EXPORT type CSharp_##name##_get(void) { return (value); }
#define GETSTR(name, value) EXPORT char *CSharp_##name##_get(void) { return managed_string(value); }

GET(int, TRUE, 1)
GET(int, FALSE, 0)
GET(int, SCIP_VERSION, 700)
GET(int, SCIP_SUBVERSION, 0)
GET(int, SCIP_APIVERSION, 0)
GETSTR(SCIP_COPYRIGHT, "stand-in of the module, solving through GLPK")
GET(char, SCIP_VARTYPE_BINARY_CHAR, 'B')
GET(char, SCIP_VARTYPE_INTEGER_CHAR, 'I')
GET(char, SCIP_VARTYPE_IMPLINT_CHAR, 'M')
GET(char, SCIP_VARTYPE_CONTINUOUS_CHAR, 'C')
GET(long long, LLONG_MAX, LLONG_MAX)
GET(long long, LLONG_MIN, LLONG_MIN)
GET(long long, SCIP_LONGINT_MAX, LLONG_MAX)
GET(long long, SCIP_LONGINT_MIN, LLONG_MIN)
GETSTR(SCIP_LONGINT_FORMAT, "lld")
GETSTR(SCIP_REAL_FORMAT, "lf")
GET(double, SCIP_DEFAULT_INFINITY, SCIP_INF)
GET(double, SCIP_DEFAULT_EPSILON, 1e-9)
GET(double, SCIP_DEFAULT_SUMEPSILON, 1e-6)
GET(double, SCIP_DEFAULT_FEASTOL, 1e-6)
GET(double, SCIP_DEFAULT_CHECKFEASTOLFAC, 1.0)
GET(double, SCIP_DEFAULT_LPFEASTOLFACTOR, 1.0)
GET(double, SCIP_DEFAULT_DUALFEASTOL, 1e-7)
GET(double, SCIP_DEFAULT_BARRIERCONVTOL, 1e-10)
GET(double, SCIP_DEFAULT_BOUNDSTREPS, 0.05)
GET(double, SCIP_DEFAULT_PSEUDOCOSTEPS, 0.1)
GET(double, SCIP_DEFAULT_PSEUDOCOSTDELTA, 1e-4)
GET(double, SCIP_DEFAULT_RECOMPFAC, 1e7)
GET(double, SCIP_DEFAULT_HUGEVAL, 1e15)
GET(double, SCIP_MAXEPSILON, 1e-3)
GET(double, SCIP_MINEPSILON, 1e-20)
GET(int, SCIP_MAXSTRLEN, 1024)
GET(int, SCIP_HASHSIZE_PARAMS, 2048)
GET(int, SCIP_HASHSIZE_NAMES, 500)
GET(int, SCIP_HASHSIZE_CUTPOOLS, 500)
GET(int, SCIP_HASHSIZE_CLIQUES, 500)
GET(int, SCIP_HASHSIZE_NAMES_SMALL, 100)
GET(int, SCIP_HASHSIZE_CUTPOOLS_SMALL, 100)
GET(int, SCIP_HASHSIZE_CLIQUES_SMALL, 100)
GET(int, SCIP_HASHSIZE_VBC, 500)
GET(double, SCIP_DEFAULT_MEM_ARRAYGROWFAC, 1.2)
GET(int, SCIP_DEFAULT_MEM_ARRAYGROWINIT, 4)
GET(int, SCIP_MAXTREEDEPTH, 65535)
GET(int, SCIP_PROBINGSCORE_PENALTYRATIO, 2)
GETSTR(CMAKE_BUILD_TYPE, BUILD_TYPE_NAME)
GET(int, SCIP_VERSION_MAJOR, 7)
GET(int, SCIP_VERSION_MINOR, 0)
GET(int, SCIP_VERSION_PATCH, 0)
GET(int, SCIP_VERSION_SUB, 0)
GET(int, SCIP_VERSION_API, 0)
GET(int, SCIP_DECOMP_LINKVAR, -1)
GET(int, SCIP_DECOMP_LINKCONS, -2)
GET(int, SCIP_EXPR_DEGREEINFINITY, INT_MAX)
GET(int, SCIP_EXPRBOUNDSTATUS_VALID, 0)
GET(int, SCIP_EXPRBOUNDSTATUS_CHILDTIGHTENED, 1)
GET(int, SCIP_EXPRBOUNDSTATUS_CHILDRELAXED, 2)
GET(int, SCIP_EXPRBOUNDSTATUS_TIGHTENEDBYPARENT, 4)
GET(int, SCIP_EXPRBOUNDSTATUS_TIGHTENEDBYPARENTRECENT, 8 | 4)
GET(int, SCIP_EXPRBOUNDSTATUS_TIGHTENEDBYPARENTFORCE, 16 | 4)
GET(int, SCIP_EXPRINTCAPABILITY_NONE, 0)
GET(int, SCIP_EXPRINTCAPABILITY_FUNCVALUE, 1)
GET(int, SCIP_EXPRINTCAPABILITY_INTFUNCVALUE, 2)
GET(int, SCIP_EXPRINTCAPABILITY_GRADIENT, 4)
GET(int, SCIP_EXPRINTCAPABILITY_INTGRADIENT, 8)
GET(int, SCIP_EXPRINTCAPABILITY_HESSIAN, 16)
GET(int, SCIP_EXPRINTCAPABILITY_INTHESSIAN, 32)
GET(int, SCIP_EXPRINTCAPABILITY_ALL, 63)
GET(unsigned int, SCIP_DIVETYPE_NONE, 0)
GET(unsigned int, SCIP_DIVETYPE_INTEGRALITY, 1)
GET(unsigned int, SCIP_DIVETYPE_SOS1VARIABLE, 2)
GET(char, SCIP_HEURDISPCHAR_LNS, 'L')
GET(char, SCIP_HEURDISPCHAR_DIVING, 'd')
GET(char, SCIP_HEURDISPCHAR_ITERATIVE, 'i')
GET(char, SCIP_HEURDISPCHAR_OBJDIVING, 'o')
GET(char, SCIP_HEURDISPCHAR_PROP, 'p')
GET(char, SCIP_HEURDISPCHAR_ROUNDING, 'r')
GET(char, SCIP_HEURDISPCHAR_TRIVIAL, 't')
GET(unsigned int, SCIP_PRESOLTIMING_NONE, 0)
GET(unsigned int, SCIP_PRESOLTIMING_FAST, 1)
GET(unsigned int, SCIP_PRESOLTIMING_MEDIUM, 2)
GET(unsigned int, SCIP_PRESOLTIMING_EXHAUSTIVE, 4)
GET(unsigned int, SCIP_PRESOLTIMING_FINAL, 8)
GET(unsigned int, SCIP_PRESOLTIMING_ALWAYS, 1 | 2 | 4)
GET(unsigned int, SCIP_PRESOLTIMING_MAX, 1 | 2 | 4 | 8)
GET(unsigned int, SCIP_PROPTIMING_BEFORELP, 1)
GET(unsigned int, SCIP_PROPTIMING_DURINGLPLOOP, 2)
GET(unsigned int, SCIP_PROPTIMING_AFTERLPLOOP, 4)
GET(unsigned int, SCIP_PROPTIMING_AFTERLPNODE, 8)
GET(unsigned int, SCIP_PROPTIMING_ALWAYS, 1 | 2 | 4 | 8)
GET(unsigned int, SCIP_HEURTIMING_BEFORENODE, 1)
GET(unsigned int, SCIP_HEURTIMING_DURINGLPLOOP, 2)
GET(unsigned int, SCIP_HEURTIMING_AFTERLPLOOP, 4)
GET(unsigned int, SCIP_HEURTIMING_AFTERLPNODE, 8)
GET(unsigned int, SCIP_HEURTIMING_AFTERPSEUDONODE, 16)
GET(unsigned int, SCIP_HEURTIMING_AFTERLPPLUNGE, 32)
GET(unsigned int, SCIP_HEURTIMING_AFTERPSEUDOPLUNGE, 64)
GET(unsigned int, SCIP_HEURTIMING_DURINGPRICINGLOOP, 128)
GET(unsigned int, SCIP_HEURTIMING_BEFOREPRESOL, 256)
GET(unsigned int, SCIP_HEURTIMING_DURINGPRESOLLOOP, 512)
GET(unsigned int, SCIP_HEURTIMING_AFTERPROPLOOP, 1024)
GET(unsigned int, SCIP_HEURTIMING_AFTERNODE, 8 | 16)
GET(unsigned int, SCIP_HEURTIMING_AFTERPLUNGE, 32 | 64)
GET(int, NLOCKTYPES, 2)

/* ---- model ---------------------------------------------------------------------------------- */

/* the values of the C# enums SCIP_Retcode, SCIP_Stage, SCIP_Status, SCIP_Objsense, SCIP_Vartype */
enum { OKAY = 1, ERROR = 0, NOMEMORY = -1, READERROR = -2, WRITEERROR = -3, NOFILE = -4,
       NOPROBLEM = -7, INVALIDCALL = -8, INVALIDDATA = -9, PARAMETERUNKNOWN = -12, NOTIMPLEMENTED = -18 };
enum { STAGE_INIT = 0, STAGE_PROBLEM = 1, STAGE_SOLVED = 10 };
enum { STATUS_UNKNOWN = 0, STATUS_USERINTERRUPT = 1, STATUS_TIMELIMIT = 5, STATUS_GAPLIMIT = 7,
       STATUS_OPTIMAL = 11, STATUS_INFEASIBLE = 12, STATUS_UNBOUNDED = 13, STATUS_INFORUNBD = 14 };
enum { OBJSENSE_MAXIMIZE = -1, OBJSENSE_MINIMIZE = 1 };
enum { VARTYPE_BINARY = 0, VARTYPE_INTEGER = 1, VARTYPE_IMPLINT = 2, VARTYPE_CONTINUOUS = 3 };

typedef struct SCIP_Var {
    char *name;
    double lb, ub, obj;
    int vartype;
    int index;      /* position in the problem's variable list */
    int added;
} SCIP_VAR;

typedef struct SCIP_Cons {
    char *name;
    int nvars;
    SCIP_VAR **vars;
    double *vals;
    double lhs, rhs;
    int added;
    double dual;
} SCIP_CONS;

typedef struct SCIP_Sol {
    int nvals;
    double *vals;   /* by variable index */
    double obj;
} SCIP_SOL;

typedef struct Scip {
    int stage, status, objsense;
    int interrupted;
    double timelimit, gaplimit, absgaplimit;
    SCIP_VAR **vars;
    int nvars, varsize;
    SCIP_CONS **conss;
    int nconss, conssize;
    SCIP_SOL *best;     /* the solution the last solve found, or NULL */
    SCIP_SOL *start;    /* a solution handed in before solving, or NULL */
    double gap;
    int dualavailable;
} Scip;

static void free_sol(SCIP_SOL *sol)
{
    if (sol != NULL) {
        free(sol->vals);
        free(sol);
    }
}

static SCIP_SOL *new_sol(int nvals)
{
    SCIP_SOL *sol = calloc(1, sizeof(SCIP_SOL));
    if (sol == NULL) return NULL;
    sol->nvals = nvals;
    sol->vals = calloc(nvals > 0 ? nvals : 1, sizeof(double));
    if (sol->vals == NULL) { free(sol); return NULL; }
    return sol;
}

static void free_problem(Scip *scip)
{
    for (int i = 0; i < scip->nvars; i++) {
        free(scip->vars[i]->name);
        free(scip->vars[i]);
    }
    for (int i = 0; i < scip->nconss; i++) {
        free(scip->conss[i]->name);
        free(scip->conss[i]->vars);
        free(scip->conss[i]->vals);
        free(scip->conss[i]);
    }
    free(scip->vars);
    free(scip->conss);
    free_sol(scip->best);
    free_sol(scip->start);
    scip->vars = NULL; scip->nvars = scip->varsize = 0;
    scip->conss = NULL; scip->nconss = scip->conssize = 0;
    scip->best = scip->start = NULL;
    scip->status = STATUS_UNKNOWN;
    scip->dualavailable = 0;
    scip->stage = STAGE_INIT;
}

static char *copy_string(const char *s)
{
    char *c = malloc(strlen(s ? s : "") + 1);
    if (c != NULL) strcpy(c, s ? s : "");
    return c;
}

EXPORT Scip *CSharp__SCIPcreate(void)
{
    Scip *scip = calloc(1, sizeof(Scip));
    if (scip == NULL) return NULL;
    scip->stage = STAGE_INIT;
    scip->objsense = OBJSENSE_MINIMIZE;
    scip->timelimit = SCIP_INF;
    return scip;
}

EXPORT int CSharp__SCIPfree(Scip *scip)
{
    if (scip == NULL) return INVALIDCALL;
    free_problem(scip);
    free(scip);
    return OKAY;
}

/* The plugins are GLPK's own solvers, which need no including. */
EXPORT int CSharp_SCIPincludeDefaultPlugins(Scip *scip)
{
    return scip == NULL ? INVALIDCALL : OKAY;
}

/* Stops a branch-and-bound search at its next node; the flag is used up by the solve it stops. */
EXPORT int CSharp_SCIPinterruptSolve(Scip *scip)
{
    if (scip == NULL) return INVALIDCALL;
    scip->interrupted = 1;
    return OKAY;
}

/* The problem callbacks and problem data are not supported: the stand-in only keeps the model. */
EXPORT int CSharp_SCIPcreateProb(Scip *scip, const char *name, void *probdelorig, void *probtrans, void *probdeltrans,
                                 void *probinitsol, void *probexitsol, void *probcopy, void *probdata)
{
    if (scip == NULL) return INVALIDCALL;
    if (probdelorig || probtrans || probdeltrans || probinitsol || probexitsol || probcopy || probdata) return NOTIMPLEMENTED;
    free_problem(scip);
    scip->objsense = OBJSENSE_MINIMIZE;
    scip->stage = STAGE_PROBLEM;
    return OKAY;
}

EXPORT int CSharp_SCIPfreeProb(Scip *scip)
{
    if (scip == NULL) return INVALIDCALL;
    free_problem(scip);
    return OKAY;
}

EXPORT int CSharp_SCIPsetObjsense(Scip *scip, int objsense)
{
    if (scip == NULL || scip->stage == STAGE_INIT) return NOPROBLEM;
    if (objsense != OBJSENSE_MINIMIZE && objsense != OBJSENSE_MAXIMIZE) return INVALIDDATA;
    scip->objsense = objsense;
    return OKAY;
}

EXPORT int CSharp_SCIPgetStage(Scip *scip)
{
    return scip->stage;
}

EXPORT int CSharp_SCIPgetStatus(Scip *scip)
{
    return scip->status;
}

EXPORT SCIP_VAR *CSharp__SCIPcreateVarBasic(Scip *scip, const char *name, double lb, double ub, double obj, int vartype)
{
    if (scip == NULL || scip->stage == STAGE_INIT) return NULL;
    if (scip->nvars == scip->varsize) {
        int size = scip->varsize ? 2 * scip->varsize : 16;
        SCIP_VAR **vars = realloc(scip->vars, size * sizeof(SCIP_VAR *));
        if (vars == NULL) return NULL;
        scip->vars = vars;
        scip->varsize = size;
    }
    SCIP_VAR *var = calloc(1, sizeof(SCIP_VAR));
    if (var == NULL) return NULL;
    var->name = copy_string(name);
    var->vartype = vartype;
    var->lb = lb;
    var->ub = ub;
    if (vartype == VARTYPE_BINARY) {
        var->lb = lb > 0.0 ? lb : 0.0;
        var->ub = ub < 1.0 ? ub : 1.0;
    }
    var->obj = obj;
    var->index = scip->nvars;
    scip->vars[scip->nvars++] = var;
    return var;
}

EXPORT int CSharp_SCIPaddVar(Scip *scip, SCIP_VAR *var)
{
    if (scip == NULL || var == NULL) return INVALIDCALL;
    if (scip->stage == STAGE_INIT) return NOPROBLEM;
    var->added = 1;
    return OKAY;
}

EXPORT int CSharp_SCIPaddVarObj(Scip *scip, SCIP_VAR *var, double addobj)
{
    if (scip == NULL || var == NULL) return INVALIDCALL;
    var->obj += addobj;
    return OKAY;
}

EXPORT int CSharp_SCIPchgVarObj(Scip *scip, SCIP_VAR *var, double newobj)
{
    if (scip == NULL || var == NULL) return INVALIDCALL;
    var->obj = newobj;
    return OKAY;
}

/* Variables and constraints belong to the problem and are freed with it; a release only drops
 * the caller's reference. */
EXPORT int CSharp_SCIPreleaseVar(Scip *scip, SCIP_VAR **var)
{
    if (scip == NULL || var == NULL) return INVALIDCALL;
    *var = NULL;
    return OKAY;
}

EXPORT int CSharp__SCIPreleaseVar(Scip *scip, SCIP_VAR *var)
{
    return scip == NULL || var == NULL ? INVALIDCALL : OKAY;
}

EXPORT int CSharp__SCIPreleaseCons(Scip *scip, SCIP_CONS *cons)
{
    return scip == NULL || cons == NULL ? INVALIDCALL : OKAY;
}

EXPORT int CSharp_SCIPcreateConsBasicLinear(Scip *scip, SCIP_CONS **cons, const char *name, int nvars,
                                            SCIP_VAR **vars, double *vals, double lhs, double rhs)
{
    if (scip == NULL || cons == NULL || nvars < 0 || (nvars > 0 && (vars == NULL || vals == NULL))) return INVALIDCALL;
    if (scip->stage == STAGE_INIT) return NOPROBLEM;
    for (int i = 0; i < nvars; i++)
        if (vars[i] == NULL) return INVALIDDATA;
    if (scip->nconss == scip->conssize) {
        int size = scip->conssize ? 2 * scip->conssize : 16;
        SCIP_CONS **conss = realloc(scip->conss, size * sizeof(SCIP_CONS *));
        if (conss == NULL) return NOMEMORY;
        scip->conss = conss;
        scip->conssize = size;
    }
    SCIP_CONS *c = calloc(1, sizeof(SCIP_CONS));
    if (c == NULL) return NOMEMORY;
    c->name = copy_string(name);
    c->nvars = nvars;
    c->vars = malloc((nvars > 0 ? nvars : 1) * sizeof(SCIP_VAR *));
    c->vals = malloc((nvars > 0 ? nvars : 1) * sizeof(double));
    if (c->vars == NULL || c->vals == NULL) {
        free(c->vars); free(c->vals); free(c->name); free(c);
        return NOMEMORY;
    }
    memcpy(c->vars, vars, nvars * sizeof(SCIP_VAR *));
    memcpy(c->vals, vals, nvars * sizeof(double));
    c->lhs = lhs;
    c->rhs = rhs;
    scip->conss[scip->nconss++] = c;
    *cons = c;
    return OKAY;
}

/* GLPK has no special ordered sets. */
EXPORT int CSharp_SCIPcreateConsBasicSOS1(Scip *scip, SCIP_CONS **cons, const char *name, int nvars, SCIP_VAR **vars, double *weights)
{
    return NOTIMPLEMENTED;
}

EXPORT int CSharp_SCIPcreateConsBasicSOS2(Scip *scip, SCIP_CONS **cons, const char *name, int nvars, SCIP_VAR **vars, double *weights)
{
    return NOTIMPLEMENTED;
}

EXPORT int CSharp_SCIPaddCons(Scip *scip, SCIP_CONS *cons)
{
    if (scip == NULL || cons == NULL) return INVALIDCALL;
    if (scip->stage == STAGE_INIT) return NOPROBLEM;
    cons->added = 1;
    return OKAY;
}

EXPORT int CSharp_SCIPdelCons(Scip *scip, SCIP_CONS *cons)
{
    if (scip == NULL || cons == NULL) return INVALIDCALL;
    cons->added = 0;
    return OKAY;
}

/* ---- parameters ----------------------------------------------------------------------------- */

static const char *const param_names[] = { "limits/time", "limits/gap", "limits/absgap" };
static const char *const param_descriptions[] = {
    "maximal time in seconds to run",
    "solving stops, if the relative gap is below the given value",
    "solving stops, if the absolute gap is below the given value",
};
static const double param_defaults[] = { SCIP_INF, 0.0, 0.0 };

static double *param_slot(Scip *scip, const char *name)
{
    if (name == NULL) return NULL;
    if (strcmp(name, param_names[0]) == 0) return &scip->timelimit;
    if (strcmp(name, param_names[1]) == 0) return &scip->gaplimit;
    if (strcmp(name, param_names[2]) == 0) return &scip->absgaplimit;
    return NULL;
}

EXPORT int CSharp_SCIPsetRealParam(Scip *scip, const char *name, double value)
{
    if (scip == NULL) return INVALIDCALL;
    double *slot = param_slot(scip, name);
    if (slot == NULL) return PARAMETERUNKNOWN;
    if (value < 0.0) return -14; /* SCIP_PARAMETERWRONGVAL */
    *slot = value > SCIP_INF ? SCIP_INF : value;
    return OKAY;
}

/* Reads "name = value" lines; '#' starts a comment. Parameters this stand-in does not have are
 * skipped. */
EXPORT int CSharp_SCIPreadParams(Scip *scip, const char *filename)
{
    if (scip == NULL || filename == NULL) return INVALIDCALL;
    FILE *f = fopen(filename, "r");
    if (f == NULL) return NOFILE;
    char line[1024];
    int rc = OKAY;
    while (rc == OKAY && fgets(line, sizeof(line), f) != NULL) {
        char *hash = strchr(line, '#');
        if (hash != NULL) *hash = '\0';
        char *eq = strchr(line, '=');
        if (eq == NULL) {
            if (strspn(line, " \t\r\n") != strlen(line)) rc = READERROR;
            continue;
        }
        *eq = '\0';
        char name[1024];
        if (sscanf(line, " %1023s", name) != 1) { rc = READERROR; continue; }
        double *slot = param_slot(scip, name);
        if (slot == NULL) continue;
        char *end;
        double value = strtod(eq + 1, &end);
        if (end == eq + 1 || strspn(end, " \t\r\n") != strlen(end)) { rc = READERROR; continue; }
        rc = CSharp_SCIPsetRealParam(scip, name, value);
    }
    fclose(f);
    return rc;
}

EXPORT int CSharp_SCIPwriteParams(Scip *scip, const char *filename, unsigned int comments, unsigned int onlychanged)
{
    if (scip == NULL || filename == NULL) return INVALIDCALL;
    FILE *f = fopen(filename, "w");
    if (f == NULL) return -5; /* SCIP_FILECREATEERROR */
    for (int i = 0; i < 3; i++) {
        double value = *param_slot(scip, param_names[i]);
        if (onlychanged && value == param_defaults[i]) continue;
        if (comments) fprintf(f, "# %s\n# [default: %.17g]\n", param_descriptions[i], param_defaults[i]);
        fprintf(f, "%s = %.17g\n%s", param_names[i], value, comments ? "\n" : "");
    }
    int rc = ferror(f) ? WRITEERROR : OKAY;
    if (fclose(f) != 0) rc = WRITEERROR;
    return rc;
}

/* ---- solving -------------------------------------------------------------------------------- */

typedef struct {
    Scip *scip;
    int *colindex;      /* GLPK column of each variable, 0 when not in the problem */
    int heuristicdone;
} SolveData;

static void mip_callback(glp_tree *tree, void *info)
{
    SolveData *data = info;
    if (data->scip->interrupted) {
        glp_ios_terminate(tree);
        return;
    }
    if (glp_ios_reason(tree) == GLP_IHEUR && !data->heuristicdone && data->scip->start != NULL) {
        /* the start solution is offered once; GLPK keeps it only when it is feasible and better */
        glp_prob *lp = glp_ios_get_prob(tree);
        double *x = calloc(glp_get_num_cols(lp) + 1, sizeof(double));
        if (x != NULL) {
            for (int i = 0; i < data->scip->nvars && i < data->scip->start->nvals; i++)
                if (data->colindex[i] > 0) x[data->colindex[i]] = data->scip->start->vals[i];
            glp_ios_heur_sol(tree, x);
            free(x);
        }
        data->heuristicdone = 1;
    }
    if (glp_ios_best_node(tree) != 0) data->scip->gap = glp_ios_mip_gap(tree);
}

static int bound_type(double lb, double ub)
{
    int haslb = lb > -SCIP_INF, hasub = ub < SCIP_INF;
    if (haslb && hasub) return lb == ub ? GLP_FX : GLP_DB;
    if (haslb) return GLP_LO;
    if (hasub) return GLP_UP;
    return GLP_FR;
}

EXPORT int CSharp_SCIPsolve(Scip *scip)
{
    if (scip == NULL) return INVALIDCALL;
    if (scip->stage == STAGE_INIT) return NOPROBLEM;

    free_sol(scip->best);
    scip->best = NULL;
    scip->dualavailable = 0;
    scip->gap = SCIP_INF;
    for (int i = 0; i < scip->nconss; i++) scip->conss[i]->dual = 0.0;

    int *colindex = calloc(scip->nvars + 1, sizeof(int));
    int *rowindex = calloc(scip->nconss + 1, sizeof(int));
    int *ind = calloc(scip->nvars + 1, sizeof(int));
    double *val = calloc(scip->nvars + 1, sizeof(double));
    int *pos = calloc(scip->nvars + 1, sizeof(int));
    if (!colindex || !rowindex || !ind || !val || !pos) {
        free(colindex); free(rowindex); free(ind); free(val); free(pos);
        return NOMEMORY;
    }

    glp_prob *lp = glp_create_prob();
    glp_set_obj_dir(lp, scip->objsense == OBJSENSE_MAXIMIZE ? GLP_MAX : GLP_MIN);
    int ncols = 0, nrows = 0, isinteger = 0, contradictory = 0;

    for (int i = 0; i < scip->nvars; i++) {
        SCIP_VAR *v = scip->vars[i];
        if (!v->added) continue;
        colindex[i] = ++ncols;
        glp_add_cols(lp, 1);
        double lb = v->lb, ub = v->ub;
        if (v->vartype != VARTYPE_CONTINUOUS) {
            isinteger = 1;
            glp_set_col_kind(lp, ncols, GLP_IV);
            if (lb > -SCIP_INF) lb = ceil(lb - 1e-9);
            if (ub < SCIP_INF) ub = floor(ub + 1e-9);
        }
        if (lb > ub) contradictory = 1;
        glp_set_col_bnds(lp, ncols, lb > ub ? GLP_FX : bound_type(lb, ub), lb, lb > ub ? lb : ub);
        glp_set_obj_coef(lp, ncols, v->obj);
    }

    for (int r = 0; r < scip->nconss; r++) {
        SCIP_CONS *c = scip->conss[r];
        if (!c->added) continue;
        /* entries of one variable are summed, as GLPK takes each column once per row */
        int len = 0;
        for (int k = 0; k < c->nvars; k++) {
            int col = colindex[c->vars[k]->index];
            if (col == 0) continue;
            if (pos[col] == 0) { ind[++len] = col; val[len] = 0.0; pos[col] = len; }
            val[pos[col]] += c->vals[k];
        }
        for (int k = 1; k <= len; k++) pos[ind[k]] = 0;
        if (c->lhs > c->rhs) contradictory = 1;
        rowindex[r] = ++nrows;
        glp_add_rows(lp, 1);
        glp_set_row_bnds(lp, nrows, c->lhs > c->rhs ? GLP_FX : bound_type(c->lhs, c->rhs), c->lhs, c->lhs > c->rhs ? c->lhs : c->rhs);
        glp_set_mat_row(lp, nrows, len, ind, val);
    }

    int status = STATUS_UNKNOWN, havesol = 0;
    int timelimit = scip->timelimit >= INT_MAX / 1000.0 ? INT_MAX : (int)(scip->timelimit * 1000.0);
    if (contradictory) {
        status = STATUS_INFEASIBLE;
    }
    else if (scip->interrupted) {
        status = STATUS_USERINTERRUPT;
    }
    else {
        glp_smcp smcp;
        glp_init_smcp(&smcp);
        smcp.msg_lev = GLP_MSG_OFF;
        smcp.tm_lim = timelimit;
        int rc = glp_simplex(lp, &smcp);
        if (rc == GLP_ETMLIM) {
            status = STATUS_TIMELIMIT;
        }
        else if (rc != 0) {
            status = STATUS_UNKNOWN;
        }
        else if (glp_get_status(lp) == GLP_NOFEAS) {
            status = STATUS_INFEASIBLE;
        }
        else if (glp_get_status(lp) == GLP_UNBND) {
            status = isinteger ? STATUS_INFORUNBD : STATUS_UNBOUNDED;
        }
        else if (glp_get_status(lp) != GLP_OPT) {
            status = STATUS_UNKNOWN;
        }
        else if (!isinteger) {
            status = STATUS_OPTIMAL;
            havesol = 1;
            scip->gap = 0.0;
            scip->dualavailable = 1;
            for (int r = 0; r < scip->nconss; r++)
                if (rowindex[r] > 0) scip->conss[r]->dual = glp_get_row_dual(lp, rowindex[r]);
        }
        else {
            SolveData data = { scip, colindex, 0 };
            glp_iocp iocp;
            glp_init_iocp(&iocp);
            iocp.msg_lev = GLP_MSG_OFF;
            iocp.tm_lim = timelimit;
            iocp.mip_gap = scip->gaplimit;
            iocp.cb_func = mip_callback;
            iocp.cb_info = &data;
            rc = glp_intopt(lp, &iocp);
            int mipstatus = glp_mip_status(lp);
            havesol = mipstatus == GLP_OPT || mipstatus == GLP_FEAS;
            if (rc == 0 && mipstatus == GLP_OPT) {
                status = STATUS_OPTIMAL;
                scip->gap = 0.0;
            }
            else if (rc == 0 && mipstatus == GLP_NOFEAS) status = STATUS_INFEASIBLE;
            else if (rc == 0 && mipstatus == GLP_FEAS) status = STATUS_GAPLIMIT;
            else if (rc == GLP_ETMLIM) status = STATUS_TIMELIMIT;
            else if (rc == GLP_ESTOP) status = STATUS_USERINTERRUPT;
            else status = STATUS_UNKNOWN;
        }
    }
    scip->interrupted = 0;

    if (havesol) {
        scip->best = new_sol(scip->nvars);
        if (scip->best != NULL) {
            for (int i = 0; i < scip->nvars; i++) {
                if (colindex[i] == 0) continue;
                scip->best->vals[i] = isinteger ? glp_mip_col_val(lp, colindex[i]) : glp_get_col_prim(lp, colindex[i]);
            }
            scip->best->obj = isinteger ? glp_mip_obj_val(lp) : glp_get_obj_val(lp);
        }
    }

    glp_delete_prob(lp);
    free(colindex); free(rowindex); free(ind); free(val); free(pos);
    scip->status = status;
    scip->stage = STAGE_SOLVED;
    return havesol && scip->best == NULL ? NOMEMORY : OKAY;
}

EXPORT int CSharp_SCIPgetNSols(Scip *scip)
{
    return scip->best != NULL ? 1 : 0;
}

EXPORT SCIP_SOL *CSharp_SCIPgetBestSol(Scip *scip)
{
    return scip->best;
}

EXPORT int CSharp_SCIPgetSolVals(Scip *scip, SCIP_SOL *sol, int nvars, SCIP_VAR **vars, double *vals)
{
    if (scip == NULL || sol == NULL || nvars < 0 || (nvars > 0 && (vars == NULL || vals == NULL))) return INVALIDCALL;
    for (int i = 0; i < nvars; i++) {
        if (vars[i] == NULL) return INVALIDDATA;
        vals[i] = vars[i]->index < sol->nvals ? sol->vals[vars[i]->index] : 0.0;
    }
    return OKAY;
}

EXPORT double CSharp_SCIPgetSolOrigObj(Scip *scip, SCIP_SOL *sol)
{
    return sol != NULL ? sol->obj : 0.0;
}

EXPORT double CSharp_SCIPgetGap(Scip *scip)
{
    return scip->gap;
}

EXPORT unsigned int CSharp_SCIPisDualSolAvailable(Scip *scip, unsigned int printreason)
{
    if (!scip->dualavailable && printreason)
        fprintf(stderr, "no dual solution: %s\n", scip->stage != STAGE_SOLVED ? "the problem is not solved" : "only a linear program solved to optimality has one");
    return scip->dualavailable ? 1u : 0u;
}

EXPORT double CSharp_SCIPgetDualsolLinear(Scip *scip, SCIP_CONS *cons)
{
    return cons != NULL && scip->dualavailable ? cons->dual : 0.0;
}

EXPORT int CSharp_SCIPcreateSol(Scip *scip, SCIP_SOL **sol, void *heur)
{
    if (scip == NULL || sol == NULL) return INVALIDCALL;
    if (scip->stage == STAGE_INIT) return NOPROBLEM;
    *sol = new_sol(scip->nvars);
    return *sol != NULL ? OKAY : NOMEMORY;
}

EXPORT int CSharp_SCIPsetSolVal(Scip *scip, SCIP_SOL *sol, SCIP_VAR *var, double val)
{
    if (scip == NULL || sol == NULL || var == NULL) return INVALIDCALL;
    if (var->index >= sol->nvals) return INVALIDDATA;
    sol->vals[var->index] = val;
    return OKAY;
}

/* Keeps a copy as the start solution of the next solve. */
EXPORT int CSharp__SCIPaddSol(Scip *scip, SCIP_SOL *sol, unsigned int used)
{
    if (scip == NULL || sol == NULL) return INVALIDCALL;
    SCIP_SOL *copy = new_sol(sol->nvals);
    if (copy == NULL) return NOMEMORY;
    memcpy(copy->vals, sol->vals, sol->nvals * sizeof(double));
    free_sol(scip->start);
    scip->start = copy;
    return OKAY;
}

EXPORT int CSharp_SCIPfreeSol(Scip *scip, SCIP_SOL **sol)
{
    if (scip == NULL || sol == NULL) return INVALIDCALL;
    if (*sol == scip->best) scip->best = NULL;
    free_sol(*sol);
    *sol = NULL;
    return OKAY;
}

EXPORT int CSharp_SCIPclearSol(Scip *scip, SCIP_SOL *sol)
{
    if (scip == NULL || sol == NULL) return INVALIDCALL;
    memset(sol->vals, 0, sol->nvals * sizeof(double));
    sol->obj = 0.0;
    return OKAY;
}

/* ---- array helpers -------------------------------------------------------------------------- */

EXPORT double *CSharp_new_doubleArray(int nelements) { return calloc(nelements > 0 ? nelements : 1, sizeof(double)); }
EXPORT void CSharp_delete_doubleArray(double *ary) { free(ary); }
EXPORT double CSharp_doubleArray_getitem(double *ary, int index) { return ary[index]; }
EXPORT void CSharp_doubleArray_setitem(double *ary, int index, double value) { ary[index] = value; }

EXPORT SCIP_VAR **CSharp_new_scip_varArray(int nelements) { return calloc(nelements > 0 ? nelements : 1, sizeof(SCIP_VAR *)); }
EXPORT void CSharp_delete_scip_varArray(SCIP_VAR **ary) { free(ary); }
EXPORT void CSharp_scip_varArray_setitem(SCIP_VAR **ary, int index, SCIP_VAR *value) { ary[index] = value; }

EXPORT SCIP_CONS **CSharp_new_scip_consArray(int nelements) { return calloc(nelements > 0 ? nelements : 1, sizeof(SCIP_CONS *)); }
EXPORT void CSharp_delete_scip_consArray(SCIP_CONS **ary) { free(ary); }
EXPORT SCIP_CONS *CSharp_scip_consArray_getitem(SCIP_CONS **ary, int index) { return ary[index]; }

EXPORT SCIP_SOL **CSharp_new_scip_solArray(int nelements) { return calloc(nelements > 0 ? nelements : 1, sizeof(SCIP_SOL *)); }
EXPORT void CSharp_delete_scip_solArray(SCIP_SOL **ary) { free(ary); }
EXPORT SCIP_SOL *CSharp_scip_solArray_getitem(SCIP_SOL **ary, int index) { return ary[index]; }
