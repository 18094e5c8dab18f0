/*
 * Shows the nutrients of one MateriaPrima, with the resource name placed before the window title
 * and a copied list of nutrients bound as data.
 */
using com.torroria.domain;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WpfControlLibrary
{
    /// <summary>
    /// Interação lógica para WindowMateriaPrima.xaml
    /// </summary>
    public partial class WindowMateriaPrima : WindowBase
    {
        public WindowMateriaPrima(MateriaPrima materiaPrima)
        {
            InitializeComponent();
            setTitle(Title, materiaPrima);
            DataContext = materiaPrima.Nutrientes.ToList();
        }
    }
}
