/*
 * Shows the actions for a newly written file: open it, show it in Explorer, print it when it is a
 * PDF, email it, or close the window. When a TemplatePrinter is given, the window writes the PDF
 * itself on load and stays disabled until the write finishes or fails. Each button closes the
 * window after starting its action.
 */
using com.torroria;
using com.torroria.UIHelper;
using Win32Mapi;
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Diagnostics;

namespace WpfControlLibrary
{
    /// <summary>
    /// Interaction logic for WindowNewFile.xaml
    /// </summary>
    public partial class WindowNewFile : WindowBase
    {
        public string filePath { get; set; }
        public string email { get; set; }

        private TemplatePrinter template;

        public WindowNewFile(string filePath, string email = null) : this(null, filePath, email)
        {
        }

        public WindowNewFile(TemplatePrinter template, string filePath, string email = null)
        {
            InitializeComponent();
            this.template = template;
            this.filePath = filePath;
            this.email = email;
            // EndsWith here is case-sensitive, so a path ending in .PDF hides printing.
            btnPrint.Visibility = filePath.EndsWith(".pdf") ? Visibility.Visible : Visibility.Collapsed;
            // At least two characters must come before the first @: ab@x enables sending, a@x does
            // not.
            btnSendEmail.IsEnabled = email != null && email.IndexOf("@") > 1;
            DataContext = this;

            if (template != null)
            {
                // Errors are shown in a message box instead of being thrown, and the window is
                // re-enabled either way.
                Loaded += async (sender, e) =>
                {
                    IsEnabled = false;
                    try
                    {
                        await template.ToPDFAsync(filePath);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, ex.Message);
                    }
                    finally
                    {
                        IsEnabled = true;
                    }
                };
            }
        }

        private void Button_Open_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("explorer.exe", filePath);
            Close();
        }

        private void Button_OpenLocation_Click(object sender, RoutedEventArgs e)
        {
            // The /select switch opens the folder with the file selected.
            Process.Start("explorer.exe", String.Format("/select,\"{0}\"", filePath));
            Close();
        }
        
        private void Button_Print_Click(object sender, RoutedEventArgs e)
        {
            Utils.PrintPDF(filePath);
            Close();
        }

        private void Button_SendEmail_Click(object sender, RoutedEventArgs e)
        {
            var email = new SimpleMapi();
            if (this.email != null)
            {
                email.AddRecipient(this.email, null, false);
            }

            email.Attach(filePath);
            // The file name is passed as both of the first two arguments.
            email.Send(Path.GetFileName(filePath), Path.GetFileName(filePath), true);
            Close();
        }
        private void Button_Close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        public static void ShowDialog(Window owner, TemplatePrinter template, string filePath, string email = null)
        {
            new WindowNewFile(template, filePath, email)
            {
                Owner = owner
            }.ShowDialog();
        }

        private void WindowBase_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (template != null)
            {
                // Copies the template's type name and its data JSON in the form Name: 'json', to
                // the clipboard.
                Clipboard.SetText(template.GetType().Name + ": '" + template.GetDataJSON() + "',");
            }
        }
    }
}
