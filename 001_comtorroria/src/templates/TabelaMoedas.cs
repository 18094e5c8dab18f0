using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using com.torroria.domain;
using Newtonsoft.Json;

namespace com.torroria {
    /// <summary>Listing of the currencies saved in the data folder's moedas.json.</summary>
    public class TabelaMoedas : TemplatePrinter {
        private readonly List<Moeda> moedas;

        public TabelaMoedas() {
            string path = Path.Combine(Storage.Pasta ?? "", Storage.FicheiroMoedas);
            moedas = File.Exists(path) ? JsonConvert.DeserializeObject<List<Moeda>>(File.ReadAllText(path)) : new List<Moeda>();
        }

        protected override string Titulo { get { return "Moedas"; } }

        protected override string[] Colunas { get { return new[] { "Código", "Câmbio" }; } }

        protected override double[] Larguras { get { return new double[] { 1, 1 }; } }

        protected override object GetData() {
            return moedas;
        }

        protected override IEnumerable<string[]> GetLinhas() {
            return moedas.Select(m => new[] { m.Codigo, m.Cambio.ToString("N4", CultureInfo.CurrentCulture) });
        }
    }
}
