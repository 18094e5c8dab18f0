using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.torroria.domain.Abstract;
using Newtonsoft.Json;

namespace com.torroria.domain {
    /// <summary>
    /// Prices of raw materials by Id, in one currency. A .prc file holds it as JSON:
    /// {"Moeda": "EUR", "Precos": {"1": 250.0, "2": 310.5}}.
    /// </summary>
    public class PrecosLista : ObservableObject {
        private string moeda;
        private Dictionary<string, double> precos = new Dictionary<string, double>();

        /// <summary>Currency code.</summary>
        public string Moeda {
            get { return moeda; }
            set { moeda = value; NotifyPropertyChanged("Moeda"); }
        }

        public Dictionary<string, double> Precos {
            get { return precos; }
            set { precos = value; NotifyPropertyChanged("Precos"); }
        }

        /// <summary>The file's modification time when loaded.</summary>
        [JsonIgnore]
        public DateTime ModifiedOn { get; set; }

        public double this[string mpId] {
            // Throws KeyNotFoundException for an Id without a price; check containsKey first.
            get { return precos[mpId]; }
            // "Item[]" is the property name WPF bindings watch for indexer changes.
            set { precos[mpId] = value; NotifyPropertyChanged("Item[]"); }
        }

        public double this[MateriaPrima mp] {
            get { return this[mp.Id]; }
            set { this[mp.Id] = value; }
        }

        public bool containsKey(string mpId) {
            return precos.ContainsKey(mpId);
        }

        public void add(double v) {
            // The keys are copied to a list so the loop never enumerates the dictionary it is
            // writing to. NaN prices stay NaN.
            foreach (string k in precos.Keys.ToList()) {
                precos[k] += v;
            }
            NotifyPropertyChanged("Precos");
        }

        public void multiply(double f) {
            foreach (string k in precos.Keys.ToList()) {
                // E.g. f 1.1 turns a price of 250 into 275.
                precos[k] *= f;
            }
            NotifyPropertyChanged("Precos");
        }

        public static PrecosLista Load(string path) {
            var lista = JsonConvert.DeserializeObject<PrecosLista>(File.ReadAllText(path));
            // Local time of the file's last write, kept for display; it is not read back from the
            // JSON.
            lista.ModifiedOn = File.GetLastWriteTime(path);
            return lista;
        }

        public void save(string path) {
            File.WriteAllText(path, JsonConvert.SerializeObject(this, Formatting.Indented));
        }

        /// <summary>
        /// The dictionary is copied, so changing prices in the clone leaves this list unchanged.
        /// </summary>
        public PrecosLista Clone() {
            return new PrecosLista {
                Moeda = Moeda,
                Precos = new Dictionary<string, double>(Precos),
                ModifiedOn = ModifiedOn
            };
        }
    }
}
