/*
 * Downloads a file into a "torroria" folder under the temp path and opens it through the shell,
 * showing a progress window during the fetch. Download reuses the cached copy unless it is missing
 * or more than 30 days old. The constructor starts an asynchronous WebClient download to a
 * temporary name. On success, it replaces the cached file and closes the window, which lets the
 * modal ShowDialog return.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows;
using System.ComponentModel;
using System.Diagnostics;
using com.torroria.UIHelper;

namespace WpfControlLibrary
{
    /// <summary>
    /// Interação lógica para WindowDownload.xaml
    /// </summary>
    public partial class WindowDownload : WindowBase
    {
        public string URL { get; set; }

        public static void Download(string url)
        {
            string path = Path.Combine(Path.GetTempPath(), "torroria");
            Directory.CreateDirectory(path);
            Uri uri = new Uri(url);
            string file = Path.Combine(path, uri.Segments.Last());
            if (!File.Exists(file) || File.GetLastWriteTime(file).AddDays(30) < DateTime.Now)
            {
                new WindowDownload(url, file).ShowDialog();
            }
            Process.Start(new ProcessStartInfo(file) { UseShellExecute = true });
        }

        public WindowDownload(string url, string fileName)
        {
            InitializeComponent();
            URL = url;
            DataContext = this;
            // Downloading to a separate temporary file keeps any existing cached copy intact until
            // the new download succeeds.
            string fileNameTemp = Path.GetTempFileName();
            WebClient client = new WebClient();
            client.DownloadProgressChanged += (object sender, DownloadProgressChangedEventArgs e) =>
            {
                // Progress events can arrive off the UI thread, so the progress bar is updated
                // through the Dispatcher.
                Dispatcher.Invoke(() => progressBar.Value = e.ProgressPercentage);
            };
            client.DownloadFileCompleted += (object sender, AsyncCompletedEventArgs e) =>
            {
                if (e.Error != null)
                {
                    MessageBox.Show(e.Error.Message, "Something went wrong!", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
                File.Delete(fileName);
                File.Move(fileNameTemp, fileName);
                Dispatcher.Invoke(() =>
                {
                    Close();
                });
            };
            client.DownloadFileAsync(new Uri(url), fileNameTemp);
        }
    }
}
