// Stand-in for the HiGHS C# API (HighsWrapper15x): the sparse row-wise model arrays built from a
// modelling library's variables and constraints.
namespace HighsWrapper15x
{
    using System.Collections;
    using System.Collections.Generic;

    public class SparseModelRepresentation
    {
        public double[] VariableLowerBounds { get; set; }

        public double[] VariableUpperBounds { get; set; }

        public double[] ConstraintLowerBounds { get; set; }

        public double[] ConstraintUpperBounds { get; set; }

        public int[] RowStartIndices { get; set; }

        public int[] ColumnIndices { get; set; }

        public double[] ColumnCoefficients { get; set; }

        public HighsIntegrality[] HighsIntegrality { get; set; }

        /// <summary>
        /// One entry per variable, in list order: continuous for a variable whose Type is
        /// Continuous (or Real), integer for any other (Integer, Binary). The variables are read
        /// through their public Type property, since this assembly sits below the modelling
        /// library and cannot name its Variable class.
        /// </summary>
        public void SetIntegralityFromVariables(IEnumerable variables)
        {
            var integrality = new List<HighsWrapper15x.HighsIntegrality>();
            foreach (var variable in variables)
            {
                var type = variable.GetType().GetProperty("Type")?.GetValue(variable)?.ToString();
                integrality.Add(type == "Continuous" || type == "Real"
                    ? HighsWrapper15x.HighsIntegrality.kContinuous
                    : HighsWrapper15x.HighsIntegrality.kInteger);
            }

            HighsIntegrality = integrality.ToArray();
        }
    }
}
