using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

namespace com.torroria {
    /// <summary>
    /// A listing printed as a table: a title, column headings and rows. A row of one cell is a
    /// heading across the table.
    /// </summary>
    public abstract class TemplatePrinter {
        /// <summary>
        /// In points, as are the page sizes.
        /// </summary>
        private const double Margem = 40;
        private const double AlturaLinha = 14;

        protected abstract string Titulo { get; }

        protected abstract string[] Colunas { get; }

        /// <summary>Share of the width of each column.</summary>
        protected abstract double[] Larguras { get; }

        /// <summary>The data the listing prints, as it is given in JSON.</summary>
        protected abstract object GetData();

        protected abstract IEnumerable<string[]> GetLinhas();

        public string GetDataJSON() {
            return JsonConvert.SerializeObject(GetData());
        }

        public Task ToPDFAsync(string filePath) {
            // Runs on the thread pool, so GetLinhas is enumerated on that thread.
            return Task.Run(() => WritePDF(filePath));
        }

        private void WritePDF(string filePath) {
            // WinAnsi holds the accented letters in headings such as "Preço" and "Balanças".
            var options = new XPdfFontOptions(PdfFontEncoding.WinAnsi);
            var fonte = new XFont("Arial", 10, XFontStyle.Regular, options);
            var fonteBold = new XFont("Arial", 10, XFontStyle.Bold, options);
            var fonteTitulo = new XFont("Arial", 14, XFontStyle.Bold, options);

            using (var document = new PdfDocument()) {
                document.Info.Title = Titulo;
                XGraphics gfx = null;
                double y = 0;
                double[] x = null;

                // Column offsets are recomputed on each page. E.g. Larguras {1, 4, 2} on a usable
                // width of 700 give offsets 0, 100 and 500.
                void NovaPagina() {
                    gfx?.Dispose();
                    PdfPage page = document.AddPage();
                    gfx = XGraphics.FromPdfPage(page);
                    double largura = page.Width.Point - 2 * Margem;
                    double total = Larguras.Sum();
                    x = new double[Larguras.Length];
                    for (int i = 1; i < x.Length; i++) {
                        x[i] = x[i - 1] + largura * Larguras[i - 1] / total;
                    }
                    y = Margem;
                    // The title goes on the first page only; column headings are repeated on every
                    // page.
                    if (document.PageCount == 1) {
                        gfx.DrawString(Titulo, fonteTitulo, XBrushes.Black, Margem, y + AlturaLinha, XStringFormats.BottomLeft);
                        y += 2 * AlturaLinha;
                    }
                    // The new page has room and gfx is set, so this call does not start another
                    // page.
                    Escrever(Colunas, fonteBold);
                }

                void Escrever(string[] celulas, XFont f) {
                    // A row that would cross the bottom margin goes on a new page.
                    if (gfx == null || y + AlturaLinha > gfx.PageSize.Height - Margem) {
                        NovaPagina();
                    }
                    for (int i = 0; i < celulas.Length; i++) {
                        // A one-cell row starts at the first column. A null cell prints blank.
                        gfx.DrawString(celulas[i] ?? "", f, XBrushes.Black, Margem + x[i], y + AlturaLinha, XStringFormats.BottomLeft);
                    }
                    y += AlturaLinha;
                }

                NovaPagina();
                foreach (string[] linha in GetLinhas()) {
                    Escrever(linha, linha.Length == 1 ? fonteBold : fonte);
                }
                // The last page's graphics are disposed so its drawing is finished before Save.
                gfx.Dispose();
                document.Save(filePath);
            }
        }
    }
}
