using System.Collections.Generic;
using System.Linq;
using com.torroria.domain;
using TELVOTOR.Modeling.Optimization;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Solver;
using TELVOTOR.Modeling.Optimization.Solver.Highs15x;

namespace com.torroria.optimization {
    /// <summary>
    /// Finds the cheapest mix: one quantity per enabled offer that has a raw material with a price,
    /// within the offer's Min and Max, the quantities of a problem adding up to its
    /// PrevisaoFabrico. A raw material without a price (missing or NaN) is not bought. An
    /// infeasible problem gives CustoTotal NaN and no quantities.
    /// </summary>
    public static class Solver {
        /// <summary>A ProblemaMulti is solved as a whole, with its own prices.</summary>
        public static Solucao Solve(Problema problema) {
            if (problema is ProblemaMulti multi) {
                return Solve(multi, multi.Precos);
            }
            var model = new Model();
            List<Quantidade> quantidades = AddProblema(model, problema, problema.Precos, "p");
            Resultado resultado = Possivel(problema, quantidades) ? Resolver(model, quantidades) : null;
            return NovaSolucao(problema, quantidades, resultado);
        }

        /// <summary>
        /// Every sub-problem priced by precos, in one model; each enabled offer of the multi
        /// problem bounds the total of its raw material over all sub-problems.
        /// </summary>
        public static SolucaoMulti Solve(ProblemaMulti multi, PrecosLista precos) {
            var model = new Model();
            var porProblema = new List<List<Quantidade>>();
            for (int i = 0; i < multi.Problemas.Count; i++) {
                porProblema.Add(AddProblema(model, multi.Problemas[i], precos, "p" + i + "_"));
            }
            List<Quantidade> todas = porProblema.SelectMany(q => q).ToList();

            List<Oferta> limites = multi.Ofertas.Where(o => o.Enable && o.MateriaPrima != null).ToList();
            List<MateriaPrima> materiasPrimas = multi.Problemas
                .SelectMany(p => p.Ofertas.Where(o => o.MateriaPrima != null).Select(o => o.MateriaPrima))
                .Concat(limites.Select(o => o.MateriaPrima))
                .Distinct()
                .ToList();

            // The total of each raw material is a variable bounded by the shared offers, so its
            // dual value is the price of moving those bounds.
            var totais = new Dictionary<MateriaPrima, Variable>();
            for (int k = 0; k < materiasPrimas.Count; k++) {
                MateriaPrima mp = materiasPrimas[k];
                List<Oferta> doMp = limites.Where(o => o.MateriaPrima.Equals(mp)).ToList();
                var total = new Variable("t" + k,
                    doMp.Select(o => o.Min).DefaultIfEmpty(0).Max(),
                    doMp.Select(o => o.Max).DefaultIfEmpty(double.PositiveInfinity).Min());
                model.AddVariable(total);
                totais[mp] = total;
                IEnumerable<Term> termos = todas.Where(q => q.MateriaPrima.Equals(mp)).Select(q => 1.0 * q.Variavel)
                    .Concat(new[] { -1.0 * total });
                model.AddConstraint("total" + k, 0, 0, Expression.Sum(termos));
            }

            bool possivel = multi.Problemas.Select((p, i) => Possivel(p, porProblema[i])).All(b => b);
            Resultado r = possivel ? Resolver(model, todas) : null;
            bool resolvido = r != null;
            List<Solucao> solucoes = multi.Problemas.Select((p, i) => NovaSolucao(p, porProblema[i], r)).ToList();

            return new SolucaoMulti {
                Problema = multi,
                CustoTotal = resolvido ? solucoes.Sum(s => s.CustoTotal) : double.NaN,
                Variaveis = solucoes.SelectMany(s => s.Variaveis).ToList(),
                Solucoes = solucoes,
                MateriasPrimas = materiasPrimas.Select(mp => new MateriaPrimaInfo {
                    MateriaPrima = mp,
                    Quantidade = resolvido ? r.Valores[totais[mp].Name] : double.NaN,
                    Consumos = resolvido
                        ? multi.Problemas.Select((p, i) => new { p, q = porProblema[i].Where(q => q.MateriaPrima.Equals(mp)).Sum(q => r.Valores[q.Variavel.Name]) })
                            .Where(c => c.q != 0).ToDictionary(c => c.p, c => c.q)
                        : new Dictionary<Problema, double>()
                }).ToList(),
                Sensibilidade = resolvido
                    ? materiasPrimas.Select(mp => new SensibilidadeInfo {
                        MateriaPrima = mp,
                        ValorDual = r.Duais.TryGetValue(totais[mp].Name, out double d) ? d : 0
                    }).ToList()
                    : new List<SensibilidadeInfo>()
            };
        }

        private class Resultado {
            public IDictionary<string, double> Valores;
            public IDictionary<string, double> Duais;
        }

        private class Quantidade {
            public Variable Variavel;
            public MateriaPrima MateriaPrima;
            public double Preco;
        }

        /// <summary>The problem's quantities and its production constraint.</summary>
        private static List<Quantidade> AddProblema(Model model, Problema problema, PrecosLista precos, string prefixo) {
            var quantidades = new List<Quantidade>();
            int j = 0;
            foreach (Oferta o in problema.Ofertas) {
                if (!o.Enable || o.MateriaPrima == null || precos == null
                    || !precos.containsKey(o.MateriaPrima.Id) || double.IsNaN(precos[o.MateriaPrima])) {
                    continue;
                }
                var v = new Variable(prefixo + "x" + j++, o.Min, o.Max);
                model.AddVariable(v);
                quantidades.Add(new Quantidade { Variavel = v, MateriaPrima = o.MateriaPrima, Preco = precos[o.MateriaPrima] });
            }
            if (quantidades.Count > 0) {
                model.AddConstraint(prefixo + "fabrico", problema.PrevisaoFabrico, problema.PrevisaoFabrico,
                    Expression.Sum(quantidades.Select(q => q.Variavel)));
            }
            return quantidades;
        }

        /// <summary>A production with nothing to make it from cannot be met.</summary>
        private static bool Possivel(Problema problema, List<Quantidade> quantidades) {
            return quantidades.Count > 0 || problema.PrevisaoFabrico == 0;
        }

        /// <summary>Minimises the cost; null when no mix exists.</summary>
        private static Resultado Resolver(Model model, List<Quantidade> quantidades) {
            if (model.VariablesCount == 0) {
                return new Resultado { Valores = new Dictionary<string, double>(), Duais = new Dictionary<string, double>() };
            }
            // Every variable is in the objective, the totals at no cost.
            IEnumerable<Term> custo = quantidades.Select(q => q.Preco * q.Variavel)
                .Concat(model.Variables.Except(quantidades.Select(q => q.Variavel)).Select(v => 0.0 * v));
            model.AddObjective(new Objective(Expression.Sum(custo), "custo", ObjectiveSense.Minimize));
            Solution solution = new HighsSolver15x().Solve(model);
            if (solution.Status != SolutionStatus.Optimal && solution.Status != SolutionStatus.Feasible) {
                return null;
            }
            return new Resultado { Valores = solution.VariableValues, Duais = solution.DualVariableValues ?? new Dictionary<string, double>() };
        }

        private static Solucao NovaSolucao(Problema problema, List<Quantidade> quantidades, Resultado r) {
            if (r == null) {
                return new Solucao { Problema = problema, CustoTotal = double.NaN };
            }
            List<LpVariable> variaveis = quantidades.Select(q => new LpVariable {
                MateriaPrima = q.MateriaPrima,
                Value = r.Valores[q.Variavel.Name],
                Problema = problema
            }).ToList();
            return new Solucao {
                Problema = problema,
                CustoTotal = quantidades.Sum(q => q.Preco * r.Valores[q.Variavel.Name]),
                Variaveis = variaveis
            };
        }
    }
}
