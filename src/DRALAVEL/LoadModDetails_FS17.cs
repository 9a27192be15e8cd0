using System.Xml;
using System.Xml.Linq;
using Ionic.Zip;

namespace DRALAVEL
{
    /// <summary>
    /// Liest die Store Info und den Inhalt eines FS17 Mods.
    /// Bei FS17 nennt die modDesc.xml nur die xml Dateien der Store Items, deren Daten dort unter storeData stehen.
    /// </summary>
    public class LoadModDetails_FS17 : LoadModDetails_FS15
    {
        /// <summary>
        /// The named xml must contain storeData. Otherwise an XmlException is thrown, which
        /// LoadModDetails turns into an error control for that item.
        /// </summary>
        protected override XElement StoreData(ZipFile zip, XElement storeItem, string xmlFilename)
        {
            XElement storeData = TryOpenAllLocalMods.ReadXml(zip, xmlFilename).Element("storeData");
            if (storeData == null)
            {
                throw new XmlException(xmlFilename + ": storeData not found");
            }
            return storeData;
        }
    }
}
