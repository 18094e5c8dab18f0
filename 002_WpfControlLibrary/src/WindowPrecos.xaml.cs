/*
 * Edits a price list for raw materials. Next to the list, the grid shows read-only last-purchase
 * and average prices. All three lists are converted together into whichever currency is chosen,
 * using rates taken from the stored currencies. `updateContext` rebuilds the grid rows from the
 * current list after any load, currency change or bulk edit. A property change on the list marks
 * the window as modified. Save, Save As and closing the window work together so that a list
 * without a path first asks for a file name. The list can also be exported to PDF or CSV.
 */
using com.torroria;
using com.torroria.domain;
using com.torroria.domain.Abstract;
using com.torroria.UIHelper;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Path = System.IO.Path;

namespace WpfControlLibrary
{
    public partial class WindowPrecos : WindowBase
    {
        string filePath;
        public string FilePath
        {
            get { return filePath; }
        }
        private string initialDirectory;
        private PrecosLista lista;
        private PrecosLista listaUltimaCompra;
        private PrecosLista listaPrecoMedio;

        List<GridLine> lines;
        bool isModified;

        IEnumerable<MenuItem> MenusCurrencies;
        /// <summary>
        /// Maps each currency code to units per base unit, as the reciprocal of its stored `Cambio`
        /// value.
        /// </summary>
        Dictionary<string, double> rates;

        /// <summary>
        /// The three lists start empty in EUR. A file is loaded only if `filePath` names an
        /// existing file (`File.Exists(null)` is false).
        /// </summary>
        public WindowPrecos(string initialDirectory, string filePath = null, PrecosLista ultimaCompra = null, PrecosLista medio = null)
        {
            this.initialDirectory = initialDirectory;
            lista = new PrecosLista() { Moeda = "EUR" };
            listaUltimaCompra = ultimaCompra ?? new PrecosLista { Moeda = "EUR" };
            listaPrecoMedio = medio ?? new PrecosLista { Moeda = "EUR" };
            rates = getStorageRates();
            MenusCurrencies = rates.Keys.Select(name => new MenuItem() { Header = name });

            InitializeComponent();

            if (File.Exists(filePath))
            {
                LoadLista(filePath);
            }
        }

        private void LoadLista(string filePath)
        {
            this.filePath = filePath;

            lista = PrecosLista.Load(filePath);
            Title = String.Format("{0} ({1}) [{2}]", filePath, lista.ModifiedOn, lista.Moeda);
            // The loaded list is already in its own currency, so this call uses a multiplier of 1.
            // It relabels the other two lists to that currency and rebuilds the grid.
            SetCurrency(lista.Moeda);

            isModified = false;
        }

        private void SetCurrency(string currency)
        {
            if (!rates.ContainsKey(currency))
            {
                System.Windows.Forms.MessageBox.Show(string.Format(Strings.moeda_nao_existente, currency));
                return;
            }

            // Converts from the list's currency to the target one. For example, with rates EUR=1
            // and USD=1.1, going from EUR to USD gives 1/1×1.1 = 1.1. The same factor is applied
            // to all three lists.
            double multiplier = 1 / rates[lista.Moeda] * rates[currency];
            lista.multiply(multiplier);
            lista.Moeda = currency;

            listaUltimaCompra.multiply(multiplier);
            listaUltimaCompra.Moeda = currency;

            listaPrecoMedio.multiply(multiplier);
            listaPrecoMedio.Moeda = currency;

            updateContext();
        }

        void updateContext()
        {
            // Makes one row per stored raw material, puts rows that have a price before rows
            // showing NaN, and within each group orders rows by numeric id.
            lines = Storage.MateriasPrimas.Values.
                Select(mp => new GridLine(lista) { MateriaPrima = mp, Preco = GetPrice(lista, mp.Id), UltimaCompra = GetPrice(listaUltimaCompra, mp.Id), Medio = GetPrice(listaPrecoMedio, mp.Id) }).
                OrderByDescending(line => !double.IsNaN(line.Preco)).
                ThenBy(line => line.Id).
                ToList();

            DataContext = new { MenusCurrencies, Lista = lista, Lines = lines };
            // Any change the list reports marks the window as modified. A new handler is attached
            // each time the grid is rebuilt.
            lista.PropertyChanged += Lista_PropertyChanged;
        }

        private void Lista_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            isModified = true;
        }

        /// <summary>
        /// Materials that are missing from a list show as NaN, which the converter displays as
        /// blank.
        /// </summary>
        private double GetPrice(PrecosLista precos, string mpId)
        {
            return precos.containsKey(mpId) ? precos[mpId] : double.NaN;
        }

        private void CommandBinding_Open_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var openFile = new Microsoft.Win32.OpenFileDialog
            {
                Filter = "Prices (*.prc)|*.prc",
                InitialDirectory = initialDirectory
            };

            if (openFile.ShowDialog() is true)
            {
                LoadLista(openFile.FileName);
            }
        }

        private void CommandBinding_SaveAs_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var saveAs = new Microsoft.Win32.SaveFileDialog
            {
                Filter = "Prices (*.prc)|*.prc",
                InitialDirectory = initialDirectory
            };

            if (saveAs.ShowDialog() is true)
            {
                filePath = saveAs.FileName;
                // Save then writes to the chosen path. If the dialog is cancelled, nothing is
                // saved.
                CommandBinding_Save_Executed(sender, e);
            }
        }

        private void CommandBinding_Save_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (filePath != null)
            {
                lista.save(filePath);
                isModified = false;

                // Reloads what was just written, which refreshes the title with the file's
                // modification info and rebuilds the grid.
                LoadLista(filePath);
            }
            else
            {
                // A list that has never been saved goes through Save As to get a path.
                CommandBinding_SaveAs_Executed(sender, e);
            }
        }

        private void CommandBinding_New_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            filePath = null;
            lista = new PrecosLista() { Moeda = "EUR" };
            Title = "New";

            // A new list counts as modified, so closing the window asks whether to save it.
            isModified = true;

            updateContext();
        }

        private void CommandBinding_Close_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Close();
        }

        private void MenuItem_Currency_Click(object sender, RoutedEventArgs e)
        {
            var menuItem = e.OriginalSource as MenuItem;
            var parent = sender as MenuItem;

            // Makes the currency submenu behave like radio buttons. Checking the clicked item
            // raises `Checked`, which performs the conversion.
            foreach (MenuItem m in parent.Items)
            {
                m.IsChecked = false;
            }
            menuItem.IsChecked = true;
        }

        private void MenuItem_Currency_Checked(object sender, RoutedEventArgs e)
        {
            var menuItem = e.OriginalSource as MenuItem;
            SetCurrency(menuItem.Header.ToString());
        }

        private Dictionary<string, double> getStorageRates()
        {
            return Storage.Moedas.Values.ToDictionary(m => m.Codigo, m => 1 / m.Cambio);
        }

        /// <summary>
        /// Returns the feed's base currency at 1 plus each listed rate. On any failure, the message
        /// goes to the console and the method returns whatever it collected, possibly nothing.
        /// </summary>
        private Dictionary<string, double> getWebRates()
        {
            var rates = new Dictionary<string, double>();

            using (var wc = new WebClient())
            {
                try
                {
                    JToken data = JObject.Parse(wc.DownloadString("http://api.fixer.io/latest"));
                    rates[(string)data.SelectToken("base")] = 1;
                    data.SelectToken("rates").Select(e => e as JProperty).ToList().
                        ForEach(e => { rates[e.Name] = (double)e.Value; });
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            return rates;
        }

        private void MenuItem_Edit_Add(object sender, RoutedEventArgs e)
        {
            // A cancelled or non-numeric input fails to parse, and the list is left unchanged.
            string value = Microsoft.VisualBasic.Interaction.InputBox("Value");
            try
            {
                lista.add(double.Parse(value, CultureInfo.InvariantCulture));
                updateContext();
            }
            catch (Exception) { }
        }

        private void MenuItem_Edit_Multiply(object sender, RoutedEventArgs e)
        {
            string value = Microsoft.VisualBasic.Interaction.InputBox("Value");
            try
            {
                lista.multiply(double.Parse(value, CultureInfo.InvariantCulture));
                updateContext();
            }
            catch (Exception) { }
        }

        private void MenuItem_Export_PDF(object sender, RoutedEventArgs e)
        {
            var saveAs = new Microsoft.Win32.SaveFileDialog
            {
                Filter = "PDF (*.pdf)|*.pdf",
                InitialDirectory = Settings.Default.caminhoExport,
                FileName = Path.GetFileNameWithoutExtension(filePath)
            };

            if (saveAs.ShowDialog() is false) return;

            ListagemPrecos l = new ListagemPrecos() { GroupBy = "Family.Id" };

            // Removes unpriced (NaN) entries from the list itself before export, not only from the
            // exported copy.
            lista.Precos = lista.Precos.Where(p => !double.IsNaN(p.Value)).ToDictionary(p => p.Key, p => p.Value);

            l.addPrecos(lista);

            WindowNewFile.ShowDialog(this, l, saveAs.FileName);
        }

        private void MenuItem_Export_CSV(object sender, RoutedEventArgs e)
        {
            var saveAs = new Microsoft.Win32.SaveFileDialog
            {
                Filter = "CSV (*.csv)|*.csv",
                InitialDirectory = Settings.Default.caminhoExport
            };

            if (saveAs.ShowDialog() is false) return;

            IEnumerable<GridLine> list = dataGrid.ItemsSource as IEnumerable<GridLine>;

            var sb = new StringBuilder();

            // A leading `sep=,` line tells Excel that the file uses commas.
            sb.AppendLine("sep=,");
            sb.AppendLine("id,name,price,previous,average");

            list.ToList().ForEach(line => {
                // Doubles embedded quotes so the quoted name field follows CSV escaping.
                string name = line.MateriaPrima.Name.Replace("\"", "\"\"");
                // `double.Equals` treats NaN as equal to NaN, so missing prices are written as
                // empty fields.
                string price = line.Preco.Equals(double.NaN) ? "" : line.Preco.ToString(CultureInfo.InvariantCulture);
                string previous = line.UltimaCompra.Equals(double.NaN) ? "" : line.UltimaCompra.ToString(CultureInfo.InvariantCulture);
                string average = line.Medio.Equals(double.NaN) ? "" : line.Medio.ToString(CultureInfo.InvariantCulture);
                sb.AppendLine($"{line.MateriaPrima.Id},\"{name}\",{price},{previous},{average}");
            });

            File.WriteAllText(saveAs.FileName, sb.ToString(), Encoding.UTF8);
        }

        private void dataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            DataGrid dg = (DataGrid)sender;
            if (Key.Delete == e.Key)
            {
                // Delete clears only selected cells in the price column; setting NaN writes NaN
                // into the list through the row.
                foreach (var cell in dg.SelectedCells)
                    if (cell.Column.SortMemberPath == "Preco")
                        (cell.Item as GridLine).Preco = double.NaN;
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (isModified)
            {
                var res = Microsoft.VisualBasic.Interaction.MsgBox(Strings.saveChangesQuestion, Microsoft.VisualBasic.MsgBoxStyle.YesNoCancel, "TorroRia");
                if (res == Microsoft.VisualBasic.MsgBoxResult.Yes)
                {
                    // Passes null command args. With no path, this opens Save As, and cancelling
                    // that dialog still lets the window close.
                    CommandBinding_Save_Executed(sender, null);
                }
                else if (res == Microsoft.VisualBasic.MsgBoxResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
    }

    /// <summary>
    /// Reads and writes its price directly in the shared list, so grid edits change the list that
    /// is saved. The other two prices are snapshots taken when the row was built.
    /// </summary>
    class GridLine : ObservableObject
    {
        PrecosLista lista;

        public double Preco
        {
            get
            {
                return lista.containsKey(MateriaPrima.Id) ? lista[MateriaPrima] : double.NaN;
            }
            set
            {
                lista[MateriaPrima] = value;
                NotifyPropertyChanged("Preco");
            }
        }
        public MateriaPrima MateriaPrima { get; set; }
        public double UltimaCompra { get; set; }
        public double Medio { get; set; }
        /// <summary>
        /// Parses the material id as an integer for sorting, so ids must be numeric.
        /// </summary>
        public int Id { get { return int.Parse(MateriaPrima.Id); } }

        public GridLine(PrecosLista lista)
        {
            this.lista = lista;
        }
    }

    /// <summary>
    /// Shows NaN as an empty cell and turns an emptied cell back into NaN. Any other text passes
    /// through for the binding's own conversion.
    /// </summary>
    class HideNaNConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (((double)value).Equals(double.NaN))
                return string.Empty;

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if ((value as string) == string.Empty)
                return double.NaN;

            return value;
        }
    }
}
