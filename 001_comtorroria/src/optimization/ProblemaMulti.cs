using System.Collections.ObjectModel;
using System.Linq;
using com.torroria.domain;

namespace com.torroria.optimization {
    /// <summary>
    /// Several problems solved together. Its own Ofertas limit the total of each raw material over
    /// all of them; its Precos price every one of them.
    /// </summary>
    public class ProblemaMulti : Problema {
        public ObservableCollection<Problema> Problemas { get; set; } = new ObservableCollection<Problema>();

        /// <summary>A copy with copies of its sub-problems and offers.</summary>
        public override Problema Clone() {
            var clone = new ProblemaMulti();
            CopyTo(clone);
            clone.Problemas = new ObservableCollection<Problema>(Problemas.Select(p => p.Clone()));
            return clone;
        }
    }
}
