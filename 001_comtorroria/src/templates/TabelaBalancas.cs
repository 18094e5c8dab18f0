using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using com.torroria.domain;

namespace com.torroria {
    /// <summary>Listing of the scales saved in the data folder's balancas.json.</summary>
    public class TabelaBalancas : TemplatePrinter {
        private readonly List<Balanca> balancas;

        public TabelaBalancas() {
            // Read once, from the folder Storage last loaded. A missing file gives an empty
            // listing.
            balancas = Storage.Read<List<Balanca>>(Storage.FicheiroBalancas);
        }

        protected override string Titulo { get { return "Balanças"; } }

        protected override string[] Colunas { get { return new[] { "Código", "Nome", "Capacidade" }; } }

        protected override double[] Larguras { get { return new double[] { 1, 3, 1 }; } }

        protected override object GetData() {
            return balancas;
        }

        protected override IEnumerable<string[]> GetLinhas() {
            // Capacities are shown with two decimals in the current culture.
            return balancas.Select(b => new[] { b.Codigo, b.Nome, b.Capacidade.ToString("N2", CultureInfo.CurrentCulture) });
        }
    }
}
