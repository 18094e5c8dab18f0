using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using com.torroria.domain;

namespace com.torroria {
    /// <summary>Listing of the currencies saved in the data folder's moedas.json.</summary>
    public class TabelaMoedas : TemplatePrinter {
        private readonly List<Moeda> moedas;

        public TabelaMoedas() {
            // Read once, from the folder Storage last loaded. A missing file gives an empty
            // listing.
            moedas = Storage.Read<List<Moeda>>(Storage.FicheiroMoedas);
        }

        protected override string Titulo { get { return "Moedas"; } }

        protected override string[] Colunas { get { return new[] { "Código", "Câmbio" }; } }

        protected override double[] Larguras { get { return new double[] { 1, 1 }; } }

        protected override object GetData() {
            return moedas;
        }

        protected override IEnumerable<string[]> GetLinhas() {
            // Exchange rates keep four decimals, against two for prices and capacities.
            return moedas.Select(m => new[] { m.Codigo, m.Cambio.ToString("N4", CultureInfo.CurrentCulture) });
        }
    }
}
