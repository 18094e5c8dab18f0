/*
 * A dialog that, once a PDF exists at filePath, lets the user open it, open its folder, print it
 * or email it as an attachment. The constructor stores the path and optional recipient and binds
 * the window to itself, and the static ShowDialog shows it modally over an owner. Every button
 * except Open closes the dialog after its action.
 */
using com.torroria.UIHelper;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace WpfControlLibrary
{
    /// <summary>
    /// Interaction logic for WindowNewPDF.xaml
    /// </summary>
    public partial class WindowNewPDF : WindowBase
    {
        public String filePath { get; set; }
        public String email { get; set; }

        public WindowNewPDF(String filePath, String email = null)
        {
            InitializeComponent();
            this.filePath = filePath;
            this.email = email;
            // The auto-properties raise no change notification, so they are assigned before the
            // window becomes its own binding source.
            this.DataContext = this;
        }

        public static void ShowDialog(Window owner, String filePath, String email = null)
        {
            new WindowNewPDF(filePath, email)
            {
                Owner = owner
            }
            .ShowDialog();
        }

        private void Button_Close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Button_Open_Click(object sender, RoutedEventArgs e)
        {
            // The quotes keep a path containing spaces as one argument, and the dialog stays open
            // afterwards.
            Process.Start("explorer.exe", "\"" + filePath + "\"");
        }

        private void Button_OpenLocation_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("explorer.exe", "\"" + System.IO.Path.GetDirectoryName(filePath) + "\"");
            Close();
        }

        private void Button_Print_Click(object sender, RoutedEventArgs e)
        {
            Utils.PrintPDF(filePath);
            Close();
        }

        private void Button_SendEmail_Click(object sender, RoutedEventArgs e)
        {
            var mailer = new Win32Mapi.SimpleMapi();
            if (email != null)
            {
                // A recipient is added only when an address was supplied.
                mailer.AddRecipient(email, null, false);
            }
            mailer.Attach(filePath);
            // The file name serves as both subject and body.
            mailer.Send(
                System.IO.Path.GetFileName(filePath),
                System.IO.Path.GetFileName(filePath),
                true
                );
            Close();
        }
    }
}
