using System.Collections.Generic;
using com.torroria.domain.Abstract;

namespace com.torroria.domain {
    /// <summary>
    /// A raw material. Two objects with the same Id are the same raw material.
    /// </summary>
    public class MateriaPrima : Base {
        public Family Family { get; set; }

        /// <summary>Nutrient code to content.</summary>
        public Dictionary<string, double> Nutrientes { get; set; } = new Dictionary<string, double>();

        public override bool Equals(object obj) {
            return obj is MateriaPrima mp && mp.Id == Id;
        }

        public override int GetHashCode() {
            return Id == null ? 0 : Id.GetHashCode();
        }
    }

    /// <summary>The family a raw material belongs to; price listings group by it.</summary>
    public class Family : Base {
    }
}
