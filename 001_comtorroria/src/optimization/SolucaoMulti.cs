using System.Collections.Generic;
using System.Linq;
using com.torroria.domain;

namespace com.torroria.optimization {
    public class SolucaoMulti : Solucao {
        /// <summary>One solution per sub-problem.</summary>
        public IEnumerable<Solucao> Solucoes { get; set; } = Enumerable.Empty<Solucao>();

        /// <summary>One entry per raw material used.</summary>
        public IEnumerable<MateriaPrimaInfo> MateriasPrimas { get; set; } = Enumerable.Empty<MateriaPrimaInfo>();

        public IEnumerable<SensibilidadeInfo> Sensibilidade { get; set; } = Enumerable.Empty<SensibilidadeInfo>();
    }

    public class MateriaPrimaInfo {
        public MateriaPrima MateriaPrima { get; set; }

        /// <summary>Total over all sub-problems.</summary>
        public double Quantidade { get; set; }

        /// <summary>Quantity used by each sub-problem.</summary>
        public Dictionary<Problema, double> Consumos { get; set; } = new Dictionary<Problema, double>();
    }

    /// <summary>
    /// The dual value of a raw material's shared limit: the change of the total cost per unit the
    /// limit is moved (0 when the limit does not bind or the raw material has none).
    /// </summary>
    public class SensibilidadeInfo {
        public MateriaPrima MateriaPrima { get; set; }

        public double ValorDual { get; set; }
    }
}
