/*
 * Loads a list of Balanca records from a JSON file and binds it to the window. The window can
 * export the list as a PDF, and it writes the list back to the same file when it closes. The list
 * object set as DataContext is the same one serialized on close, so edits made through bindings
 * are saved.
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
    /// Interação lógica para WindowBalancas.xaml
    /// </summary>
    public partial class WindowBalancas : WindowBase
    {
        private List<Balanca> balancas;
        private string filePath;

        public WindowBalancas(string filePath)
        {
            InitializeComponent();
            this.filePath = filePath;
            if (File.Exists(filePath))
            {
                balancas = JsonConvert.DeserializeObject<List<Balanca>>(File.ReadAllText(filePath));
            }
            else
            {
                // When the file does not exist, the window starts with an empty list, and the file
                // is created on close.
                balancas = new List<Balanca>();
            }

            DataContext = balancas;
        }

        private void MenuItem_Export_PDF(object sender, RoutedEventArgs e)
        {
            var dialog = new Microsoft.Win32.SaveFileDialog
            {
                Filter = "PDF (*.pdf)|*.pdf",
                InitialDirectory = Settings.Default.caminhoExport,
                FileName = System.IO.Path.GetFileNameWithoutExtension(filePath)
            };
            // ShowDialog returns a nullable bool, and only an explicit false, meaning cancel,
            // stops the export here.
            if (dialog.ShowDialog() == false)
                return;

            var template = new TabelaBalancas();
            WindowNewFile.ShowDialog(this, template, dialog.FileName);
        }

        private void WindowBase_Closing(object sender, CancelEventArgs e)
        {
            File.WriteAllText(filePath, JsonConvert.SerializeObject(balancas, Formatting.Indented));
        }
    }
}
