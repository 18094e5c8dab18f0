using System;
using System.IO;
using TELVOTOR.Modeling.Common;
using org.gnu.glpk;

namespace TELVOTOR.Modeling.Optimization.Solver.GLPK
{
    /// <summary>
    /// Writes the output of Glpk Solver to a log file and the console.
    /// </summary>
    internal class GlpkTerminalFileWriter : IGlpkTerminalListener
    {
        public GlpkTerminalFileWriter(FileInfo logFile)
        {
            this.Output = new FileAndConsoleWriter(logFile);
        }

        private FileAndConsoleWriter Output { get; set; }

        /// <summary>
        /// Implements ouput to String output.
        /// </summary>
        /// <param name="str">The String to be outputed</param>
        public bool output(string str)
        {
            // The null check keeps output harmless after Dispose or when no writer exists.
            this.Output?.Write(str);

            // Returning false lets GLPK keep printing its own terminal output as well as this
            // copy.
            return false;
        }

        /// <summary>
        /// The dispose method.
        /// </summary>
        public void Dispose()
        {
            // Flush before Close so that buffered solver output reaches the file.
            this.Output?.Flush();
            this.Output?.Close();
            this.Output?.Dispose();
        }                    
    }
}
