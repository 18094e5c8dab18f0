using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace com.torroria.domain {
    /// <summary>
    /// The program's data, loaded from its data folder: materiasPrimas.json, moedas.json,
    /// problemas.json (and balancas.json, read by the scales listing).
    /// </summary>
    public static class Storage {
        internal const string FicheiroMateriasPrimas = "materiasPrimas.json";
        internal const string FicheiroMoedas = "moedas.json";
        internal const string FicheiroProblemas = "problemas.json";
        internal const string FicheiroBalancas = "balancas.json";

        /// <summary>The data folder last loaded.</summary>
        internal static string Pasta { get; private set; }

        public static IDictionary<string, Problema> Problemas { get; private set; } = new Dictionary<string, Problema>();

        public static IDictionary<string, MateriaPrima> MateriasPrimas { get; private set; } = new Dictionary<string, MateriaPrima>();

        public static IDictionary<string, Moeda> Moedas { get; private set; } = new Dictionary<string, Moeda>();

        /// <summary>
        /// Reads the data folder. A missing file leaves its collection empty; an offer naming an
        /// unknown raw material is an error.
        /// </summary>
        public static void Load(string pasta) {
            Pasta = pasta;
            MateriasPrimas = Read<List<MateriaPrima>>(FicheiroMateriasPrimas).ToDictionary(mp => mp.Id);
            Moedas = Read<List<Moeda>>(FicheiroMoedas).ToDictionary(m => m.Codigo);
            Problemas = Read<List<ProblemaData>>(FicheiroProblemas).Select(p => p.ToProblema()).ToDictionary(p => p.Id);
        }

        internal static T Read<T>(string ficheiro) where T : new() {
            string path = Path.Combine(Pasta ?? "", ficheiro);
            return File.Exists(path) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(path)) : new T();
        }

        /// <summary>A problem as stored: its offers name their raw material by Id.</summary>
        private class ProblemaData {
            public string Id { get; set; }
            public string Name { get; set; }
            public double PrevisaoFabrico { get; set; }
            public PrecosLista Precos { get; set; }
            public List<OfertaData> Ofertas { get; set; } = new List<OfertaData>();

            public Problema ToProblema() {
                var p = new Problema { Id = Id, Name = Name, PrevisaoFabrico = PrevisaoFabrico, Precos = Precos ?? new PrecosLista() };
                foreach (OfertaData o in Ofertas) {
                    p.Ofertas.Add(new Oferta { MateriaPrima = MateriasPrimas[o.MateriaPrima], Min = o.Min, Max = o.Max, Enable = o.Enable });
                }
                return p;
            }
        }

        private class OfertaData {
            public string MateriaPrima { get; set; }
            public double Min { get; set; } = 0;
            public double Max { get; set; } = double.PositiveInfinity;
            public bool Enable { get; set; } = true;
        }
    }
}
