using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Xml.Linq;
using Ionic.Zip;

namespace DRALAVEL
{
    /// <summary>
    /// Liest alle Mods (*.zip und *.deactivated) eines Modordners aus ihrer modDesc.xml.
    /// Gemeinsamer Teil von FS15_TryOpenAllLocalMods und FS17_TryOpenAllLocalMods.
    /// </summary>
    public abstract class TryOpenAllLocalMods
    {
        /// <summary>
        /// Meldet die Anzahl der gelesenen Mods
        /// </summary>
        public event Action<int> ShowModInformation;

        /// <summary>
        /// Meldet den Ordner des Spiels, dessen Spielstände (savegameN) zu den Mods passen
        /// </summary>
        public event Action<string> UpdateGamesSaveGameInfo;

        public event Action<string> ModsInCategory;

        protected abstract Utilitys.whichGame Game { get; }

        /// <summary>
        /// Liest im Hintergrund jede Mod Datei des Ordners, meldet den Fortschritt in Prozent
        /// </summary>
        protected Task<DataTable> ReadAllModsAsync(string modFolder, string language, IProgress<int> progress)
        {
            // Runs on the thread pool. Only .zip and .deactivated files are read, with the
            // extension compared ignoring case, and they are sorted by name ignoring case.
            // Example: with 8 files, the second reports 25. An empty folder reports nothing and
            // returns an empty table.
            return Task.Run(() =>
            {
                DataTable localMods = new Utilitys_Data().ModInfoDataTable();
                string[] modFiles = Directory.GetFiles(modFolder)
                                             .Where(file => Path.GetExtension(file).ToLowerInvariant() == ".zip" || Path.GetExtension(file).ToLowerInvariant() == ".deactivated")
                                             .OrderBy(file => Path.GetFileName(file), StringComparer.OrdinalIgnoreCase)
                                             .ToArray();

                for (int i = 0; i < modFiles.Length; i++)
                {
                    // ReadMod catches its own errors, so an unreadable mod still adds a row.
                    localMods.Rows.Add(ReadMod(modFiles[i], language, localMods.NewRow()));
                    progress?.Report((i + 1) * 100 / modFiles.Length);
                }
                return localMods;
            });
        }

        /// <summary>
        /// Nach dem Lesen: Spielstände auswerten lassen und die Anzahl der Mods melden
        /// </summary>
        protected void ReportModsRead(DataTable localMods)
        {
            // Passes the folder of the game given by Game.
            UpdateGamesSaveGameInfo?.Invoke(Utilitys.GameFolder(Game));
            ShowModInformation?.Invoke(localMods.Rows.Count);
        }

        private static DataRow ReadMod(string modFile, string language, DataRow mod)
        {
            FileInfo modFileInfo = new FileInfo(modFile);
            mod["FileName"] = modFileInfo.Name;
            mod["Size"] = SizeText(modFileInfo.Length);
            mod["IsLocalFile"] = true;

            try
            {
                // The hash covers the whole file as lowercase hex without dashes, 32 characters.
                // It is computed before the zip is opened.
                using (MD5 md5 = MD5.Create())
                using (FileStream stream = modFileInfo.OpenRead())
                {
                    mod["Hash"] = BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLowerInvariant();
                }

                using (ZipFile zip = ZipFile.Read(modFile))
                {
                    XElement modDesc = ReadXml(zip, "modDesc.xml");
                    // Without a title, the file name without its extension is used.
                    mod["Name"] = LocalizedText(modDesc.Element("title"), language) ?? Path.GetFileNameWithoutExtension(modFile);
                    mod["Version"] = (string)modDesc.Element("version");
                    mod["Author"] = (string)modDesc.Element("author");
                }
            }
            catch (Exception ex)
            {
                // Mod bleibt in der Liste, die Zeile wird rot
                mod["Name"] = Path.GetFileNameWithoutExtension(modFile);
                // The row is kept and marked. Issues holds the exception message.
                mod["ModDescError"] = true;
                mod["Issues"] = ex.Message;
            }
            return mod;
        }

        /// <summary>
        /// Größe einer Mod Datei für die Anzeige
        /// </summary>
        public static string SizeText(double bytes)
        {
            // Example: 5242880 bytes gives "5.00 MB". The decimal separator follows the current
            // culture.
            return (bytes / 1048576).ToString("0.00") + " MB";
        }

        /// <summary>
        /// Liest eine xml Datei aus dem Mod Archiv
        /// </summary>
        public static XElement ReadXml(ZipFile zip, string entryName)
        {
            // Unlike ReadImage, a missing entry throws FileNotFoundException with the entry name.
            ZipEntry entry = string.IsNullOrEmpty(entryName) ? null : zip[entryName];
            if (entry == null)
            {
                throw new FileNotFoundException(entryName + " not found", entryName);
            }

            using (MemoryStream xml = new MemoryStream())
            {
                entry.Extract(xml);
                // Rewound after Extract so XDocument reads from the start.
                xml.Position = 0;
                return XDocument.Load(xml).Root;
            }
        }

        /// <summary>
        /// Text in der gewählten Sprache (&lt;title&gt;&lt;de&gt;..&lt;/de&gt;&lt;en&gt;..&lt;/en&gt;&lt;/title&gt;), sonst englisch oder der erste; ein Text ohne Sprachen wie er ist
        /// </summary>
        public static string LocalizedText(XElement text, string language)
        {
            if (text == null)
            {
                return null;
            }
            if (!text.HasElements)
            {
                // A text without language children is returned trimmed.
                return text.Value.Trim();
            }
            // Order: the requested language, then "en", then the first child. Example: for "fr"
            // with children de and en, the en text is returned.
            return (text.Element(language) ?? text.Element("en") ?? text.Elements().First()).Value.Trim();
        }
    }
}
