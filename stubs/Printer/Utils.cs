// Stand-in for the printer behind Utils.PrintPDF, which can't be had here.
// It sends nothing to a printer; it only writes a trace line naming the file.
using System.Diagnostics;

namespace com.torroria.UIHelper
{
    public static class Utils
    {
        public static void PrintPDF(string filePath)
        {
            Trace.WriteLine("No printer is available; not printed: " + filePath);
        }
    }
}
