/*
 * User control wrapping a data grid. It passes row clicks on to its owner through ItemClick, and
 * it commits each checkbox change at once.
 */
using System.Windows;
using System.Windows.Controls;

namespace WpfControlLibrary
{
    /// <summary>
    /// Interaction logic for WindowPrecosManagementGrid.xaml
    /// </summary>
    public partial class WindowPrecosManagementGrid : UserControl
    {
        public event RoutedEventHandler ItemClick;

        public WindowPrecosManagementGrid()
        {
            InitializeComponent();
        }

        private void dataGrid_Click(object sender, RoutedEventArgs e)
        {
            // Nothing happens when no handler is attached.
            if (ItemClick != null)
                ItemClick(sender, e);
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Commits the pending edit so the bound item gets the new check state right away,
            // without waiting for the cell to lose focus.
            this.dataGrid.CommitEdit();
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            this.dataGrid.CommitEdit();
        }
    }
}
