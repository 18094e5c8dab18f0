/*
 * Stand-in for the native SWIG module MipCL213WrapperCpp, the C++ glue under the C# wrapper of
 * MipCL 2.1.3 (Solver/MipCL213/WrapperCsharp). It exports the entry points a solve through
 * MipCLSolver goes through, plus the callback registration the wrapper's P/Invoke class makes at
 * type initialisation, and solves the model with GLPK (glp_simplex, then glp_intopt when there are
 * integer columns). GLPK keeps its memory per thread, while the wrapper may build, solve and
 * delete a model on different threads, so the model is kept here and handed to GLPK within one
 * call to optimize.
 */
#define _GNU_SOURCE
#include <glpk.h>
#include <limits.h>
#include <locale.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define EXPORT __attribute__((visibility("default")))

/* Bounds at or beyond this magnitude are infinite. */
#define STANDIN_VAR_INF 1.0e12

/* Type bits of addVar and addCtr, as the wrapper's enums give them. */
#define VAR_INT 0x1000u
#define VAR_BIN 0x2000u
#define CTR_LEFT 0x2u
#define CTR_RIGHT 0x4u
#define CTR_EQ 0x8u

/* Values of the wrapper's enums for the rule setters. */
#define STRONG_BR 0
#define PRIME_SIMPLEX 1
#define DUAL_SIMPLEX 2
#define PRC_STEEPEST_EDGE 1

typedef void (*swig_exception_cb)(const char *);
typedef void (*swig_exception_arg_cb)(const char *, const char *);
typedef char *(*swig_string_cb)(const char *);

static swig_exception_cb exception_callbacks[11];
static swig_exception_arg_cb exception_arg_callbacks[3];
static swig_string_cb string_callback;

typedef struct {
    char *name;
    int sense_max;
    int m, n;
    int *col_kind, *col_type, *row_type;
    double *col_obj, *col_lb, *col_ub, *row_lb, *row_ub, *x;
    int *ia, *ja;
    double *ar;
    int nz, cap;
    int silent, lp_info, mip_cut_info, mip_tree_info;
    FILE *log;
    int branch_rule, round_type, lp_method, pricing_rule, sep_rule;
    int solved, has_solution, lp_infeasible, lp_unbounded, infeasible, is_mip;
    double obj, bound;
} standin_mip;

EXPORT void SWIGRegisterExceptionCallbacks_MipCL213WrapperCpp(
    swig_exception_cb application, swig_exception_cb arithmetic, swig_exception_cb divide_by_zero,
    swig_exception_cb index_out_of_range, swig_exception_cb invalid_cast,
    swig_exception_cb invalid_operation, swig_exception_cb io, swig_exception_cb null_reference,
    swig_exception_cb out_of_memory, swig_exception_cb overflow, swig_exception_cb system_exception)
{
    swig_exception_cb all[11] = { application, arithmetic, divide_by_zero, index_out_of_range,
                                  invalid_cast, invalid_operation, io, null_reference,
                                  out_of_memory, overflow, system_exception };
    memcpy(exception_callbacks, all, sizeof all);
}

EXPORT void SWIGRegisterExceptionArgumentCallbacks_MipCL213WrapperCpp(
    swig_exception_arg_cb argument, swig_exception_arg_cb argument_null,
    swig_exception_arg_cb argument_out_of_range)
{
    exception_arg_callbacks[0] = argument;
    exception_arg_callbacks[1] = argument_null;
    exception_arg_callbacks[2] = argument_out_of_range;
}

EXPORT void SWIGRegisterStringCallback_MipCL213WrapperCpp(swig_string_cb callback)
{
    string_callback = callback;
}

/* GLPK's terminal output goes to the open log stream only. */
static int log_hook(void *info, const char *s)
{
    standin_mip *p = info;
    if (p->log != NULL) {
        fputs(s, p->log);
    }
    return 1;
}

EXPORT void *CSharp_new_CMIP__SWIG_1(const char *name)
{
    standin_mip *p = calloc(1, sizeof *p);
    p->name = name != NULL ? strdup(name) : NULL;
    p->branch_rule = p->round_type = p->lp_method = p->pricing_rule = p->sep_rule = -1;
    return p;
}

EXPORT void *CSharp_CMIP_SWIGUpcast(void *p)
{
    return p;
}

EXPORT void CSharp_delete_CMIP(standin_mip *p)
{
    if (p == NULL) {
        return;
    }
    free(p->name);
    free(p->col_kind);
    free(p->col_type);
    free(p->row_type);
    free(p->col_obj);
    free(p->col_lb);
    free(p->col_ub);
    free(p->row_lb);
    free(p->row_ub);
    free(p->x);
    if (p->log != NULL) {
        fclose(p->log);
    }
    free(p->ia);
    free(p->ja);
    free(p->ar);
    free(p);
}

EXPORT void CSharp_CLP_beSilent__SWIG_0(standin_mip *p, unsigned int flag)
{
    p->silent = flag != 0;
}

EXPORT void CSharp_CMIP_switchMipInfoMsg(standin_mip *p, unsigned int cut_info, unsigned int tree_info)
{
    p->mip_cut_info = cut_info != 0;
    p->mip_tree_info = tree_info != 0;
}

EXPORT void CSharp_CLP_switchLpInfoMsg(standin_mip *p, unsigned int flag)
{
    p->lp_info = flag != 0;
}

/* The log goes to the given name with "_mipcl.log" appended. */
EXPORT void CSharp_CLP_openLogStream__SWIG_0(standin_mip *p, const char *name)
{
    char *path;
    if (p->log != NULL) {
        fclose(p->log);
        p->log = NULL;
    }
    if (name == NULL || asprintf(&path, "%s_mipcl.log", name) < 0) {
        return;
    }
    p->log = fopen(path, "a");
    free(path);
}

EXPORT void CSharp_CLP_setObjSense(standin_mip *p, unsigned int sense)
{
    p->sense_max = sense != 0;
}

EXPORT void CSharp_CLP_setProblemName(standin_mip *p, const char *name)
{
    free(p->name);
    p->name = name != NULL ? strdup(name) : NULL;
}

EXPORT void CSharp_CMIP_openMatrix__SWIG_5(standin_mip *p, int m, int n, int nz)
{
    int i, j;
    p->m = m > 0 ? m : 0;
    p->n = n > 0 ? n : 0;
    /* Like GLPK's arrays these are indexed from 1; columns start continuous and non-negative,
     * rows free. */
    p->col_kind = realloc(p->col_kind, (p->n + 1) * sizeof *p->col_kind);
    p->col_type = realloc(p->col_type, (p->n + 1) * sizeof *p->col_type);
    p->col_obj = realloc(p->col_obj, (p->n + 1) * sizeof *p->col_obj);
    p->col_lb = realloc(p->col_lb, (p->n + 1) * sizeof *p->col_lb);
    p->col_ub = realloc(p->col_ub, (p->n + 1) * sizeof *p->col_ub);
    p->x = realloc(p->x, (p->n + 1) * sizeof *p->x);
    p->row_type = realloc(p->row_type, (p->m + 1) * sizeof *p->row_type);
    p->row_lb = realloc(p->row_lb, (p->m + 1) * sizeof *p->row_lb);
    p->row_ub = realloc(p->row_ub, (p->m + 1) * sizeof *p->row_ub);
    for (j = 1; j <= p->n; j++) {
        p->col_kind[j] = GLP_CV;
        p->col_type[j] = GLP_LO;
        p->col_obj[j] = p->col_lb[j] = p->col_ub[j] = p->x[j] = 0.0;
    }
    for (i = 1; i <= p->m; i++) {
        p->row_type[i] = GLP_FR;
        p->row_lb[i] = p->row_ub[i] = 0.0;
    }
    p->cap = nz > 0 ? nz : 16;
    p->nz = 0;
    /* GLPK's triplet arrays are indexed from 1. */
    p->ia = realloc(p->ia, (p->cap + 1) * sizeof *p->ia);
    p->ja = realloc(p->ja, (p->cap + 1) * sizeof *p->ja);
    p->ar = realloc(p->ar, (p->cap + 1) * sizeof *p->ar);
}

EXPORT double CSharp_CLP_VAR_INF_get(void)
{
    return STANDIN_VAR_INF;
}

static int bound_type(double lo, double up)
{
    int has_lo = lo > -STANDIN_VAR_INF, has_up = up < STANDIN_VAR_INF;
    if (has_lo && has_up) {
        return lo == up ? GLP_FX : GLP_DB;
    }
    return has_lo ? GLP_LO : has_up ? GLP_UP : GLP_FR;
}

EXPORT int CSharp_CLP_addVar(standin_mip *p, int hd, unsigned int type, double cost, double l, double u)
{
    int j = hd + 1;
    if (type & VAR_BIN) {
        l = l > 0.0 ? l : 0.0;
        u = u < 1.0 ? u : 1.0;
    }
    p->col_kind[j] = (type & (VAR_INT | VAR_BIN)) ? GLP_IV : GLP_CV;
    p->col_obj[j] = cost;
    p->col_type[j] = bound_type(l, u);
    p->col_lb[j] = l;
    p->col_ub[j] = u;
    return hd;
}

/* CTR_LEFT bounds the row from below by lhs, CTR_RIGHT from above by rhs, CTR_EQ fixes it; with
 * none of them the finite sides count. */
EXPORT int CSharp_CLP_addCtr(standin_mip *p, int hd, unsigned int type, double lhs, double rhs)
{
    int i = hd + 1;
    if (type & CTR_EQ) {
        double b = lhs > -STANDIN_VAR_INF ? lhs : rhs;
        p->row_type[i] = GLP_FX;
        p->row_lb[i] = p->row_ub[i] = b;
        return hd;
    }
    if (type & (CTR_LEFT | CTR_RIGHT)) {
        if (!(type & CTR_LEFT)) {
            lhs = -STANDIN_VAR_INF;
        }
        if (!(type & CTR_RIGHT)) {
            rhs = STANDIN_VAR_INF;
        }
    }
    p->row_type[i] = bound_type(lhs, rhs);
    p->row_lb[i] = lhs;
    p->row_ub[i] = rhs;
    return hd;
}

EXPORT void CSharp_CLP_addEntry(standin_mip *p, double val, int i, int j)
{
    if (val == 0.0) {
        return;
    }
    if (p->nz == p->cap) {
        p->cap *= 2;
        p->ia = realloc(p->ia, (p->cap + 1) * sizeof *p->ia);
        p->ja = realloc(p->ja, (p->cap + 1) * sizeof *p->ja);
        p->ar = realloc(p->ar, (p->cap + 1) * sizeof *p->ar);
    }
    p->nz++;
    p->ia[p->nz] = i + 1;
    p->ja[p->nz] = j + 1;
    p->ar[p->nz] = val;
}

/* The matrix is complete; it goes to GLPK when optimize runs. */
EXPORT void CSharp_CMIP_closeMatrix(standin_mip *p)
{
    (void)p;
}

EXPORT void CSharp_CMIP_setBranchingRule(standin_mip *p, int rule)
{
    p->branch_rule = rule;
}

/* GLPK has no choice of rounding in its heuristics; the rule is kept and not applied. */
EXPORT void CSharp_CMIP_setRoundingType(standin_mip *p, int dir)
{
    p->round_type = dir;
}

EXPORT void CSharp_CLP_setLPmethod(standin_mip *p, int method)
{
    p->lp_method = method;
}

EXPORT void CSharp_CLP_setLpPricingRule(standin_mip *p, int rule)
{
    p->pricing_rule = rule;
}

/* GLPK's simplex has no choice of separation rule; the rule is kept and not applied. */
EXPORT void CSharp_CLP_setLpSepRule(standin_mip *p, int rule)
{
    p->sep_rule = rule;
}

static glp_prob *build(standin_mip *p)
{
    int i, j;
    glp_prob *lp = glp_create_prob();
    glp_set_prob_name(lp, p->name);
    glp_set_obj_dir(lp, p->sense_max ? GLP_MAX : GLP_MIN);
    if (p->m > 0) {
        glp_add_rows(lp, p->m);
    }
    if (p->n > 0) {
        glp_add_cols(lp, p->n);
    }
    for (i = 1; i <= p->m; i++) {
        glp_set_row_bnds(lp, i, p->row_type[i], p->row_lb[i], p->row_ub[i]);
    }
    for (j = 1; j <= p->n; j++) {
        glp_set_col_kind(lp, j, p->col_kind[j]);
        glp_set_obj_coef(lp, j, p->col_obj[j]);
        glp_set_col_bnds(lp, j, p->col_type[j], p->col_lb[j], p->col_ub[j]);
    }
    glp_load_matrix(lp, p->nz, p->ia, p->ja, p->ar);
    return lp;
}

static void solve(standin_mip *p, long long time_limit, double gap)
{
    glp_smcp smcp;
    glp_iocp iocp;
    glp_prob *lp;
    int j, ret, status, msg_lev;
    int tm_lim = time_limit > 0 && time_limit < INT_MAX / 1000 ? (int)(time_limit * 1000) : INT_MAX;
    clock_t start = clock();

    p->solved = p->has_solution = p->lp_infeasible = p->lp_unbounded = p->infeasible = 0;
    msg_lev = p->log != NULL && !p->silent ? GLP_MSG_ON : GLP_MSG_OFF;
    glp_term_hook(log_hook, p);
    lp = build(p);
    p->is_mip = glp_get_num_int(lp) > 0;

    glp_init_smcp(&smcp);
    smcp.msg_lev = p->lp_info ? msg_lev : GLP_MSG_OFF;
    smcp.tm_lim = tm_lim;
    if (p->lp_method == PRIME_SIMPLEX) {
        smcp.meth = GLP_PRIMAL;
    } else if (p->lp_method == DUAL_SIMPLEX) {
        smcp.meth = GLP_DUALP;
    }
    if (p->pricing_rule >= 0) {
        smcp.pricing = p->pricing_rule == PRC_STEEPEST_EDGE ? GLP_PT_PSE : GLP_PT_STD;
    }
    ret = glp_simplex(lp, &smcp);
    if (ret == GLP_EBOUND) {
        /* A column or row whose lower bound exceeds its upper bound. */
        p->solved = p->lp_infeasible = 1;
    } else if (ret == 0) {
        status = glp_get_status(lp);
        if (status == GLP_OPT) {
            p->solved = 1;
            p->obj = p->bound = glp_get_obj_val(lp);
            p->has_solution = !p->is_mip;
            for (j = 1; j <= p->n; j++) {
                p->x[j] = glp_get_col_prim(lp, j);
            }
        } else if (status == GLP_NOFEAS) {
            p->solved = p->lp_infeasible = 1;
        } else if (status == GLP_UNBND) {
            p->solved = p->lp_unbounded = 1;
        }
    }

    if (p->is_mip && p->solved && !p->lp_infeasible && !p->lp_unbounded) {
        /* The relaxation's optimum stays the bound unless the search proves optimality. */
        glp_init_iocp(&iocp);
        iocp.msg_lev = p->mip_tree_info || p->mip_cut_info ? msg_lev : GLP_MSG_OFF;
        if (tm_lim != INT_MAX) {
            int used = (int)((clock() - start) * 1000 / CLOCKS_PER_SEC);
            iocp.tm_lim = tm_lim > used ? tm_lim - used : 1;
        }
        if (gap > 0.0) {
            iocp.mip_gap = gap;
        }
        if (p->branch_rule >= 0) {
            iocp.br_tech = p->branch_rule == STRONG_BR ? GLP_BR_PCH : GLP_BR_DTH;
        }
        ret = glp_intopt(lp, &iocp);
        status = glp_mip_status(lp);
        p->solved = ret == 0 || ret == GLP_EMIPGAP;
        if (status == GLP_OPT || status == GLP_FEAS) {
            p->has_solution = 1;
            p->obj = glp_mip_obj_val(lp);
            if (ret == 0 && status == GLP_OPT) {
                p->bound = p->obj;
            }
            for (j = 1; j <= p->n; j++) {
                p->x[j] = glp_mip_col_val(lp, j);
            }
        } else if (status == GLP_NOFEAS) {
            p->infeasible = 1;
        }
    }
    glp_delete_prob(lp);
    glp_term_hook(NULL, NULL);
}

EXPORT void CSharp_CMIP_optimize__SWIG_1(standin_mip *p, long long time_limit, double gap)
{
    solve(p, time_limit, gap);
}

EXPORT void CSharp_CMIP_optimize__SWIG_3(standin_mip *p)
{
    solve(p, 0, 0.0);
}

/* One line x(<column>)=<value> per column, columns counted from 0, values in fixed notation. */
EXPORT void CSharp_CMIP_printSolution__SWIG_0(standin_mip *p, const char *file_name)
{
    locale_t c_locale, previous;
    FILE *f = fopen(file_name, "w");
    int j;
    if (f == NULL) {
        return;
    }
    c_locale = newlocale(LC_NUMERIC_MASK, "C", (locale_t)0);
    previous = uselocale(c_locale);
    for (j = 1; p->has_solution && j <= p->n; j++) {
        fprintf(f, "x(%d)=%.10f\n", j - 1, p->x[j]);
    }
    uselocale(previous);
    freelocale(c_locale);
    fclose(f);
}

EXPORT double CSharp_CMIP_getObjVal(standin_mip *p)
{
    return p->obj;
}

EXPORT double CSharp_CMIP_getObjBound(standin_mip *p)
{
    return p->bound;
}

EXPORT unsigned int CSharp_CMIP_isSolution(standin_mip *p)
{
    return p->has_solution;
}

EXPORT unsigned int CSharp_CMIP_isInfeasible(standin_mip *p)
{
    return p->infeasible;
}

EXPORT unsigned int CSharp_CLP_isSolved(standin_mip *p)
{
    return p->solved;
}

EXPORT unsigned int CSharp_CLP_isLpInfeasible(standin_mip *p)
{
    return p->lp_infeasible;
}

EXPORT unsigned int CSharp_CLP_isLpUnbounded(standin_mip *p)
{
    return p->lp_unbounded;
}
