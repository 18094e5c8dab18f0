// Stand-in for the Xpress Optimizer .NET library (namespace Optimizer): the problem's controls and its writer.
using System;
using System.Collections.Generic;
using System.IO;
using Google.OrTools.LinearSolver;

namespace Optimizer
{
    /// <summary>
    /// The optimizer problem behind a BCL problem. Controls are kept by id; the BCL problem reads the ones the linear solver knows.
    /// </summary>
    public class XPRSprob
    {
        private readonly Func<Solver> _buildModel;

        internal XPRSprob(Func<Solver> buildModel)
        {
            this._buildModel = buildModel;
        }

        internal Dictionary<int, int> IntControls { get; } = new Dictionary<int, int>();

        internal Dictionary<int, double> DoubleControls { get; } = new Dictionary<int, double>();

        public void SetIntControl(int control, int value)
        {
            this.IntControls[control] = value;
        }

        public void SetDblControl(int control, double value)
        {
            this.DoubleControls[control] = value;
        }

        /// <summary>
        /// Writes the problem; flag 'l' writes LP format, otherwise MPS.
        /// </summary>
        public void WriteProb(string fileName, string flags)
        {
            using (var solver = this._buildModel())
            {
                var text = (flags ?? string.Empty).Contains("l")
                    ? solver.ExportModelAsLpFormat(false)
                    : solver.ExportModelAsMpsFormat(false, false);
                File.WriteAllText(fileName, text);
            }
        }
    }
}
