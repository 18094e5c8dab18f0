namespace TELVOTOR.Modeling.Optimization.Importer.MST
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// MST reader for reading MST files.
    /// </summary>
    public class MstReader
    {
        /// <summary>
        /// Reads the user solution from MST file.
        /// </summary>
        /// <param name="mstFile">The MST file.</param>
        /// <returns>A dictionary from variable names to double values.</returns>
        public static Dictionary<string, double> ReadUserSolutionFromMstFile(string mstFile)
        {
            using (var reader = File.OpenText(mstFile))
            {
                return ReadUserSolutionFromMstStream(reader);
            }
        }

        /// <summary>
        /// Reads the user solution from MST stream.
        /// </summary>
        /// <param name="mstStream">The MST stream</param>
        /// <returns>A dictionary from variable names to double values.</returns>
        public static Dictionary<string, double> ReadUserSolutionFromMstStream(StreamReader mstStream)
        {
            var ret = new Dictionary<string, double>();
            while (!mstStream.EndOfStream)
            {
                var line = mstStream.ReadLine();
                // The line is split on single spaces only, so tabs or repeated spaces produce a
                // different count and the line is skipped.
                var split = line?.Split(new char[] { ' ' });
                // Only lines with exactly a name and a value are used; headers, blank lines and
                // other lines are ignored without an error.
                if (split != null && split.Length == 2)
                {
                    // this looks a bit strange but the first element is the variable and the second one the assigned value.
                    var variable = split[0];
                    // The value is read with the invariant culture, so a decimal point is required
                    // whatever the machine's locale.
                    if (
                        double.TryParse(
                            split[1],
                            NumberStyles.Any,
                            CultureInfo.InvariantCulture,
                            out var result))
                    {
                        // A variable that appears more than once keeps the last value read, and an
                        // unparsable value skips the line.
                        ret[variable] = result;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Reads from MST file. Requires a Formulation.
        /// Returns the solution assigned to the model as a dictionary from: Cplex.IVariables to values as double.
        /// </summary>
        /// <param name="mstFile">The solution file.</param>
        /// <param name="model">The model.</param>
        /// <returns>The Cplex independent solution as dictionary from Cplex.IVariable to double values.</returns>
        public static Dictionary<Variable, double> ReadVariableValuesFromMstFile(string mstFile, Model model)
        {
            // ToDictionary throws if two names resolve to the same variable key; how an unknown
            // name behaves depends on GetVariable.
            return
                ReadUserSolutionFromMstFile(mstFile)
                    .ToDictionary(kvp => model.GetVariable(kvp.Key), kvp => kvp.Value);
        }

        /// <summary>
        /// Reads from MST file. Requires a Formulation.
        /// Returns the solution assigned to the model as a dictionary from: Cplex.IVariables to values as double.
        /// </summary>
        /// <param name="mstStream">The solution as a stream.</param>
        /// <param name="model">The model.</param>
        /// <returns>The Cplex independent solution as dictionary from Cplex.IVariable to double values.</returns>
        public static Dictionary<Variable, double> ReadVariableValuesFromMstFile(StreamReader mstStream, Model model)
        {
            return
                ReadUserSolutionFromMstStream(mstStream)
                    .ToDictionary(kvp => model.GetVariable(kvp.Key), kvp => kvp.Value);
        }
    }
}
