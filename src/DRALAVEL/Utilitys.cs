using System;
using System.Reflection;

namespace DRALAVEL
{
    public class Utilitys
    {
        /// <summary>
        /// Die vom Mod Manager unterstützten Spiele
        /// </summary>
        public enum whichGame
        {
            /// <summary>
            /// The member names double as folder names in GameFolder.
            /// </summary>
            FarmingSimulator2015,
            FarmingSimulator2017,
        }

        /// <summary>
        /// Die Sprachen der Oberfläche
        /// </summary>
        public enum ModManagerLanguage
        {
            de,
            en,
            fr,
            es,
            ru,
            pl,
            it,
        }

        /// <summary>
        /// Ordner des Spiels unter Eigene Dateien\My Games (Log, Spielstände)
        /// </summary>
        public static string GameFolder(whichGame game)
        {
            // The enum name becomes the folder name, e.g. Documents\My Games\FarmingSimulator2017.
            // Renaming a member changes the path.
            return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\My Games\" + game.ToString();
        }

        public static string FS15_ErrorLog_Path
        {
            get { return GameFolder(whichGame.FarmingSimulator2015) + @"\log.txt"; }
        }

        public static string FS17_ErrorLog_Path
        {
            get { return GameFolder(whichGame.FarmingSimulator2017) + @"\log.txt"; }
        }

        /// <summary>
        /// Version für den Fenstertitel. Unter ClickOnce war das die veröffentlichte Version;
        /// ohne ClickOnce (z.B. unter Mono) ist es die Version der Anwendung.
        /// </summary>
        public static string getClickOnceBuildVersion()
        {
            // Starts with " - v" so it can be appended to the window title, followed by the
            // four-part assembly version.
            return " - v" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
