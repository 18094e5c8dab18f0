using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using com.torroria.domain;

namespace com.torroria {
    /// <summary>
    /// Listing of one or more price lists, in the order they were added; within a list the prices
    /// are grouped by GroupBy, a property path on the raw material (e.g. "Family.Id").
    /// </summary>
    public class ListagemPrecos : TemplatePrinter {
        private readonly List<PrecosLista> listas = new List<PrecosLista>();

        public string GroupBy { get; set; }

        public void addPrecos(PrecosLista precos) {
            listas.Add(precos);
        }

        protected override string Titulo { get { return "Listagem de preços"; } }

        protected override string[] Colunas { get { return new[] { "Id", "Matéria Prima", "Preço" }; } }

        protected override double[] Larguras { get { return new double[] { 1, 4, 2 }; } }

        /// <summary>
        /// Gives, per list, its currency and its groups, each group with the Id, name and price of
        /// its raw materials.
        /// </summary>
        protected override object GetData() {
            return listas.Select(l => new {
                l.Moeda,
                Grupos = Grupos(l).Select(g => new {
                    Grupo = g.Key,
                    Precos = g.Select(p => new { p.Key.Id, Nome = p.Key.Name, Preco = p.Value })
                })
            });
        }

        protected override IEnumerable<string[]> GetLinhas() {
            foreach (PrecosLista l in listas) {
                yield return new[] { string.Format("Preços [{0}]", l.Moeda) };
                foreach (var g in Grupos(l)) {
                    // Without GroupBy there is a single group with key "", so no group heading is
                    // printed.
                    if (GroupBy != null) {
                        yield return new[] { g.Key };
                    }
                    foreach (var p in g) {
                        // Two decimals in the current culture.
                        yield return new[] { p.Key.Id, p.Key.Name, p.Value.ToString("N2", CultureInfo.CurrentCulture) };
                    }
                }
            }
        }

        /// <summary>
        /// NaN prices are left out. An Id missing from Storage is listed with its Id and an empty
        /// name.
        /// </summary>
        private IEnumerable<IGrouping<string, KeyValuePair<MateriaPrima, double>>> Grupos(PrecosLista lista) {
            return lista.Precos
                .Where(p => !double.IsNaN(p.Value))
                .Select(p => new KeyValuePair<MateriaPrima, double>(
                    Storage.MateriasPrimas.TryGetValue(p.Key, out MateriaPrima mp) ? mp : new MateriaPrima { Id = p.Key },
                    p.Value))
                .OrderBy(p => int.TryParse(p.Key.Id, out int n) ? n : int.MaxValue)
                .ThenBy(p => p.Key.Id, StringComparer.Ordinal)
                .GroupBy(p => Valor(p.Key, GroupBy))
                .OrderBy(g => g.Key, StringComparer.Ordinal);
        }

        /// <summary>The value at a property path, as text; empty where the path ends in null.</summary>
        private static string Valor(object o, string path) {
            // Without a path, every raw material falls in the same group.
            if (path == null) {
                return "";
            }
            foreach (string nome in path.Split('.')) {
                if (o == null) {
                    return "";
                }
                // Each name must be a public property of the value reached so far.
                o = o.GetType().GetProperty(nome).GetValue(o);
            }
            return o?.ToString() ?? "";
        }
    }
}
