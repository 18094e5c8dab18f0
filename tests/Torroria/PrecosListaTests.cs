using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.torroria.domain;
using Xunit;

namespace Tests.Torroria
{
    [Collection("Torroria storage")]
    public class PrecosListaTests
    {
        [Fact]
        public void PrcRoundTripWithAddMultiplyAndCurrencyConversion()
        {
            string folder = TestData.Folder(moedas: "[{\"Codigo\":\"EUR\",\"Cambio\":1},{\"Codigo\":\"USD\",\"Cambio\":0.8}]");
            Storage.Load(folder);
            string file = Path.Combine(folder, "lista.prc");
            // NaN is written as a string, since JSON has no NaN number.
            File.WriteAllText(file, "{\"Moeda\":\"EUR\",\"Precos\":{\"1\":100.0,\"2\":200.0,\"3\":\"NaN\"}}");

            PrecosLista lista = PrecosLista.Load(file);
            var changes = new List<string>();
            lista.PropertyChanged += (s, e) => changes.Add(e.PropertyName);
            // Order counts: 100 + 10 = 110, then * 2 = 220.
            lista.add(10);
            lista.multiply(2);
            // As WindowPrecos converts: rates are 1 / Cambio, prices scale by rate[new] / rate[old].
            Dictionary<string, double> rates = Storage.Moedas.Values.ToDictionary(m => m.Codigo, m => 1 / m.Cambio);
            // Rates are EUR 1 and USD 1 / 0.8 = 1.25, so 220 becomes 275.
            lista.multiply(1 / rates[lista.Moeda] * rates["USD"]);
            // Set after the multiply, whose factor reads the old currency.
            lista.Moeda = "USD";
            // A MateriaPrima with only Id "2" addresses the same entry as the key "2".
            lista[new MateriaPrima { Id = "2" }] = 5;
            lista.save(file);

            PrecosLista lida = PrecosLista.Load(file);
            Assert.Equal("USD", lida.Moeda);
            Assert.Equal(275.0, lida["1"], 9);
            Assert.Equal(5.0, lida["2"]);
            Assert.True(lida.containsKey("3") && double.IsNaN(lida["3"]));
            Assert.Equal(File.GetLastWriteTime(file), lida.ModifiedOn);
            // Five changes follow the subscription: add, two multiplies, Moeda and the indexer.
            Assert.Equal(5, changes.Count);
        }
    }
}
