using System.IO;
using System.Linq;
using com.torroria;
using com.torroria.domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.Torroria
{
    [Collection("Torroria storage")]
    public class ListagemPrecosTests
    {
        [Fact]
        public async System.Threading.Tasks.Task PriceListingPdfHoldsItsRowsGroupedByFamily()
        {
            // Milho and Trigo share family CER, Soja is PRO.
            string folder = TestData.Folder(materiasPrimas:
                "[{\"Id\":\"1\",\"Name\":\"Milho\",\"Family\":{\"Id\":\"CER\"}}," +
                "{\"Id\":\"2\",\"Name\":\"Soja\",\"Family\":{\"Id\":\"PRO\"}}," +
                "{\"Id\":\"3\",\"Name\":\"Trigo\",\"Family\":{\"Id\":\"CER\"}}]");
            Storage.Load(folder);
            var precos = new PrecosLista { Moeda = "EUR" };
            precos["1"] = 180;
            precos["2"] = 420;
            // A NaN price keeps Trigo off the listing, as asserted below.
            precos["3"] = double.NaN;
            var listagem = new ListagemPrecos { GroupBy = "Family.Id" };
            listagem.addPrecos(precos);

            string file = Path.Combine(folder, "precos.pdf");
            await listagem.ToPDFAsync(file);

            string text = TestData.PdfText(file);
            // PDF text is drawn as literal strings in parentheses; amounts are built with the
            // current culture's N2 form.
            foreach (string s in new[] { "(Milho)", "(Soja)", "(CER)", "(PRO)", "(" + 180.0.ToString("N2") + ")", "(" + 420.0.ToString("N2") + ")" })
                Assert.Contains(s, text);
            Assert.DoesNotContain("(Trigo)", text);
            JToken grupos = JArray.Parse(listagem.GetDataJSON())[0]["Grupos"];
            // Two groups, CER before PRO.
            Assert.Equal(new[] { "CER", "PRO" }, grupos.Select(g => (string)g["Grupo"]));
        }
    }
}
