using System.Collections.Generic;
using System.Linq;

namespace com.torroria.domain {
    public class Solucao {
        public Problema Problema { get; set; }

        /// <summary>
        /// NaN when no mix was found.
        /// </summary>
        public double CustoTotal { get; set; }

        /// <summary>
        /// Empty when no mix was found.
        /// </summary>
        public IEnumerable<LpVariable> Variaveis { get; set; } = Enumerable.Empty<LpVariable>();
    }

    /// <summary>The quantity of a raw material in a problem's solution.</summary>
    public class LpVariable {
        public MateriaPrima MateriaPrima { get; set; }

        public double Value { get; set; }

        public Problema Problema { get; set; }
    }
}
