using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Tests.Torroria
{
    /// <summary>
    /// Storage is loaded through static calls, so tests touching it must not run at once.
    /// </summary>
    [CollectionDefinition("Torroria storage", DisableParallelization = true)]
    public class StorageCollection { }

    /// <summary>A data folder in the layout Storage reads, with the given JSON files.</summary>
    static class TestData
    {
        public static string Folder(string materiasPrimas = null, string moedas = null, string problemas = null, string balancas = null)
        {
            string folder = Path.Combine(Path.GetTempPath(), "torroria-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Write(folder, "materiasPrimas.json", materiasPrimas);
            Write(folder, "moedas.json", moedas);
            Write(folder, "problemas.json", problemas);
            Write(folder, "balancas.json", balancas);
            return folder;
        }

        static void Write(string folder, string name, string json)
        {
            // A null argument writes no file, so the folder holds only the files a test names.
            if (json != null)
                File.WriteAllText(Path.Combine(folder, name), json);
        }

        /// <summary>The text drawn in a PDF: its content streams, inflated.</summary>
        public static string PdfText(string file)
        {
            byte[] pdf = File.ReadAllBytes(file);
            // Latin-1 maps each byte to one char, so string positions are byte offsets into pdf.
            string raw = Encoding.Latin1.GetString(pdf);
            var text = new StringBuilder();
            int at = 0;
            while ((at = raw.IndexOf("stream", at, StringComparison.Ordinal)) >= 0)
            {
                // Data starts after the end of the "stream" line, whether it ends in LF or CRLF.
                int start = raw.IndexOf('\n', at) + 1;
                int end = raw.IndexOf("endstream", start, StringComparison.Ordinal);
                if (end < 0) break;
                try
                {
                    // Streams that are not zlib data throw InvalidDataException and are skipped.
                    using (var z = new System.IO.Compression.ZLibStream(new MemoryStream(pdf, start, end - start), System.IO.Compression.CompressionMode.Decompress))
                    using (var r = new StreamReader(z, Encoding.Latin1))
                        text.Append(r.ReadToEnd());
                }
                catch (InvalidDataException) { }
                // 9 is the length of "endstream", so its own "stream" is not matched again.
                at = end + 9;
            }
            return text.ToString();
        }
    }
}
