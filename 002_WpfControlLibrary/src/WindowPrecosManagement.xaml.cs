/*
 * Window for managing the .prc price files of the UnProd folders found under the given location,
 * showing two of them side by side through two combo boxes. Picking a unit in a combo reads that
 * unit's prices folder into prices1 or prices2. The checked files can then be copied to the other
 * side's unit, deleted, or exported together to PDF, and a clicked row opens in WindowPrecos. Each
 * action that changes files reads the affected list again from disk and then calls update, which
 * replaces the DataContext so the grids show the new lists. The unit list itself is built once, in
 * the constructor.
 */
using com.torroria.domain;
using com.torroria.UIHelper;
using Microsoft.VisualBasic.FileIO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace WpfControlLibrary
{
    /// <summary>
    /// Interaction logic for WindowPrecosManagement.xaml
    /// </summary>
    public partial class WindowPrecosManagement : WindowBase
    {
        IList<Price> prices1 = new List<Price>();

        IList<Price> prices2 = new List<Price>();

        IList<UnProd> unProds;

        public WindowPrecosManagement(string locPath)
        {
            InitializeComponent();

            // Only subfolders of data that contain user.dat count as units. Numeric folder names
            // sort by value and non-numeric ones go last. For example, "10", "2" and "x" come out
            // as 2, 10, x.
            this.unProds = Directory.EnumerateDirectories($"{locPath}\\data")
                .Where(path => File.Exists($"{path}\\user.dat"))
                .OrderBy(p => Int32.TryParse(Path.GetFileName(p), out int n) ? n : Int32.MaxValue)
                .Select(path =>
                {
                    // Bytes 4 to 43 of user.dat are decoded with the system default encoding and
                    // appended to the folder name for display. A shorter file gives fewer bytes
                    // instead of failing.
                    var c = File.ReadAllBytes($"{path}\\user.dat").Skip(4).Take(40).ToArray();
                    return new UnProd
                    {
                        Name = Path.GetFileName(path) + " - " + System.Text.Encoding.Default.GetString(c),
                        Path = path,
                        Id = Path.GetFileName(path)
                    };
                })
                .ToList();

            // Sets the first DataContext so the combos fill with units while both price lists are
            // still empty.
            this.update();
        }

        private void ComboBox_SelectionChanged_1(object sender, SelectionChangedEventArgs e)
        {
            // Each read creates new Price objects, so any checks made in the old list are lost.
            this.prices1 = (e.AddedItems[0] as UnProd).getPrices();
            this.update();
        }

        private void ComboBox_SelectionChanged_2(object sender, SelectionChangedEventArgs e)
        {
            this.prices2 = (e.AddedItems[0] as UnProd).getPrices();
            this.update();
        }

        /// <summary>
        /// Copies the checked files from the left list into the right unit. The right list is then
        /// read again so the copied files appear.
        /// </summary>
        private void Button_Click_Copy_1(object sender, RoutedEventArgs e)
        {
            var unProdDest = combo2.SelectedItem as UnProd;
            if (unProdDest == null || prices1 == null) return;
            this.copy(prices1, unProdDest);
            prices2 = unProdDest.getPrices();
            this.update();
        }

        private void Button_Click_Copy_2(object sender, RoutedEventArgs e)
        {
            var unProdDest = combo1.SelectedItem as UnProd;
            if (unProdDest == null || prices2 == null) return;
            this.copy(prices2, unProdDest);
            this.prices1 = unProdDest.getPrices();
            this.update();
        }

        /// <summary>
        /// Does nothing when no unit is chosen on the right. Otherwise it deletes the checked files
        /// and then reads the list again.
        /// </summary>
        private void Button_Click_Delete_2(object sender, RoutedEventArgs e)
        {
            if (combo2.SelectedIndex == -1)
                return;

            var unProd = combo2.SelectedItem as UnProd;
            this.delete(prices2);
            this.prices2 = unProd.getPrices();
            this.update();
        }

        private void Button_Click_Delete_1(object sender, RoutedEventArgs e)
        {
            if (combo1.SelectedIndex == -1)
                return;

            var unProd = combo1.SelectedItem as UnProd;
            this.delete(prices1);
            this.prices1 = unProd.getPrices();
            this.update();
        }

        /// <summary>
        /// Each checked file is copied into the destination's prices folder under its own name.
        /// With UIOption.AllDialogs the shell shows progress and overwrite dialogs. If the user
        /// cancels, the remaining copies stop without a message. Any other error stops them and is
        /// shown in a message box.
        /// </summary>
        private void copy(IList<Price> prices, UnProd unProdDest)
        {
            try
            {
                foreach (var price in prices.Where(p => p.IsSelected))
                {
                    var destFile = Path.Combine(unProdDest.Path, "prices", Path.GetFileName(price.Path));
                    FileSystem.CopyFile(price.Path, destFile, UIOption.AllDialogs);
                }
            }
            catch (OperationCanceledException)
            {
                // nada
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void delete(IList<Price> prices)
        {
            try
            {
                // If a deletion fails, the files deleted before it stay deleted and the rest are
                // left in place.
                prices.Where(p => p.IsSelected)
                    .ToList()
                    .ForEach(p => File.Delete(p.Path));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void update()
        {
            // A new anonymous object is built each time because its members don't raise change
            // notifications. Only a new DataContext makes WPF read all the bindings again.
            this.DataContext = new
            {
                unProds = this.unProds,
                prices1 = this.prices1,
                prices2 = this.prices2
            };
        }

        /// <summary>
        /// An unknown id leaves the combo unchanged. A match sets SelectedItem, which raises
        /// SelectionChanged and so loads that side's prices.
        /// </summary>
        public void setUnProd1(string unProdId1)
        {
            this.selectUnProd(unProdId1, combo1);
        }

        public void setUnProd2(string unProdId2)
        {
            this.selectUnProd(unProdId2, combo2);
        }

        private void selectUnProd(string unProdId, System.Windows.Controls.ComboBox cb)
        {
            var unProd = unProds.FirstOrDefault(e => e.Id == unProdId);
            if (unProd != null)
                cb.SelectedItem = unProd;
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // The row control's DataContext is the Price that was clicked.
            var price = (sender as System.Windows.FrameworkElement).DataContext as Price;

            PrecosLista precosUltimaCompra = null;
            PrecosLista precosMedios = null;
            // The last-purchase and average price lists sit in the stocks folder beside the prices
            // folder. Each one is passed as null when its file is missing.
            var pathPrecosUltimaCompra = Path.Combine(Path.GetDirectoryName(price.Path), "..", "stocks", "_u_compra.prc");
            var pathPrecosMedios = Path.Combine(Path.GetDirectoryName(price.Path), "..", "stocks", "_p_m_c.prc");

            if (File.Exists(pathPrecosUltimaCompra))
                precosUltimaCompra = PrecosLista.Load(pathPrecosUltimaCompra);

            if (File.Exists(pathPrecosMedios))
                precosMedios = PrecosLista.Load(pathPrecosMedios);

            new WindowPrecos(
                Path.GetDirectoryName(price.Path),
                price.Path,
                precosUltimaCompra,
                precosMedios) { Owner = this }
                .ShowDialog();

            // The dialog is modal and may have changed files, so both lists are read again after
            // it closes.
            if (combo1.SelectedItem != null)
                this.prices1 = (combo1.SelectedItem as UnProd).getPrices();

            if (combo2.SelectedItem != null)
                this.prices2 = (combo2.SelectedItem as UnProd).getPrices();

            this.update();
        }

        /// <summary>
        /// Row clicks from the grid control take the same path as the row button.
        /// </summary>
        private void grid_ItemClick(object sender, RoutedEventArgs e)
        {
            this.Button_Click(sender, e);
        }

        private void CommandBinding_Close_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        private void MenuItem_Export_PDF(object sender, RoutedEventArgs e)
        {
            var sfd = new Microsoft.Win32.SaveFileDialog()
            {
                Filter = "PDF (*.pdf)|*.pdf",
                InitialDirectory = Settings.Default.caminhoExport,
            };
            // ShowDialog returns a nullable bool, and only an explicit false cancels the export.
            if (sfd.ShowDialog() == false) return;

            var listagem = new com.torroria.ListagemPrecos();

            // Checked prices from both lists go into one listing, left side first.
            foreach (var price in prices1.Where(p => p.IsSelected))
            {
                listagem.addPrecos(PrecosLista.Load(price.Path));
            }

            foreach (var price in prices2.Where(p => p.IsSelected))
            {
                listagem.addPrecos(PrecosLista.Load(price.Path));
            }

            WindowNewFile.ShowDialog(this, listagem, sfd.FileName, null);
        }
    }

    /// <summary>
    /// One unit folder. Id is the folder name and Name is the label shown in the combo.
    /// </summary>
    class UnProd
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Path { get; set; }

        /// <summary>
        /// Creates the prices folder if it is missing, so enumerating it can't fail on a new unit.
        /// Every Price comes back unchecked.
        /// </summary>
        public IList<Price> getPrices()
        {
            Directory.CreateDirectory($"{this.Path}\\prices");
            return Directory.EnumerateFiles($"{this.Path}\\prices", "*.prc")
                .Select(filePath => new Price
                {
                    Name = System.IO.Path.GetFileNameWithoutExtension(filePath),
                    LastModified = File.GetLastWriteTime(filePath),
                    Path = filePath
                })
                .ToList();
        }
    }

    /// <summary>
    /// One .prc file. IsSelected holds the row's check state, which copy, delete and export read.
    /// </summary>
    class Price
    {
        public string Name { get; set; }

        public DateTime LastModified { get; set; }

        public string Path { get; set; }

        public bool IsSelected { get; set; }
    }
}
