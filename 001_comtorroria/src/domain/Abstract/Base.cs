namespace com.torroria.domain.Abstract {
    public abstract class Base : ObservableObject {
        private string id;
        private string name;

        public string Id {
            get { return id; }
            set { id = value; NotifyPropertyChanged("Id"); }
        }

        public string Name {
            get { return name; }
            set { name = value; NotifyPropertyChanged("Name"); }
        }

        /// <summary>
        /// Shown by its Name, falling back to the Id while the name is null.
        /// </summary>
        public override string ToString() {
            return Name ?? Id;
        }
    }
}
