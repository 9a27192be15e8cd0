/*
 * Loads a game's error log and the mods of a chosen folder into the main form's grids, and copies
 * or moves checked mods to another folder. In both loads the game is taken from text (a combo box,
 * or the "Game" column of the matching ModFolders row) and picks an FS15 or FS17 reader. The
 * readers report progress through Progress<T> callbacks and return their data through a result
 * object or through events that rebind the mod grid. The shared state is ErrorLog_Datatable,
 * LoadAllMods_DataTable/LoadAllMods_DataView and currentLanguage, which every localized text here
 * is read with.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Linq;
using System.Xml.Linq;

namespace FS_Mod_Manager_5
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Läd das Fehler Log des im Tab gewählten Spiels
        /// </summary>
        private void LoadErrorLogAsync()
        {
            // Only the exact enum name selects the FS15 reader; any other text, including an empty
            // selection, falls through to the FS17 log path.
            if (MainForm_ErrorLogTab_SelectGame_comboBox.Text == DRALAVEL.Utilitys.whichGame.FarmingSimulator2015.ToString())
            {
                LoadErrorLogFile_FS15_Async(DRALAVEL.Utilitys.FS15_ErrorLog_Path);
            }
            else
            {
                LoadErrorLogFile_FS17_Async(DRALAVEL.Utilitys.FS17_ErrorLog_Path);
            }
        }

        /// <summary>
        /// The Progress&lt;int&gt; instances that call this are created on the UI thread, so their
        /// reports are posted back to it and the control can be set directly. The bar is made
        /// visible on the first report and is not hidden again here.
        /// </summary>
        private void LoadErrorLogFile_Progress(int value)
        {
            MainForm_ErrorLogTab_LoadLogFileProgress_textProgressBar.Visible = true;
            MainForm_ErrorLogTab_LoadLogFileProgress_textProgressBar.Value = value;
            // A report of 42, for example, shows the text "42 %".
            MainForm_ErrorLogTab_LoadLogFileProgress_textProgressBar.Text = value + " %";
        }

        /// <summary>
        /// Both per-game overloads only unwrap their event args, so each reader ends up in the same
        /// DataTable overload below.
        /// </summary>
        private void FillErrorLogDatagridView(DRALAVEL.FS15_ReturnValuesReadErrorLogEventArgs result)
        {
            FillErrorLogDatagridView(result.ErrorLog_DataTable);
        }

        private void FillErrorLogDatagridView(DRALAVEL.FS17_ReturnValuesReadErrorLogEventArgs result)
        {
            FillErrorLogDatagridView(result.ErrorLog_DataTable);
        }

        private void FillErrorLogDatagridView(DataTable errorLog)
        {
            // Clearing first keeps the same ErrorLog_Datatable instance while removing the rows of
            // an earlier load; Merge alone would leave those rows in place.
            ErrorLog_Datatable.Clear();
            ErrorLog_Datatable.Merge(errorLog);
            // setLanguage is run again with the current language after every refill, before the
            // columns are resized to the new content.
            setLanguage(currentLanguage);
            MainForm_ErrorLogTab_ErrorLog_dataGridView.AutoResizeColumns();
        }

        #region ..:: FS15 LogFile laden ::..
        /// <summary>
        /// As async void, the caller cannot await this and returns at the first await; the code
        /// after the await resumes on the UI thread, which is why it can fill the grid.
        /// </summary>
        private async void LoadErrorLogFile_FS15_Async(string GamesErrorLogPath)
        {
            DRALAVEL.FS15_LoadErrorLogAsync TryLoadErrorLog = new DRALAVEL.FS15_LoadErrorLogAsync();
            var fi = new FileInfo(GamesErrorLogPath);

            // Create a new Progress.
            var progress = new Progress<int>(LoadErrorLogFile_Progress);
            // The read runs asynchronously and reports percentages to LoadErrorLogFile_Progress;
            // the grid is only refilled once the whole result is back.
            var fillData = await TryLoadErrorLog.ReadTextFileAsync(fi, progress);

            this.FillErrorLogDatagridView(fillData);

            // The reader is disposed only after its DataTable has been merged into
            // ErrorLog_Datatable.
            TryLoadErrorLog.Dispose();
        }
        #endregion

        #region ..:: FS17 LogFile ::..

        /// <summary>
        /// Same sequence as the FS15 loader: read with progress, merge into the grid, then dispose,
        /// only with the FS17 reader and result type.
        /// </summary>
        private async void LoadErrorLogFile_FS17_Async(string GamesErrorLogPath)
        {
            DRALAVEL.FS17_LoadErrorLogAsync TryLoadErrorLog = new DRALAVEL.FS17_LoadErrorLogAsync();
            var fi = new FileInfo(GamesErrorLogPath);

            // Create a new Progress.
            var progress = new Progress<int>(LoadErrorLogFile_Progress);
            var fillData = await TryLoadErrorLog.ReadTextFileAsync(fi, progress);

            this.FillErrorLogDatagridView(fillData);

            TryLoadErrorLog.Dispose();
        }

        #endregion

        #region ..:: Mods laden ::..

        /// <summary>
        /// Läd alle Mods des Ordners, mit dem Leser für das Spiel des Ordners
        /// </summary>
        public void LoadAllModsFromFolder(string modPath)
        {
            // An empty result means the path is no registered mod folder, and then nothing is
            // loaded at all.
            DataRow[] modFolder = FindModFolder(modPath);

            if (modFolder.Length > 0)
            {
                // Only the first matching row decides the game; any Game text other than the FS15
                // enum name uses the FS17 reader.
                if (modFolder[0]["Game"].ToString() == DRALAVEL.Utilitys.whichGame.FarmingSimulator2015.ToString())
                {
                    TryOpenAllLocalMods_FS15(modPath);
                }
                else
                {
                    TryOpenAllLocalMods_FS17(modPath);
                }
            }
        }

        /// <summary>
        /// The value goes straight into the bar, so it must lie between the bar's Minimum and
        /// Maximum or WinForms throws ArgumentOutOfRangeException.
        /// </summary>
        private void LoadAllMods_DataView_ProgressBarUpdate(int value)
        {
            MainForm_LocalModFolderTab_CurrentDownload_progressBar.Value = value;
        }

        /// <summary>
        /// Zeigt die Anzahl der gelesenen Mods und ergänzt die Liste um die Mods des Servers
        /// </summary>
        private void LoadModFileInformations(int countedMods)
        {
            // A count of 12, for example, shows "12 Mods".
            MainForm_ModFolderTab_CountedMods_Label.Text = countedMods + " Mods";
            MainForm_LocalModFolderTab_ModInfos_dataGridView.AutoResizeColumns();
            // The folder combo box text is passed on as the folder whose server mods are added to
            // the list.
            LoadServerMods(MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text);
        }

        /// <summary>
        /// Trägt bei jedem Mod ein, in welchen Spielständen (savegameN\careerSavegame.xml) er benutzt wird
        /// </summary>
        private void UpdateGamesSaveGameInfoFromLocalMods(string gameFolder)
        {
            // A missing game folder returns at once and leaves every Active cell as it was.
            if (!Directory.Exists(gameFolder))
            {
                return;
            }

            // OrderBy uses the default string comparer, so "savegame10" sorts before "savegame2";
            // the order decides the order of names in each Active cell.
            foreach (string saveGameFolder in Directory.GetDirectories(gameFolder, "savegame*").OrderBy(folder => folder))
            {
                string careerSavegame = saveGameFolder + "\\careerSavegame.xml";
                if (File.Exists(careerSavegame))
                {
                    string saveGame = Path.GetFileName(saveGameFolder);
                    // The set holds every modName attribute of every mod element in the file,
                    // giving constant-time lookups per row; a mod element without the attribute
                    // adds a null entry that no file name matches.
                    HashSet<string> usedMods = new HashSet<string>(XDocument.Load(careerSavegame).Descendants("mod").Select(mod => (string)mod.Attribute("modName")));

                    foreach (DataRow mod in LoadAllMods_DataTable.Rows)
                    {
                        // The file name without its extension is matched case-sensitively, so
                        // "Tractor.zip" matches modName "Tractor" but not "tractor".
                        if (usedMods.Contains(Path.GetFileNameWithoutExtension(mod["FileName"].ToString())))
                        {
                            // The names are appended to whatever the cell already holds: savegame1
                            // followed by savegame3 gives "savegame1, savegame3".
                            mod["Active"] = string.IsNullOrEmpty(mod["Active"].ToString()) ? saveGame : mod["Active"] + ", " + saveGame;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Debug.WriteLine is conditional on the DEBUG symbol, so in a Release build this writes
        /// nothing.
        /// </summary>
        private void MessageToLog(string message)
        {
            Debug.WriteLine(message);
        }

        private string GetStringFromResource(string key)
        {
            // The resource set is created if needed and falls back to parent cultures; new
            // CultureInfo throws for an unknown culture name, and GetString returns null for a
            // missing key.
            return MyLanguages.Languages.ResourceManager.GetResourceSet(new CultureInfo(currentLanguage), true, true).GetString(key);
        }

        /// <summary>
        /// Zeigt Store Info und Inhalt (Store Items) des gewählten Mods
        /// </summary>
        private void LoadModDetails()
        {
            // The panel is cleared before the checks, so an early return leaves it empty instead
            // of showing the previous mod's items.
            MainForm_ModDetails_UC_flowLayoutPanel.Controls.Clear();

            DataGridViewRow selectedMod = MainForm_LocalModFolderTab_ModInfos_dataGridView.CurrentRow;
            DataRow[] modFolder = FindModFolder(MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text);
            // With no current row the path is empty, which File.Exists rejects, so the early
            // return below covers it.
            string modFile = selectedMod == null ? string.Empty : MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text + "\\" + selectedMod.Cells["FileName"].Value;

            // kein Mod gewählt oder ein Mod, der nur auf dem Server liegt
            if (modFolder.Length == 0 || !File.Exists(modFile))
            {
                // A null icon and empty strings blank out every store info field.
                setModDetailsStoreInfo(null, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                return;
            }

            // Here FS15Mods is the default and only an exact FS2017 Game value switches to
            // FS17Mods, unlike LoadAllModsFromFolder, which treats everything that is not FS2015
            // as FS17.
            DRALAVEL.LoadModDetails_FS15 modDetails = FS15Mods;
            if (modFolder[0]["Game"].ToString() == DRALAVEL.Utilitys.whichGame.FarmingSimulator2017.ToString())
            {
                modDetails = FS17Mods;
            }

            // LoadModDetails has to run first, because the properties read on the next lines are
            // the ones it filled for this file.
            modDetails.LoadModDetails(modFile, currentLanguage);
            setModDetailsStoreInfo(modDetails.StoreIcon, modDetails.Titel, modDetails.Author, modDetails.Version, modDetails.Multiplayer, modDetails.Description, modDetails.FileName, modDetails.FileSize);
            // The store items are added as ready-made controls, one per item, in the order of the
            // list.
            MainForm_ModDetails_UC_flowLayoutPanel.Controls.AddRange(modDetails.StoreItems.ToArray());
        }

        #endregion

        #region ..:: FS15 ::..

        /// <summary>
        /// The load is started without being awaited, so the returned object comes back straight
        /// away and the finished table only arrives through ProcessCompleted; all handlers are
        /// attached before the start so that no event is missed.
        /// </summary>
        public DRALAVEL.FS15_ReturnValuesEventArgs TryOpenAllLocalMods_FS15(string modPath)
        {
            DRALAVEL.FS15_TryOpenAllLocalMods localAccess = new DRALAVEL.FS15_TryOpenAllLocalMods();

            // event abfangen ..
            localAccess.ProcessCompleted += returnArgs =>
            {
                Debug.WriteLine("Finish");

                // The shared table and view are replaced, so the grid and later calls such as
                // UpdateGamesSaveGameInfoFromLocalMods work on this folder's rows from now on.
                LoadAllMods_DataTable = returnArgs.LocalMods;
                LoadAllMods_DataView = LoadAllMods_DataTable.DefaultView;

                // die Ansicht hierauf binden ..
                MainForm_LocalModFolderTab_ModInfos_dataGridView.DataSource = LoadAllMods_DataView;
                MainForm_LocalModFolderTab_ModInfos_dataGridView.Refresh();
                this.setLanguage(currentLanguage);
            };

            // The count goes to LoadModFileInformations, which also starts loading the server mods
            // of the selected folder.
            localAccess.ShowModInformation += countedMods =>
            {
                this.LoadModFileInformations(countedMods);
            };

            localAccess.ModsInCategory += modOfCategory =>
            {
                // Every ModsInCategory event opens its own message box.
                MessageBox.Show("FS15_ReturnValues = " + modOfCategory);
            };

            localAccess.UpdateGamesSaveGameInfo += gameFolder =>
            {
                // Message ins Log einfügen
                this.MessageToLog(this.GetStringFromResource("MainForm_RichTextBox_AnalyseSaveGameFolder"));
                this.MessageToLog(gameFolder);
                // The savegame scan writes into LoadAllMods_DataTable as it is when this event is
                // raised.
                UpdateGamesSaveGameInfoFromLocalMods(gameFolder);
            };

            // Create a new Progress.
            var progress = new Progress<int>(LoadAllMods_DataView_ProgressBarUpdate);

            DRALAVEL.FS15_ReturnValuesEventArgs returnValues = new DRALAVEL.FS15_ReturnValuesEventArgs();

            // The task is discarded with _, so this method does not wait for the reader, and its
            // progress goes to the download progress bar.
            _ = localAccess.GetStorageDataTableAsync_FS15(modPath, returnValues, progress, currentLanguage);

            return returnValues;
        }
        #endregion

        #region ..:: FS17 ::..

        /// <summary>
        /// Same wiring as the FS15 variant, with the FS17 reader, its result type and
        /// GetStorageDataTableAsync.
        /// </summary>
        public DRALAVEL.FS17_ReturnValuesEventArgs TryOpenAllLocalMods_FS17(string modPath)
        {
            DRALAVEL.FS17_TryOpenAllLocalMods localAccess = new DRALAVEL.FS17_TryOpenAllLocalMods();

            // event abfangen ..
            localAccess.ProcessCompleted += returnArgs =>
            {
                Debug.WriteLine("Finish");

                LoadAllMods_DataTable = returnArgs.LocalMods;
                LoadAllMods_DataView = LoadAllMods_DataTable.DefaultView;

                // die Ansicht hierauf binden ..
                MainForm_LocalModFolderTab_ModInfos_dataGridView.DataSource = LoadAllMods_DataView;
                MainForm_LocalModFolderTab_ModInfos_dataGridView.Refresh();
                setLanguage(currentLanguage);
            };

            localAccess.ShowModInformation += countedMods =>
            {
                this.LoadModFileInformations(countedMods);
            };

            localAccess.ModsInCategory += modOfCategory =>
            {
                MessageBox.Show("FS17_ReturnValues = " + modOfCategory);
            };

            localAccess.UpdateGamesSaveGameInfo += gameFolder =>
            {
                // Message ins Log einfügen
                this.MessageToLog(this.GetStringFromResource("MainForm_RichTextBox_AnalyseSaveGameFolder"));
                this.MessageToLog(gameFolder);
                UpdateGamesSaveGameInfoFromLocalMods(gameFolder);
            };

            // Create a new Progress.
            var progress = new Progress<int>(LoadAllMods_DataView_ProgressBarUpdate);

            DRALAVEL.FS17_ReturnValuesEventArgs returnValues = new DRALAVEL.FS17_ReturnValuesEventArgs();

            // Discarded like the FS15 call, so completion is only signalled through
            // ProcessCompleted.
            _ = localAccess.GetStorageDataTableAsync(modPath, returnValues, progress, currentLanguage);

            return returnValues;
        }

        #endregion

        #region ..:: Verschieben und Kopieren ::..
        /// <summary>
        /// Asks for a target folder, registers it as a new mod folder if it is not known yet,
        /// collects the checked rows and hands them to CopyFiles, which copies or moves them as
        /// CopyOrMoveTheMods says.
        /// </summary>
        public async void MoveFilesToNewModFolder(DRALAVEL.CopyFiles.CopyOrMove CopyOrMoveTheMods)
        {
            List<string> filesToCopy = new List<string>();

            // The painting handler is detached while the dialog and file checks run; both the OK
            // branch and the cancel branch attach it once again, so each call leaves exactly one
            // handler attached.
            MainForm_LocalModFolderTab_ModInfos_dataGridView.CellPainting -= new DataGridViewCellPaintingEventHandler(MainForm_LocalModFolderTab_ModInfos_dataGridView_CellPainting);

            FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
            folderBrowser.SelectedPath = MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text;

            if (folderBrowser.ShowDialog() == DialogResult.OK)
            {
                // Single quotes are doubled for the DataTable filter syntax, so a path like
                // C:\Bob's becomes 'C:\Bob''s'.
                string selectedPath = "ModPath = '" + folderBrowser.SelectedPath.Replace("'", "''") + "'";
                var foundRows = FSModManager5Settings_ds.Tables["ModFolders"].Select(selectedPath);

                // Only a folder with no ModFolders row yet is added, so choosing a known folder
                // again creates no duplicate.
                if (foundRows.Length <= 0)
                {
                    var newModFolderRow = FSModManager5Settings_ds.Tables["ModFolders"].NewRow();

                    newModFolderRow["IsDefault"] = false;
                    newModFolderRow["Game"] = MainForm_LocalModFolderTab_SelectGame_comboBox.Text;
                    // The current date and time is stored as the description of the new folder.
                    newModFolderRow["Description"] = DateTime.Now;
                    newModFolderRow["ModPath"] = folderBrowser.SelectedPath;
                    newModFolderRow["ServerAddress"] = "";
                    newModFolderRow["UserName"] = "";
                    newModFolderRow["Password"] = "";

                    // The combo box text is saved before the row is added and written back
                    // afterwards, so the source folder used below stays the same.
                    string modFolder = MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text;
                    FSModManager5Settings_ds.Tables["ModFolders"].Rows.Add(newModFolderRow);
                    MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text = modFolder; // unter Mono verliert die ComboBox sonst ihre Auswahl

                    // The new folder is saved to the settings before any file is copied.
                    saveFSModManager5Settings();
                }

                if (MainForm_LocalModFolderTab_ModInfos_dataGridView.Rows.Count > 0)
                {
                    foreach (DataGridViewRow l_Row in MainForm_LocalModFolderTab_ModInfos_dataGridView.Rows)
                    {
                        // Only rows whose Selected cell converts to true are taken; the source
                        // path is the current folder text plus "\" plus the FileName cell.
                        if (Convert.ToBoolean(l_Row.Cells["Selected"].Value) == true)
                        {
                            filesToCopy.Add(MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text + "\\" + l_Row.Cells["FileName"].Value);
                        }
                    }
                }

                Boolean CopyOrMoveOverwriteFiles = false;

                List<string> filesInSelectedFolder = new List<string>();

                // Only file names at the top level of the target folder are collected; subfolders
                // are not searched.
                foreach (string sourceLocation in Directory.GetFiles(folderBrowser.SelectedPath).ToList())
                {
                    filesInSelectedFolder.Add(Path.GetFileName(sourceLocation));
                }

                foreach (string input in filesToCopy)
                {
                    string fileName = Path.GetFileName(input);

                    // One question covers the whole batch: the loop stops at the first name clash,
                    // a Yes sets overwrite for all files, a No keeps it false, and with no clash
                    // at all no question is asked.
                    if (filesInSelectedFolder.Contains(fileName))
                    {                    
                        ResourceSet rm = MyLanguages.Languages.ResourceManager.GetResourceSet(new CultureInfo(currentLanguage), true, true);

                        DialogResult dialogResult = MessageBox.Show(rm.GetString("QuestionOverwriteExistingFile"), "", MessageBoxButtons.YesNo);
                        if (dialogResult == DialogResult.Yes)
                        {
                            CopyOrMoveOverwriteFiles = true;
                        }

                        break;
                    }
                }

                MainForm_LocalModFolderTab_ModInfos_dataGridView.CellPainting += new DataGridViewCellPaintingEventHandler(MainForm_LocalModFolderTab_ModInfos_dataGridView_CellPainting);

                // Each Progress<T> is created on the UI thread, so the copy class's reports for
                // file progress, overall progress, current file name and completion are handled
                // there.
                var reportCopyFileProgressHandler = new Progress<int>(ReportCopyFileProgress);
                var copyFilesOverhallProgressHandler = new Progress<int>(ReportCopyFilesOverhallProgress);
                var reportCopyCurrentFileNameHandler = new Progress<string>(ReportCopyCurrentFileName);
                var reportCopyProcessCompletedHandler = new Progress<Boolean>(ReportCopyProcessCompleted);

                // Both bars are set to 100 so that the reported percentages fit their range.
                MainForm_LocalModFolderTab_CurrentDownload_progressBar.Maximum = 100;
                MainForm_LocalModFolderTab_overhallDownload_progressBar.Maximum = 100;

                // die Kopierklasse aufrufen
                DRALAVEL.CopyFiles CopyAllSelectedFilesToFolder = new DRALAVEL.CopyFiles();

                // Unlike the mod loaders, the copy is awaited, so the copy object is disposed only
                // after the whole batch has finished.
                await CopyAllSelectedFilesToFolder.MoveFilesToFolder(CopyOrMoveTheMods,
                                                                     CopyOrMoveOverwriteFiles,
                                                                     filesToCopy,
                                                                     folderBrowser.SelectedPath,
                                                                     reportCopyCurrentFileNameHandler,
                                                                     reportCopyFileProgressHandler,
                                                                     copyFilesOverhallProgressHandler,
                                                                     reportCopyProcessCompletedHandler);

                CopyAllSelectedFilesToFolder.Dispose();
            }
            else
            {
                // The handler detached at the start is attached again when the dialog is
                // cancelled.
                MainForm_LocalModFolderTab_ModInfos_dataGridView.CellPainting += new DataGridViewCellPaintingEventHandler(MainForm_LocalModFolderTab_ModInfos_dataGridView_CellPainting);
            }
        }
        #endregion
    }
}
