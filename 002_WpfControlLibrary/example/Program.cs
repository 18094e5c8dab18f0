using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using com.torroria.domain;

namespace WpfControlLibrary.Example
{
    /// <summary>
    /// The program's start: the licence is checked first; with a valid one, Storage is loaded from
    /// the data folder named on the command line and the price management window opens on it.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            Dictionary<string, object> licence;
            try
            {
                licence = com.torroria.LicenseManager.LoadLicense(Path.Combine(AppContext.BaseDirectory, "license.lic"));
            }
            catch (Exception)
            {
                // A file not made with the vendor's key fails to decrypt: it is refused like any other.
                licence = null;
            }

            if (licence == null)
            {
                MessageBox.Show(com.torroria.LicenseManager.GetLicenseRequest() + Environment.NewLine + Environment.NewLine
                    + com.torroria.LicenseManager.GetLicenseRequestHash(), "Licence request");
                return 1;
            }

            string pasta = args.Length > 0 ? args[0] : Environment.CurrentDirectory;
            Storage.Load(pasta);
            return new Application().Run(new WindowPrecosManagement(pasta));
        }
    }
}
