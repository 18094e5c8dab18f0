/*
 * Window that shows a Solucao as its DataContext, with setTitle building the title from its
 * Problema. Clicking a raw-material row opens a modal WindowMateriaPrima for that variable's
 * MateriaPrima.
 */
using com.torroria.domain;
using System.Windows;
using System.Windows.Controls;

namespace WpfControlLibrary
{
    /// <summary>
    /// Interaction logic for WindowSolucao.xaml
    /// </summary>
    public partial class WindowSolucao : WindowBase
    {
        public WindowSolucao(Solucao solucao)
        {
            InitializeComponent();
            this.setTitle(this.Title, solucao.Problema);

            this.DataContext = solucao;
        }

        private void dataGridRawMaterial_Click(object sender, RoutedEventArgs e)
        {
            // Each row of this grid is bound to an LpVariable.
            var variavel = (sender as FrameworkElement).DataContext as LpVariable;
            new WindowMateriaPrima(variavel.MateriaPrima) { Owner = this }.ShowDialog();
        }
    }
}
