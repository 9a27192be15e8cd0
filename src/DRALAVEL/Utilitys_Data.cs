/*
 * Builds the empty, typed schemas that the program fills: a settings DataSet with a mod folder
 * table and a window table, the mod list table, and the error log table. Each call returns new
 * objects, so callers never share rows. The column names are the keys the readers write by, e.g.
 * ReadMod sets FileName, Size, Hash, Name and ModDescError, and ReadEntriesAsync adds rows by
 * position as Index then LogInfo.
 */
using System.Data;
using System.Drawing;

namespace DRALAVEL
{
    /// <summary>
    /// Typsichere Tabellen für Einstellungen, Mods und das Fehler Log des Spiels
    /// </summary>
    public class Utilitys_Data
    {
        /// <summary>
        /// Einstellungen des Mod Managers: die Modordner und die Fensterdaten
        /// </summary>
        public DataSet FSModManager5Settings_DataSet()
        {
            DataSet settings = new DataSet("FSModManager5Settings");

            DataTable modFolders = settings.Tables.Add("ModFolders");
            // With a default of false, a folder row counts as the default folder only when this is
            // set explicitly.
            modFolders.Columns.Add("IsDefault", typeof(bool)).DefaultValue = false;
            modFolders.Columns.Add("Game", typeof(string));
            modFolders.Columns.Add("Description", typeof(string));
            modFolders.Columns.Add("ModPath", typeof(string));
            modFolders.Columns.Add("ServerAddress", typeof(string));
            modFolders.Columns.Add("UserName", typeof(string));
            modFolders.Columns.Add("Password", typeof(string));

            DataTable fsmmSettings = settings.Tables.Add("FSMM_Settings");
            // Point and Size columns keep the window position and size as their struct types.
            fsmmSettings.Columns.Add("MainForm_Postition", typeof(Point));
            fsmmSettings.Columns.Add("MainForm_Size", typeof(Size));
            fsmmSettings.Columns.Add("Language", typeof(string));
            fsmmSettings.Columns.Add("MainForm_SplitContainer_SpliterDistance", typeof(int));
            fsmmSettings.Columns.Add("MainForm_TabControl_TabPage", typeof(int));
            fsmmSettings.Columns.Add("MainForm_TabControl_ModTab_SelectGameComboBox", typeof(string));
            fsmmSettings.Columns.Add("MainForm_TabControl_ModTab_ModTab_FolderDescriptionComboBox", typeof(string));

            return settings;
        }

        /// <summary>
        /// Tabelle der Mods eines Ordners (und der Mods auf dem Server)
        /// </summary>
        public DataTable ModInfoDataTable()
        {
            DataTable modInfos = new DataTable("ModInfos");
            // Defaults apply to rows created with NewRow, so every read mod starts unselected.
            modInfos.Columns.Add("Selected", typeof(bool)).DefaultValue = false;
            modInfos.Columns.Add("Name", typeof(string));
            modInfos.Columns.Add("Version", typeof(string));
            modInfos.Columns.Add("Author", typeof(string));
            modInfos.Columns.Add("FileName", typeof(string));
            modInfos.Columns.Add("Size", typeof(string));
            modInfos.Columns.Add("Issues", typeof(string));
            modInfos.Columns.Add("Active", typeof(string));
            modInfos.Columns.Add("Hash", typeof(string));
            modInfos.Columns.Add("IsOnServer", typeof(bool)).DefaultValue = false;
            modInfos.Columns.Add("NeedUpdate", typeof(bool)).DefaultValue = false;
            modInfos.Columns.Add("IsLocalFile", typeof(bool)).DefaultValue = true;
            // ReadMod sets this only in its catch, so the default false marks every mod whose
            // modDesc.xml was read.
            modInfos.Columns.Add("ModDescError", typeof(bool)).DefaultValue = false;
            return modInfos;
        }

        /// <summary>
        /// Tabelle der Einträge aus dem Fehler Log (log.txt) des Spiels
        /// </summary>
        public DataTable FS_ErrorLogDataTable()
        {
            DataTable errorLog = new DataTable("ErrorLog");
            errorLog.Columns.Add("Index", typeof(int));
            errorLog.Columns.Add("LogInfo", typeof(string));
            return errorLog;
        }
    }
}
