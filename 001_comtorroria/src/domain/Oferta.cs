namespace com.torroria.domain {
    /// <summary>
    /// An offer of a raw material to a problem, between Min and Max.
    /// </summary>
    public class Oferta : BaseRestricao {
        private MateriaPrima materiaPrima;

        public MateriaPrima MateriaPrima {
            get { return materiaPrima; }
            set { materiaPrima = value; NotifyPropertyChanged("MateriaPrima"); }
        }

        public Oferta Clone() {
            return new Oferta { MateriaPrima = MateriaPrima, Min = Min, Max = Max, Enable = Enable };
        }
    }
}
