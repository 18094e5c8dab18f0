using com.torroria.domain.Abstract;

namespace com.torroria.domain {
    /// <summary>
    /// A bounded, switchable limit. New limits are enabled with bounds 0 to infinity.
    /// </summary>
    public class BaseRestricao : ObservableObject {
        private double min = 0;
        private double max = double.PositiveInfinity;
        private bool enable = true;

        public double Min {
            get { return min; }
            set { min = value; NotifyPropertyChanged("Min"); }
        }

        public double Max {
            get { return max; }
            set { max = value; NotifyPropertyChanged("Max"); }
        }

        public bool Enable {
            get { return enable; }
            set { enable = value; NotifyPropertyChanged("Enable"); }
        }
    }
}
