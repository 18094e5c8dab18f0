/*
 * Window that shows a Problema as its DataContext, with setTitle building the title from it.
 * Clicking an Oferta row opens a modal WindowMateriaPrima for that offer's raw material.
 */
using com.torroria.domain;
using System.Windows;
using System.Windows.Controls;

namespace WpfControlLibrary
{
    /// <summary>
    /// Interaction logic for WindowProblema.xaml
    /// </summary>
    public partial class WindowProblema : WindowBase
    {
        public WindowProblema(Problema problema)
        {
            InitializeComponent();
            this.setTitle(this.Title, problema);

            this.DataContext = problema;
        }

        private void dataGridOferta_Click(object sender, RoutedEventArgs e)
        {
            // The clicked row's DataContext is its Oferta.
            var oferta = (sender as FrameworkElement).DataContext as Oferta;
            new WindowMateriaPrima(oferta.MateriaPrima) { Owner = this }.ShowDialog();
        }
    }
}
