using System;

namespace com.torroria.UIHelper {
    public sealed class Settings {
        public static Settings Default { get; } = new Settings();

        /// <summary>Folder offered first when exporting; the user's documents folder unless set.</summary>
        public string caminhoExport { get; set; } = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
    }
}
