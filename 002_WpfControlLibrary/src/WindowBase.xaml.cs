/*
 * Shared base for the library's windows. Each instance records a view under its concrete type name
 * when constructed and centers itself over its owner. It also provides property-change
 * notification, title formatting and a click handler that opens a button's context menu.
 */
using com.torroria;
using com.torroria.domain.Abstract;
using com.torroria.UIHelper;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace WpfControlLibrary
{
    public class WindowBase : Window, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged([CallerMemberName]string propertyName = null)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public WindowBase()
            : base()
        {
            Analytics.TrackView(GetType().Name);
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }

        protected void setTitle(string baseTitle, Base resource)
        {
            // Puts the resource name first, so the title reads "Name - BaseTitle".
            this.Title = string.Format("{1} - {0}", baseTitle, resource.Name);
        }

        protected void Button_OpenContextMenu_Click(object sender, RoutedEventArgs e)
        {
            Button MenuButon = sender as Button;
            ContextMenu ContextMenu = MenuButon.ContextMenu;

            ContextMenu.PlacementTarget = MenuButon;
            // A context menu is not part of the button's visual tree, so it is given the button's
            // DataContext for its bindings.
            ContextMenu.DataContext = MenuButon.DataContext;
            ContextMenu.IsOpen = true;
            e.Handled = true;
        }
    }
}
