/*
 * Loads a list of Moeda records from a JSON file, or starts an empty list if the file is missing,
 * and binds that list to the window. The user can export the list to a PDF. The same list instance
 * is serialized back to the file when the window closes, so changes made through bindings are
 * saved.
 */
using com.torroria;
using com.torroria.domain;
using com.torroria.UIHelper;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;

namespace WpfControlLibrary
{
    /// <summary>
    /// Interação lógica para WindowMoedas.xaml
    /// </summary>
    public partial class WindowMoedas : WindowBase
    {
        private List<Moeda> moedas;
        private string filePath;

        public WindowMoedas(string filePath)
        {
            InitializeComponent();
            this.filePath = filePath;
            if (File.Exists(filePath))
            {
                moedas = JsonConvert.DeserializeObject<List<Moeda>>(File.ReadAllText(filePath));
            }
            else
            {
                moedas = new List<Moeda>();
            }

            DataContext = moedas;
        }

        private void MenuItem_Export_PDF(object sender, RoutedEventArgs e)
        {
            var dialog = new Microsoft.Win32.SaveFileDialog
            {
                Filter = "PDF (*.pdf)|*.pdf",
                InitialDirectory = Settings.Default.caminhoExport,
                FileName = System.IO.Path.GetFileNameWithoutExtension(filePath)
            };
            if (dialog.ShowDialog() == false)
                return;

            var template = new TabelaMoedas();
            WindowNewFile.ShowDialog(this, template, dialog.FileName);
        }

        private void WindowBase_Closing(object sender, CancelEventArgs e)
        {
            // Overwrites the file on every close and creates it if it did not exist.
            File.WriteAllText(filePath, JsonConvert.SerializeObject(moedas, Formatting.Indented));
        }
    }
}
