/*
 * Main window of the mod manager. On load it creates the settings folder under AppData and builds
 * the settings, mod-info and error-log tables. It binds those tables to grids and combo boxes,
 * then restores window position, size, language, splitter, tab, game and folder from the settings
 * XML. Mod folders live in the ModFolders table and are looked up by their ModPath text.
 * Settings-tab buttons add, edit, delete or mark a default folder, then save. The mod tab filters
 * folders by game, loads a folder's mods, and renames selected mods to activate or deactivate
 * them; the error-log tab filters log lines by a substring.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Net;
using DRALAVEL;
using System.Globalization;
using System.Threading;
using System.Drawing;
using System.Reflection;

namespace FS_Mod_Manager_5
{
    public partial class MainForm : Form
    {
        DataSet ServerAndModInfo_ds;

        // instanz der Mod Laderklasse
        LoadModDetails_FS15 FS15Mods = new LoadModDetails_FS15();
        LoadModDetails_FS17 FS17Mods = new LoadModDetails_FS17();

        // neuer Standard-Datensatz um die Einstellungen für den FS15 Mod manager zu speichern und anschliessend zu nutzen.
        DataSet FSModManager5Settings_ds = new DataSet();
        DataView FSModManager5Settings_Modfolder_Dataview = new DataView();

        // Datatable zum speichern der vorhandenen Mod
        DataTable LoadAllMods_DataTable = new DataTable();
        DataView LoadAllMods_DataView = new DataView();

        // Datatable zum laden der errorlog.ini
        DataTable ErrorLog_Datatable = new DataTable();
        DataView ErrorLog_DataView = new DataView();

        // Die liste der unterstützen Spiele
        List<string> SupportedGames = new List<string>();

        // Aktuell eingestellte Sprache
        string currentLanguage = Utilitys.ModManagerLanguage.de.ToString();

        // Initialisieren der Stings für den Pfad / die XML Datei.
        string FSModManager5SettingsFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\FS Mod Manager";
        /// <summary>
        /// Read once in MainForm_Load if it exists, and written back on saves and deletions, so
        /// every folder and window setting survives restarts through this one file.
        /// </summary>
        string FSModManager5Settings_xmlPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\FS Mod Manager\ModManager5Settings.xml";

        // prüft ob zum download weitere Mods manuell heruntergeladen werden müssen.
        bool hasServerMods = false;

        // Download Settings
        string currentFile = string.Empty;

        double total_downloaded_Bytes = 0;
        double temp_bytes_from_download = 0;
        double TotalDownloadSize = 0; // alle auszuwählenden Dateien : bei UserSelect ist das die Anzahl der Dateien, bei Kollisionscheck die Anzahl der Dateien die ausgetauscht werden.
        Stopwatch StartedDownloadStopwatch = new Stopwatch();


        WebClientEx webex;
        WebClient client;

        /// <summary>
        /// Only builds the designer controls; all data binding and restoring of settings happens
        /// later in MainForm_Load.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        // Erlaubt die Veränderung Verschiedener Objekt Eigenschaften, wenn diese Protected sind. (DoubleBuffer)
        private void ChangeControlStyles(Control ctrl, ControlStyles flag, bool value)
        {
            // SetStyle is protected on Control, so it is looked up by reflection as a non-public
            // instance method and invoked on the given control; if the lookup finds nothing, the
            // call is silently skipped.
            MethodInfo method = ctrl.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance);
            if (method != null) method.Invoke(ctrl, new object[] { flag, value });
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Appends the build version to the designer's window title, so the title reads as the
            // form text followed by the version string.
            this.Text += Utilitys.getClickOnceBuildVersion();

            // Double buffering on the mod grid lets it paint off-screen first, which reduces
            // flicker when many mod rows are redrawn.
            ChangeControlStyles(MainForm_LocalModFolderTab_ModInfos_dataGridView, System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            #region Settingsfolder erstellen wenn nicht vorhanden
            //wenn der Settingsfolder für den FS15 ModManager nicht existiert wird der erstellt.
            if (!Directory.Exists(FSModManager5SettingsFolder))
            {
                // A failure to create the folder is only shown to the user; loading goes on, so
                // later reads or writes of the settings file may still fail.
                try
                {
                    Directory.CreateDirectory(FSModManager5SettingsFolder);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            #endregion Settingsfolder erstellen wenn nicht vorhanden

            // The game list is the enum's names, so adding an enum member adds a game to the
            // selection without further changes here.
            SupportedGames = Enum.GetNames(typeof(Utilitys.whichGame)).ToList(); // definiert die Liste der unterstützen Spiele

            MainForm_LocalModFolderTab_SelectGame_comboBox.DataSource = SupportedGames;
            // A separate list instance is bound here; binding both combo boxes to the same list
            // would make them share one position in the form's BindingContext, so picking a game
            // on one tab would change the other.
            MainForm_ErrorLogTab_SelectGame_comboBox.DataSource = Enum.GetNames(typeof(Utilitys.whichGame)).ToList();


            Utilitys_Data utilitysData = new Utilitys_Data();
            // lade aus dem Generic TypeSafe Datatable den FSModManager5Settings_DataSet
            FSModManager5Settings_ds = utilitysData.FSModManager5Settings_DataSet();

            // Setze das Sortier / Filter Dataview für die Datagridview der Home / Settingstab
            FSModManager5Settings_Modfolder_Dataview = FSModManager5Settings_ds.Tables["ModFolders"].DefaultView;
            // Sorting by Game, then ModPath keeps each game's folders together in both the
            // settings grid and the folder combo box.
            FSModManager5Settings_Modfolder_Dataview.Sort = "Game ASC, ModPath ASC";

            // The grid and the combo box are bound to the same DataView, so they share a position;
            // filtering the view with RowFilter changes what both controls show.
            MainForm_SettingsTab_ModFolderSettings_dataGridView.DataSource = FSModManager5Settings_Modfolder_Dataview;
            MainForm_ModFolderTab_SelectFolderDescription_comboBox.DataSource = FSModManager5Settings_Modfolder_Dataview;
            MainForm_ModFolderTab_SelectFolderDescription_comboBox.DisplayMember = "ModPath";


            #region laden des Tabpages Modselect
            // Das Modinfo Table wird geladen und der Modselect Tab angebunden
            LoadAllMods_DataTable = utilitysData.ModInfoDataTable();

            // The mod grid is bound to the table itself rather than a view, so rows loaded by
            // LoadAllModsFromFolder appear directly in the grid.
            MainForm_LocalModFolderTab_ModInfos_dataGridView.DataSource = LoadAllMods_DataTable;
            #endregion


            #region laden des Tabpages ErrorLog
            //Initialisieren des Datatables für die Datanbindung an die Datagridview
            ErrorLog_Datatable = utilitysData.FS_ErrorLogDataTable();
            // Filtering happens on this default view, so the radio buttons only hide rows and
            // never remove loaded log lines from the table.
            ErrorLog_DataView = ErrorLog_Datatable.DefaultView;

            MainForm_ErrorLogTab_ErrorLog_dataGridView.DataSource = ErrorLog_DataView;
            #endregion


            // gibt es die Settingsdatei in der der Settings von den Mods gespeichert sind
            if (File.Exists(FSModManager5Settings_xmlPath))
            {
                // ReadXml fills the dataset that already holds its tables from
                // FSModManager5Settings_DataSet, so the stored rows land in the tables bound
                // above.
                FSModManager5Settings_ds.ReadXml(FSModManager5Settings_xmlPath);

                // Only the first FSMM_Settings row is read; each value below is applied only when
                // its text is not empty, so a partly filled file restores what it can.
                if (FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows.Count > 0)
                {
                    // wenn die position vorhanden ist wird das fenster an die bestimmte position gelegt
                    if (!string.IsNullOrEmpty(FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["MainForm_Postition"].ToString()))
                    {
                        // The stored value is cast straight to Point (and to Size, int below), so
                        // the column must hold values of exactly that type or the cast throws.
                        this.DesktopLocation = (Point)FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["MainForm_Postition"];
                    }
                    if (!string.IsNullOrEmpty(FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["MainForm_Size"].ToString()))
                    {
                        this.Size = (Size)FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["MainForm_Size"];
                    }

                    // hier wird wieder automatisch die letzte einstellung geladen
                    if (!string.IsNullOrEmpty(FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["Language"].ToString()))
                    {
                        setLanguage(FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["Language"].ToString());
                    }

                    // hier wird wieder automatisch das Fenster eingestellte Tabfenster geladen
                    if (!string.IsNullOrEmpty(FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["MainForm_SplitContainer_SpliterDistance"].ToString()))
                    {
                        // This restores the splitter position; the call to the tab handler at the
                        // end of loading sets SplitterDistance again from the selected tab.
                        MainForm_splitContainer.SplitterDistance = (int)FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["MainForm_SplitContainer_SpliterDistance"];
                    }

                    // hier wird wieder automatisch das zuletzt gewählte TabPage geladen
                    if (!string.IsNullOrEmpty(FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["MainForm_TabControl_TabPage"].ToString()))
                    {
                        // Setting the index raises SelectedIndexChanged when it differs from the
                        // current tab, which moves the splitter and applies the folder filter for
                        // that tab.
                        MainForm_tabControl.SelectedIndex = (int)FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["MainForm_TabControl_TabPage"];
                    }

                    // hier wird wieder automatisch der Spielename in der Auswahlbox geladen
                    if (!string.IsNullOrEmpty(FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["MainForm_TabControl_ModTab_SelectGameComboBox"].ToString()))
                    {
                        string SelectedGameModFolder = FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["MainForm_TabControl_ModTab_SelectGameComboBox"].ToString();
                        // The stored game name is turned back into its position in the enum list;
                        // a name no longer in the enum gives IndexOf -1, which leaves the combo
                        // box with no selection.
                        MainForm_LocalModFolderTab_SelectGame_comboBox.SelectedIndex = Enum.GetNames(typeof(Utilitys.whichGame)).ToList().IndexOf(SelectedGameModFolder);
                    }

                    if (!string.IsNullOrEmpty(FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["MainForm_TabControl_ModTab_ModTab_FolderDescriptionComboBox"].ToString()))
                    {
                        string SelectedFolderDescription = FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["MainForm_TabControl_ModTab_ModTab_FolderDescriptionComboBox"].ToString();
                        // The folder is restored by setting its text, which selects the matching
                        // ModPath item in the bound combo box.
                        MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text = SelectedFolderDescription;
                    }
                }
            }

            // Runs after the game combo box was restored, because the default folder is looked up
            // by the game text shown there.
            getDefaultModFolders(); // läd im ErrorLogTab alles was der Defaultordner am Start hergibt.
            // Called with null arguments to apply the splitter position and folder filter for
            // whichever tab is now selected, as if the user had switched to it.
            MainForm_tabControl_SelectedIndexChanged(null, null);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved when the window closes so that position, size and selections are
            // restored on the next start.
            saveFSModManager5Settings();
        }

        private void MainForm_tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tab is found by its control name in TabPages, so renaming the tab page in the
            // designer would stop this branch from matching.
            if (MainForm_tabControl.SelectedTab == MainForm_tabControl.TabPages["MainForm_LocalModFolder_tabPage"])
            {
                // Leaves a fixed 580-pixel right panel on the mod tab, so a container 1200 pixels
                // wide gets a splitter at 620; other tabs keep only 5 pixels, which nearly hides
                // the panel.
                MainForm_splitContainer.SplitterDistance = MainForm_splitContainer.Size.Width - 580;
                ChangeModFolderDataViewFilter();
            }
            else
            {
                MainForm_splitContainer.SplitterDistance = MainForm_splitContainer.Size.Width - 5;
                // The always-true filter removes the game filter, so all mod folders appear
                // outside the mod tab.
                string filter = "1=1";
                string modFolder = MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text;
                FSModManager5Settings_Modfolder_Dataview.RowFilter = filter;
                MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text = modFolder; // unter Mono verliert die ComboBox sonst ihre Auswahl
            }
        }

        private void MainForm_SettingsTab_AddLocalModFolder_button_Click(object sender, EventArgs e)
        {
            // The dialog gets the settings dataset by reference and no row index, so it adds a new
            // folder row that is written to XML right after it closes.
            UserForms.AddModFolderForm AddModFolderView = new UserForms.AddModFolderForm(ref FSModManager5Settings_ds, currentLanguage);
            AddModFolderView.ShowDialog(this);
            // ShowDialog does not dispose the form when it closes, so it is disposed explicitly.
            AddModFolderView.Dispose();

            // schreibe veränderte Daten aus dem Table in die vorhandene XML datei
            saveFSModManager5Settings();
        }
        private void MainForm_SettingsTab_EditModFolder_button_Click(object sender, EventArgs e)
        {
            if (MainForm_SettingsTab_ModFolderSettings_dataGridView.SelectedCells.Count == 0) { return; }
            // The selected grid row only gives the ModPath text because the grid shows a sorted
            // view whose row order differs from the table; quotes are doubled for the filter
            // literal, so the path Farm's mods becomes 'Farm''s mods'.
            string filter_ModPath = "ModPath = '" + MainForm_SettingsTab_ModFolderSettings_dataGridView.Rows[MainForm_SettingsTab_ModFolderSettings_dataGridView.SelectedCells[0].RowIndex].Cells["ModPath"].Value.ToString().Replace("'", "''") + "'";
            var foundRows = FSModManager5Settings_ds.Tables["ModFolders"].Select(filter_ModPath);

            if (foundRows.Length > 0)
            {
                // Select returns the DataRow, but the dialog expects a row index in the underlying
                // table, so the row's position in Rows is looked up here.
                int FoundRowsIndex = FSModManager5Settings_ds.Tables["ModFolders"].Rows.IndexOf(foundRows[0]);
                UserForms.AddModFolderForm AddModFolderView = new UserForms.AddModFolderForm(ref FSModManager5Settings_ds, currentLanguage, FoundRowsIndex);
                AddModFolderView.ShowDialog(this);
                AddModFolderView.Dispose();

                // schreibe veränderte Daten aus dem Table in die vorhandene XML datei
                saveFSModManager5Settings();
            }
        }

        /// <summary>
        /// löscht einen gewählten Modordner aus der XML Liste der verfügbaren Ordner.
        /// </summary>
        private void MainForm_SettingsTab_DeleteModFolder_button_Click(object sender, EventArgs e)
        {
            // With no selected cell there is no row to take the path from, so the handler returns
            // early.
            if (MainForm_SettingsTab_ModFolderSettings_dataGridView.SelectedCells.Count == 0) { return; }
            try
            {
                // The confirmation question text comes from the resource set of the current
                // language, loaded with fallback to parent cultures.
                var resources = FS_Mod_Manager_5.MyLanguages.Languages.ResourceManager.GetResourceSet(new CultureInfo(currentLanguage), true, true);
                string filter_ModPath = MainForm_SettingsTab_ModFolderSettings_dataGridView.Rows[MainForm_SettingsTab_ModFolderSettings_dataGridView.SelectedCells[0].RowIndex].Cells["ModPath"].Value.ToString();
                DialogResult boxresult = System.Windows.Forms.MessageBox.Show(filter_ModPath + "\r\n\r\n" + resources.GetString("QuestionRealyDeleteModFolder"), "", MessageBoxButtons.YesNo);

                if (boxresult == System.Windows.Forms.DialogResult.Yes)
                {
                    // The filter is built only after the user confirms, from the raw path with its
                    // quotes doubled.
                    string filter = "ModPath = '" + filter_ModPath.Replace("'", "''") + "'";
                    var foundRows = FSModManager5Settings_ds.Tables["ModFolders"].Select(filter);

                    if (foundRows.Length > 0)
                    {
                        int FoundRowsIndex = FSModManager5Settings_ds.Tables["ModFolders"].Rows.IndexOf(foundRows[0]);
                        // Delete marks the row as deleted; the file is written directly with
                        // WriteXml rather than through the general save method.
                        FSModManager5Settings_ds.Tables["ModFolders"].Rows[FoundRowsIndex].Delete();
                        FSModManager5Settings_ds.WriteXml(FSModManager5Settings_xmlPath);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the confirm, lookup, delete or write steps is shown in a message
                // box and leaves the form running.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Each language radio button sets its language only when it becomes checked; the button
        /// losing its check also raises CheckedChanged and is ignored.
        /// </summary>
        private void MainForm_SettingsTab_Language_German_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (MainForm_SettingsTab_Language_German_radioButton.Checked)
            {
                setLanguage(Utilitys.ModManagerLanguage.de.ToString());
            }
        }

        private void MainForm_SettingsTab_Language_English_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (MainForm_SettingsTab_Language_English_radioButton.Checked)
            {
                setLanguage(Utilitys.ModManagerLanguage.en.ToString());
            }
        }

        private void MainForm_SettingsTab_Language_French_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (MainForm_SettingsTab_Language_French_radioButton.Checked)
            {
                setLanguage(Utilitys.ModManagerLanguage.fr.ToString());
            }
        }

        private void MainForm_SettingsTab_Language_Spain_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (MainForm_SettingsTab_Language_Spain_radioButton.Checked)
            {
                setLanguage(Utilitys.ModManagerLanguage.es.ToString());
            }
        }

        private void MainForm_SettingsTab_Language_Russian_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (MainForm_SettingsTab_Language_Russian_radioButton.Checked)
            {
                setLanguage(Utilitys.ModManagerLanguage.ru.ToString());
            }
        }

        private void MainForm_SettingsTab_Language_Polish_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (MainForm_SettingsTab_Language_Polish_radioButton.Checked)
            {
                setLanguage(Utilitys.ModManagerLanguage.pl.ToString());
            }
        }

        private void MainForm_SettingsTab_Language_Italian_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (MainForm_SettingsTab_Language_Italian_radioButton.Checked)
            {
                setLanguage(Utilitys.ModManagerLanguage.it.ToString());
            }
        }

        private void MainForm_SettingsTab_SetModFolderAsDefault_button_Click(object sender, EventArgs e)
        {
            // Same path-based lookup as the edit button, because the grid's sorted row index does
            // not match the table row index that the default setter expects.
            if (MainForm_SettingsTab_ModFolderSettings_dataGridView.SelectedCells.Count == 0) { return; }
            string filter_ModPath = "ModPath = '" + MainForm_SettingsTab_ModFolderSettings_dataGridView.Rows[MainForm_SettingsTab_ModFolderSettings_dataGridView.SelectedCells[0].RowIndex].Cells["ModPath"].Value.ToString().Replace("'", "''") + "'";
            var foundRows = FSModManager5Settings_ds.Tables["ModFolders"].Select(filter_ModPath);

            if (foundRows.Length > 0)
            {
                int FoundRowsIndex = FSModManager5Settings_ds.Tables["ModFolders"].Rows.IndexOf(foundRows[0]);
                setDefaultModFolder_InDatagridview(FoundRowsIndex);
            }
        }

        /// <summary>
        /// Macht den Modordner zum Standard seines Spiels; jedes Spiel hat höchstens einen Standard-Modordner.
        /// </summary>
        /// <param name="row">Zeile in der Tabelle ModFolders</param>
        public void setDefaultModFolder_InDatagridview(int row)
        {
            // The row index refers to the unfiltered, unsorted ModFolders table, not to the grid
            // or view order.
            DataTable modFolders = FSModManager5Settings_ds.Tables["ModFolders"];
            // Clears IsDefault on every folder of the same game first, so that afterwards exactly
            // the given folder is the default for that game; for example, two FS17 folders A
            // (default) and B with row pointing at B end with only B marked.
            foreach (DataRow modFolder in modFolders.Select("Game = '" + modFolders.Rows[row]["Game"].ToString().Replace("'", "''") + "'"))
            {
                modFolder["IsDefault"] = false;
            }
            modFolders.Rows[row]["IsDefault"] = true;

            // Refresh repaints the grid so the CellPainting handler recolours the old and new
            // default rows.
            MainForm_SettingsTab_ModFolderSettings_dataGridView.Refresh();
            saveFSModManager5Settings();
        }

        /// <summary>
        /// Wählt beim Start den Standard-Modordner des gewählten Spiels und läd seine Mods.
        /// </summary>
        public void getDefaultModFolders()
        {
            // If several rows of the game are marked default, the first match is used; with none,
            // nothing is selected or loaded.
            var foundRows = FSModManager5Settings_ds.Tables["ModFolders"].Select("IsDefault = true AND Game = '" + MainForm_LocalModFolderTab_SelectGame_comboBox.Text + "'");

            if (foundRows.Length > 0)
            {
                // Selecting by text relies on the folder view being filtered to include this path.
                MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text = foundRows[0]["ModPath"].ToString();
                LoadAllModsFromFolder(MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text);
            }
        }

        /// <summary>
        /// Die Einstellungen des Modordners (Spiel, Server) zu seinem Pfad
        /// </summary>
        private DataRow[] FindModFolder(string modPath)
        {
            // Matches the exact path, with quotes doubled for the filter literal; an empty array
            // means the path is not a configured folder.
            return FSModManager5Settings_ds.Tables["ModFolders"].Select("ModPath = '" + modPath.Replace("'", "''") + "'");
        }

        private void MainForm_ErrorLogTab_LoadErrorLogFile_pictureBox_Click(object sender, EventArgs e)
        {
            // Loading runs asynchronously so the window stays usable while the log file is read.
            LoadErrorLogAsync();
        }

        private void ErrorLog_DataView_RowFilter(string filter_text)
        {
            // Every filter becomes a substring match on LogInfo, so "sound" yields LogInfo Like
            // '%sound%'; a null text is treated as empty, giving '%%', which matches every line.
            ErrorLog_DataView.RowFilter = "LogInfo Like '%" + (filter_text ?? string.Empty).Replace("'", "''") + "%'";
        }

        private void MainForm_ErrorLogTab_showAllErrors_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The show-all button passes "*", which is wrapped in the same Like pattern as every
            // other filter.
            ErrorLog_DataView_RowFilter("*");
        }

        private void MainForm_ErrorLogTab_onlyl10n_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ErrorLog_DataView_RowFilter("l10n");
        }

        private void MainForm_ErrorLogTab_onlySound_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ErrorLog_DataView_RowFilter("sound");
        }

        private void MainForm_ErrorLogTab_onlyWanings_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ErrorLog_DataView_RowFilter("warning");
        }

        private void MainForm_ErrorLogTab_onlyErrors_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ErrorLog_DataView_RowFilter("error");
        }

        private void MainForm_ErrorLogTab_onlyCallStacks_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ErrorLog_DataView_RowFilter("call stack");
        }

        private void MainForm_ErrorLogTab_ownFilter_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Switching to the own-filter button applies whatever text is already typed in the
            // box.
            ErrorLog_DataView_RowFilter(MainForm_ErrorLogTab_ownFilter_textBox.Text);
        }

        private void MainForm_ErrorLogTab_ownFilter_textBox_TextChanged(object sender, EventArgs e)
        {
            // Typing changes the filter only while the own-filter button is checked, so the text
            // can be prepared without affecting the current view.
            if (MainForm_ErrorLogTab_ownFilter_radioButton.Checked)
            {
                ErrorLog_DataView_RowFilter(MainForm_ErrorLogTab_ownFilter_textBox.Text);
            }

            // The clear button is only ever shown here and hidden by its own click handler, so it
            // stays visible until used.
            if (!String.IsNullOrEmpty(MainForm_ErrorLogTab_ownFilter_textBox.Text))
            {
                MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox.Visible = true;
            }
        }

        private void MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox_Click(object sender, EventArgs e)
        {
            // Setting the text to empty raises TextChanged, which reapplies the filter with an
            // empty pattern when the own-filter button is checked.
            MainForm_ErrorLogTab_ownFilter_textBox.Text = string.Empty;
            MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox.Visible = false;
        }

        private void MainForm_SettingsTab_ModFolderSettings_dataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have RowIndex -1 and are skipped.
            if (e.RowIndex >= 0)
            {
                // Runs for every painted cell and sets the whole row's background, so default
                // folders show green and all others white after any repaint.
                if (Convert.ToBoolean(MainForm_SettingsTab_ModFolderSettings_dataGridView.Rows[e.RowIndex].Cells["IsDefault"].Value))
                {
                    MainForm_SettingsTab_ModFolderSettings_dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.PaleGreen;
                }
                else
                {
                    MainForm_SettingsTab_ModFolderSettings_dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
        }

        private void MainForm_ErrorLogTab_SelectGame_comboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Switching the game empties the loaded log lines and resets the progress bar, so
            // lines from another game's log are not shown under the new game.
            ErrorLog_Datatable.Clear();
            MainForm_ErrorLogTab_LoadLogFileProgress_textProgressBar.Value = 0;
        }

        private void MainForm_LocalModFolderTab_SelectGame_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeModFolderDataViewFilter();
        }

        public void ChangeModFolderDataViewFilter()
        {
            string filter = "1=1";
            // Adding '' turns Game into a string for the Like match, and the game name is matched
            // as a substring.
            filter = filter + "and [Game] + '' LIKE '%" + MainForm_LocalModFolderTab_SelectGame_comboBox.Text + "%'";

            // The current folder text is kept because changing RowFilter can move the combo box's
            // selection.
            string modFolder = MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text;
            FSModManager5Settings_Modfolder_Dataview.RowFilter = filter;
            MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text = modFolder; // unter Mono verliert die ComboBox sonst ihre Auswahl
        }

        private void MainForm_LocalModFolderTab_LoadAllMods_button_Click(object sender, EventArgs e)
        {
            // The server-mods flag is reset before every manual reload.
            hasServerMods = false;
            LoadAllModsFromFolder(MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text);
        }

        private void MainForm_LocalModFolderTab_ModInfos_dataGridView_SelectionChanged(object sender, EventArgs e)
        {
            LoadModDetails();
        }

        private void PayPal_pictureBox_Click(object sender, EventArgs e)
        {
            PayPalSpende.PayPalSpenden(currentLanguage);
        }

        private void MainForm_ModFolderTab_SelectFolderDescription_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks up the settings row of the folder just chosen, quoting the path as in the
            // other filters.
            string filter_ModPath = "ModPath = '" + MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text.Replace("'", "''") + "'";
            var foundRows = FSModManager5Settings_ds.Tables["ModFolders"].Select(filter_ModPath);

            // The server login button is enabled only when the chosen folder is configured and has
            // a non-empty ServerAddress.
            if ((foundRows.Count() > 0) && (!String.IsNullOrEmpty(foundRows[0]["ServerAddress"].ToString())))
            {
                MainForm_ModFolderTab_ServerAdministration_Login_button.Enabled = true;
            }
            else
            {
                MainForm_ModFolderTab_ServerAdministration_Login_button.Enabled = false;
            }
        }

        private void MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox_Click(object sender, EventArgs e)
        {
            string filter_ModPath = "ModPath = '" + MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text.Replace("'", "''") + "'";
            var foundRows = FSModManager5Settings_ds.Tables["ModFolders"].Select(filter_ModPath);

            if (foundRows.Length > 0)
            {
                int FoundRowsIndex = FSModManager5Settings_ds.Tables["ModFolders"].Rows.IndexOf(foundRows[0]);

                // The settings tab is shown first so the user sees the default row change colour
                // in the grid.
                MainForm_tabControl.SelectedTab = MainForm_Settings_tabPage;
                // Refresh paints the tab at once; Thread.Sleep then blocks the UI thread, so
                // without the refresh nothing would be drawn during the pauses.
                this.Refresh();
                Thread.Sleep(300);

                setDefaultModFolder_InDatagridview(FoundRowsIndex);

                this.Refresh();
                Thread.Sleep(800);
                // After the pauses the mod tab is selected again, which reapplies its splitter
                // position and game filter.
                MainForm_tabControl.SelectedTab = MainForm_LocalModFolder_tabPage;
            }
        }

        private void MainForm_LocalModFolderTab_ActivateMod_button_Click(object sender, EventArgs e)
        {
            // Only rows whose Selected check box is ticked are renamed; the others are left as
            // they are.
            foreach (DataGridViewRow row in MainForm_LocalModFolderTab_ModInfos_dataGridView.Rows)
            {
                if (Convert.ToBoolean(row.Cells["Selected"].Value))
                {
                    // The full path is the folder text plus the grid's FileName, joined by a
                    // backslash.
                    string oldFile = MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text + "\\" + row.Cells["FileName"].Value;
                    // ChangeExtension replaces the last extension, so Tractor.deactivated becomes
                    // Tractor.zip.
                    string newFile = Path.ChangeExtension(oldFile, ".zip");

                    // Files that are missing are skipped, and a failed move shows its message and
                    // goes on to the next row.
                    if (File.Exists(oldFile))
                    {
                        try
                        {
                            File.Move(oldFile, newFile);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
            // The folder is reloaded so the grid shows the renamed files and their new state.
            LoadAllModsFromFolder(MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text);
        }

        private void MainForm_LocalModFolderTab_DeactivateMod_button_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in MainForm_LocalModFolderTab_ModInfos_dataGridView.Rows)
            {
                if (Convert.ToBoolean(row.Cells["Selected"].Value))
                {
                    string oldFile = MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text + "\\" + row.Cells["FileName"].Value;
                    // The deactivated file keeps its name but gets the .deactivated extension, so
                    // Tractor.zip becomes Tractor.deactivated and can be renamed back by the
                    // activate button.
                    string newFile = Path.ChangeExtension(oldFile, ".deactivated");

                    if (File.Exists(oldFile))
                    {
                        try
                        {
                            File.Move(oldFile, newFile);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
            // The folder is reloaded after all renames so the grid shows every changed file.
            LoadAllModsFromFolder(MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text);
        }
    }
}
