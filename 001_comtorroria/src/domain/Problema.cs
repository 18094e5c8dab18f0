using System.Collections.ObjectModel;
using System.Linq;
using com.torroria.domain.Abstract;

namespace com.torroria.domain {
    /// <summary>
    /// A mix to make: PrevisaoFabrico of product from the offered raw materials at Precos.
    /// </summary>
    public class Problema : Base {
        private PrecosLista precos;
        private double previsaoFabrico;

        public ObservableCollection<Oferta> Ofertas { get; set; } = new ObservableCollection<Oferta>();

        public PrecosLista Precos {
            get { return precos; }
            set { precos = value; NotifyPropertyChanged("Precos"); }
        }

        public double PrevisaoFabrico {
            get { return previsaoFabrico; }
            set { previsaoFabrico = value; NotifyPropertyChanged("PrevisaoFabrico"); }
        }

        /// <summary>
        /// A copy with its own offers (same raw materials) and the same price list; no listeners
        /// are copied.
        /// </summary>
        public virtual Problema Clone() {
            var clone = new Problema();
            CopyTo(clone);
            return clone;
        }

        protected void CopyTo(Problema clone) {
            clone.Id = Id;
            clone.Name = Name;
            clone.Precos = Precos;
            clone.PrevisaoFabrico = PrevisaoFabrico;
            clone.Ofertas = new ObservableCollection<Oferta>(Ofertas.Select(o => o.Clone()));
        }
    }
}
