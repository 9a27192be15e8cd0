/*
 * Loads the store details of one mod archive. It opens the zip, reads the title, author, version,
 * multiplayer flag, description and icon from modDesc.xml, and then builds one details control per
 * storeItem entry. StoreData is the hook that decides where each item's data comes from, and here
 * it is the storeItem element itself. A failing item becomes an error control while the rest keep
 * loading. A failure in the archive or in modDesc.xml appends one error control named after the
 * file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using FS_Mod_Manager_5.UserControls;
using Ionic.Zip;
using Tao.DevIl;

namespace DRALAVEL
{
    /// <summary>
    /// Liest die Store Info und den Inhalt (Store Items) eines FS15 Mods.
    /// Bei FS15 stehen die Store Items in der modDesc.xml.
    /// </summary>
    public class LoadModDetails_FS15
    {
        public Bitmap StoreIcon;
        public string Titel;
        public string Author;
        public string Version;
        public string Multiplayer;
        public string Description;
        public string FileName;
        public string FileSize;

        /// <summary>
        /// Ein UC_ModDetails je Store Item, ein UC_ModDetails_Error für jedes, das nicht gelesen werden kann
        /// </summary>
        public List<UserControl> StoreItems = new List<UserControl>();

        public LoadModDetails_FS15()
        {
            // Initialises the DevIL library for each instance, before LoadModDetails can read any
            // image.
            Il.ilInit();
        }

        public void LoadModDetails(string modFile, string language)
        {
            FileInfo modFileInfo = new FileInfo(modFile);
            FileName = modFileInfo.Name;
            // FileName and FileSize are set outside the try, so they are shown even when the
            // archive cannot be read.
            FileSize = TryOpenAllLocalMods.SizeText(modFileInfo.Length);
            StoreIcon = null;
            // Resets every result, so no value from a previously loaded mod survives a read that
            // fails partway.
            Titel = Author = Version = Multiplayer = Description = string.Empty;
            StoreItems = new List<UserControl>();

            try
            {
                using (ZipFile zip = ZipFile.Read(modFile))
                {
                    XElement modDesc = TryOpenAllLocalMods.ReadXml(zip, "modDesc.xml");

                    Titel = TryOpenAllLocalMods.LocalizedText(modDesc.Element("title"), language);
                    // The string cast on a missing element yields null, not empty, so Author and
                    // Version can end up null.
                    Author = (string)modDesc.Element("author");
                    Version = (string)modDesc.Element("version");
                    Multiplayer = (string)modDesc.Element("multiplayer")?.Attribute("supported");
                    Description = TryOpenAllLocalMods.LocalizedText(modDesc.Element("description"), language);
                    StoreIcon = ReadImage(zip, (string)modDesc.Element("iconFilename"));

                    foreach (XElement storeItem in modDesc.Elements("storeItems").Elements("storeItem"))
                    {
                        // The attribute wins over a child element of the same name. If both are
                        // missing, a null xmlFilename is passed on.
                        string xmlFilename = (string)storeItem.Attribute("xmlFilename") ?? (string)storeItem.Element("xmlFilename");
                        try
                        {
                            StoreItems.Add(StoreItemDetails(zip, xmlFilename, StoreData(zip, storeItem, xmlFilename), language));
                        }
                        catch (Exception ex)
                        {
                            // Only this item is replaced by an error control, and the loop
                            // continues with the next storeItem.
                            StoreItems.Add(new UC_ModDetails_Error(xmlFilename, ex.Message));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This also catches icon read failures. Items already added stay in the list, and
                // the file-level error control is appended after them.
                StoreItems.Add(new UC_ModDetails_Error(FileName, ex.Message));
            }
        }

        /// <summary>
        /// Die Store Daten eines Store Items: bei FS15 das storeItem der modDesc.xml selbst
        /// </summary>
        protected virtual XElement StoreData(ZipFile zip, XElement storeItem, string xmlFilename)
        {
            return storeItem;
        }

        private static UC_ModDetails StoreItemDetails(ZipFile zip, string xmlFilename, XElement storeData, string language)
        {
            // Reads a child of the first specs element and yields null when specs or that child is
            // missing.
            Func<string, string> spec = name => (string)storeData.Element("specs")?.Element(name);
            XElement image = storeData.Element("image");

            // The image is the active attribute of image, or else its text. Combinations use their
            // xmlFilename attribute or else their text, and are joined, e.g. a.xml and b.xml give
            // "a.xml, b.xml".
            return new UC_ModDetails(xmlFilename,
                                     ReadImage(zip, (string)image?.Attribute("active") ?? (string)image),
                                     TryOpenAllLocalMods.LocalizedText(storeData.Element("name"), language),
                                     (string)storeData.Element("price"),
                                     (string)storeData.Element("dailyUpkeep"),
                                     string.Join(", ", storeData.Elements("specs").Elements("combination").Select(combination => (string)combination.Attribute("xmlFilename") ?? combination.Value)),
                                     (string)storeData.Element("category"),
                                     spec("maxSpeed"),
                                     string.Join(", ", storeData.Elements("functions").Elements("function").Select(function => TryOpenAllLocalMods.LocalizedText(function, language))),
                                     language,
                                     spec("power"),
                                     spec("capacity"),
                                     spec("workingWidth"),
                                     spec("neededPower"));
        }

        /// <summary>
        /// Bild aus dem Mod Archiv: .dds über DevIL, sonst (.png) wie es ist
        /// </summary>
        private static Bitmap ReadImage(ZipFile zip, string imageFilename)
        {
            // A missing name or archive entry gives no image instead of an exception.
            ZipEntry entry = string.IsNullOrEmpty(imageFilename) ? null : zip[imageFilename];
            if (entry == null)
            {
                return null;
            }

            MemoryStream image = new MemoryStream();
            entry.Extract(image);
            // The extension is lowercased first, so ".DDS" also takes the DevIL path.
            if (Path.GetExtension(imageFilename).ToLowerInvariant() == ".dds")
            {
                return Devil.DDSDataToBMP(image.ToArray());
            }
            // Extract leaves the stream at its end, so it is rewound for Bitmap. The stream is not
            // disposed, because a Bitmap built from a stream needs it for its lifetime.
            image.Position = 0;
            return new Bitmap(image);
        }
    }
}
