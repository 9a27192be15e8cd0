/*
 * Deletes the checked mod files and reloads the folder, colours each mod row as it is painted,
 * auto-checks mods that the server has and the folder lacks or that need an update, and opens the
 * server login page with stored credentials. The per-folder server settings come from the
 * ModFolders table of the shared settings data set. They are looked up by the path in the folder
 * combo box, which is also the base of every mod file path here. setLanguage stores the language
 * code that the delete prompts read later, and relabels the controls from the matching resource
 * set. The settings data set is written to its XML file by saveFSModManager5Settings, and can be
 * replaced from, or copied out to, a location the user picks.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Data;

namespace FS_Mod_Manager_5
{
    partial class MainForm : Form
    {
        /// <summary>
        /// Deletes every row whose Selected cell is checked, after a Yes/No prompt, then reloads
        /// the folder so the grid matches what is left on disk. Each path is the folder combo box
        /// text joined to the row's FileName with a backslash, e.g. folder "D:\mods" and file
        /// "tractor.zip" give "D:\mods\tractor.zip".
        /// </summary>
        private void MainForm_LocalModFolderTab_DeleteMod_button_Click(object sender, EventArgs e)
        {
            // While detached, the painting handler cannot run and read cells of rows that are
            // being removed and rebuilt. It is attached again at the end, whichever button the
            // user picks.
            MainForm_LocalModFolderTab_ModInfos_dataGridView.CellPainting -= MainForm_LocalModFolderTab_ModInfos_dataGridView_CellPainting;
            // The resource set is built from currentLanguage, the code stored by setLanguage, so
            // the prompt and the error text follow the language last set.
            System.Resources.ResourceSet CurrentLanguageResourceSet = FS_Mod_Manager_5.MyLanguages.Languages.ResourceManager.GetResourceSet(new System.Globalization.CultureInfo(currentLanguage), true, true);
            DialogResult dialogResult = MessageBox.Show(this, CurrentLanguageResourceSet.GetString("QuestionRealyDeleteSelectedMods"), "", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                foreach (DataGridViewRow gridViewrow in MainForm_LocalModFolderTab_ModInfos_dataGridView.Rows)
                {
                    // Convert.ToBoolean turns a null cell value into false, so a row whose
                    // Selected cell was never set is skipped.
                    if (Convert.ToBoolean(gridViewrow.Cells["Selected"].Value) == true)
                    {
                        string deleteFile = MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text + "\\" + gridViewrow.Cells["FileName"].Value;
                        // A row whose file no longer exists is passed over without a message.
                        if (File.Exists(deleteFile))
                        {
                            try
                            {
                                // Clearing the attributes first lets a read-only file be deleted,
                                // since File.Delete refuses read-only files.
                                File.SetAttributes(deleteFile, FileAttributes.Normal);
                                File.Delete(deleteFile);
                            }
                            catch (Exception ex)
                            {
                                // A failure is reported for that file only, and the loop carries
                                // on, so one locked file does not stop the other selected files
                                // from being deleted.
                                MessageBox.Show(deleteFile + "\r\n" + CurrentLanguageResourceSet.GetString("CantDeleteModFile"));
                            }
                        }
                    }
                }
                // The reload runs once, after all deletions and only after a Yes, so the grid is
                // rebuilt a single time from the files that remain.
                LoadAllModsFromFolder(MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text);
            }
            MainForm_LocalModFolderTab_ModInfos_dataGridView.CellPainting += MainForm_LocalModFolderTab_ModInfos_dataGridView_CellPainting;
        }

        /// <summary>
        /// Sets the row's back colour while it paints. The checks run in order and each match
        /// overwrites the previous colour, so Orange (deactivated) and then IndianRed (description
        /// error) win over the server-based colours. For example, a row on the server, not local
        /// and with a description error becomes PaleGreen and then IndianRed. A row that matches no
        /// rule keeps whatever colour it already had, because the style is never reset here.
        /// </summary>
        private void MainForm_LocalModFolderTab_ModInfos_dataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (MainForm_LocalModFolderTab_ModInfos_dataGridView.Rows.Count > 0)
            {

                // Header cells arrive with a negative row index and have no mod data, so they are
                // left to default painting.
                if (e.RowIndex < 0)
                    return;

                bool isOnServer = Convert.ToBoolean(MainForm_LocalModFolderTab_ModInfos_dataGridView.Rows[e.RowIndex].Cells["IsOnServer"].Value);
                bool needUpdate = Convert.ToBoolean(MainForm_LocalModFolderTab_ModInfos_dataGridView.Rows[e.RowIndex].Cells["NeedUpdate"].Value);
                bool isLocalFile = Convert.ToBoolean(MainForm_LocalModFolderTab_ModInfos_dataGridView.Rows[e.RowIndex].Cells["IsLocalFile"].Value);
                bool modDescError = Convert.ToBoolean(MainForm_LocalModFolderTab_ModInfos_dataGridView.Rows[e.RowIndex].Cells["ModDescError"].Value);

                // hasServerMods is a form field that this code only ever sets to true. It flips as
                // soon as any painted row is on the server, so rows painted earlier keep colours
                // chosen while it was false until they are repainted.
                if ((isOnServer == true) && (hasServerMods == false))
                {
                    hasServerMods = true;
                }

                // Linen marks local files that the server lacks, but only once some server row has
                // been seen.
                if (((isOnServer == false) && (isLocalFile == true)) && (hasServerMods == true))
                {
                    MainForm_LocalModFolderTab_ModInfos_dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Linen;
                }

                // PaleGreen covers server mods that are missing locally and local copies flagged
                // for update. A row with isOnServer true, isLocalFile true and needUpdate false
                // fails both branches and is not turned green.
                if ((isOnServer == true) && ((isLocalFile == false) || ((needUpdate == true) && (isLocalFile == true))))
                {
                    MainForm_LocalModFolderTab_ModInfos_dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.PaleGreen;
                }

                // White needs hasServerMods to be false, and Linen needs it true, so a row gets at
                // most one of these two colours on a given paint.
                if ((hasServerMods == false) && (needUpdate == false) && (isLocalFile == true))
                {
                    MainForm_LocalModFolderTab_ModInfos_dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }

                // Only the last extension is compared, and in lower case, so "mod.zip.DEACTIVATED"
                // matches while "mod.deactivated.zip" does not.
                if (Path.GetExtension(MainForm_LocalModFolderTab_ModInfos_dataGridView.Rows[e.RowIndex].Cells["FileName"].Value.ToString()).ToLowerInvariant() == ".deactivated")
                {
                    MainForm_LocalModFolderTab_ModInfos_dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Orange;
                }

                // Checked last, so a description error outranks every other colour, including the
                // deactivated orange.
                if (modDescError)
                {
                    MainForm_LocalModFolderTab_ModInfos_dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.IndianRed;
                }
            }
        }

        /// <summary>
        /// Writes the Selected column of LoadAllMods_DataTable rather than grid cells. Every row is
        /// set to true or false, so earlier manual ticks are overwritten. The guard checks the
        /// grid's row count, but the loop runs over the table's rows.
        /// </summary>
        private void MainForm_LocalModFolderTab_AutoSelectServerMods_button_Click(object sender, EventArgs e)
        {
            if (MainForm_LocalModFolderTab_ModInfos_dataGridView.Rows.Count > 0)
            {
                for (int i = 0; i < LoadAllMods_DataTable.Rows.Count; i++)
                {
                    bool isOnServer = Convert.ToBoolean(LoadAllMods_DataTable.Rows[i]["IsOnServer"]);
                    bool isLocalFile = Convert.ToBoolean(LoadAllMods_DataTable.Rows[i]["IsLocalFile"]);
                    bool needUpdate = Convert.ToBoolean(LoadAllMods_DataTable.Rows[i]["NeedUpdate"]);
                    // A row is chosen when it needs an update, or is on the server without a local
                    // file, and its Active text has no lowercase "n". For example, needUpdate
                    // false, isOnServer true and isLocalFile false selects the row, unless Active
                    // contains "n". Contains is case-sensitive, so an uppercase "N" does not
                    // exclude the row.
                    if (((needUpdate == true) || ((isOnServer == true) && (isLocalFile == false))) && (LoadAllMods_DataTable.Rows[i]["Active"].ToString().Contains("n") == false))
                    {
                        LoadAllMods_DataTable.Rows[i]["Selected"] = true;
                    }
                    else {
                        LoadAllMods_DataTable.Rows[i]["Selected"] = false;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the server address stored for the folder now shown in the combo box, adding a
        /// login query when a username and a password are both stored.
        /// </summary>
        private void MainForm_ModFolderTab_ServerAdministration_Login_button_Click(object sender, EventArgs e)
        {
            // Single quotes are doubled to form a valid DataTable.Select string literal, e.g. the
            // path D:\Farm's mods becomes 'D:\Farm''s mods'.
            string SearchExpression = "ModPath = '" + MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text.Replace("'", "''") + "'";
            DataRow[] FoundModFolderSettings = FSModManager5Settings_ds.Tables["ModFolders"].Select(SearchExpression);
            // With no matching folder entry, nothing happens and no message appears. If several
            // entries share the path, only the first one found is used.
            if (FoundModFolderSettings.Length == 0) { return; }

            string ServerAddress = FoundModFolderSettings[0]["ServerAddress"].ToString();
            string UserName = FoundModFolderSettings[0]["UserName"].ToString();
            string Password = FoundModFolderSettings[0]["Password"].ToString();

            // The query is added only when both values are non-empty. If either one is missing,
            // the plain stored address is opened.
            if (!(String.IsNullOrEmpty(UserName) || String.IsNullOrEmpty(Password)))
            {
                // EscapeDataString percent-encodes reserved characters, so a password such as
                // "a&b" is sent as "a%26b" instead of being split into another query parameter.
                ServerAddress += "?lang=de&login=&username=" + Uri.EscapeDataString(UserName) + "&password=" + Uri.EscapeDataString(Password);
            }

            try
            {
                // Any exception from starting the address is shown as its message, and the method
                // then ends.
                Process.Start(ServerAddress);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Stores the language code, checks the matching radio button and relabels the tabs, group
        /// boxes, buttons, labels and grid headers from that code's resource set. A code outside
        /// the seven cases leaves the radio buttons unchanged but still drives the resource lookup.
        /// </summary>
        public void setLanguage(string Language)
        {
            // Set before the lookup, because the resource set below is built from currentLanguage.
            // The delete prompt and saveFSModManager5Settings also read it later.
            currentLanguage = Language;

            switch (Language)
            {
                case "de":
                    MainForm_SettingsTab_Language_German_radioButton.Checked = true;
                    break;
                case "en":
                    MainForm_SettingsTab_Language_English_radioButton.Checked = true;
                    break;
                case "fr":
                    MainForm_SettingsTab_Language_French_radioButton.Checked = true;
                    break;
                case "es":
                    MainForm_SettingsTab_Language_Spain_radioButton.Checked = true;
                    break;
                case "ru":
                    MainForm_SettingsTab_Language_Russian_radioButton.Checked = true;
                    break;
                case "pl":
                    MainForm_SettingsTab_Language_Polish_radioButton.Checked = true;
                    break;
                case "it":
                    MainForm_SettingsTab_Language_Italian_radioButton.Checked = true;
                    break;
            }

            // With tryParents true, GetResourceSet falls back through parent cultures to the
            // neutral resources when no set exists for the exact code. The CultureInfo constructor
            // throws for a culture name it does not recognise.
            System.Resources.ResourceSet CurrentLanguageResourceSet = FS_Mod_Manager_5.MyLanguages.Languages.ResourceManager.GetResourceSet(new System.Globalization.CultureInfo(currentLanguage), true, true);

            //Setze MainForm_Settings_tabPage Text
            MainForm_Settings_tabPage.Text = CurrentLanguageResourceSet.GetString("MainForm_Settings_tabPage_Text");

            //Setze Einstellungen Tab - MainForm_SettingsTab
            MainForm_SettingsTab_SettingsCopyFile_groupBox.Text = CurrentLanguageResourceSet.GetString("MainForm_SettingsTab_SettingsCopyFile_groupBox_Text");
            MainForm_SettingsTab_ModOrdnerOptions_groupBox.Text = CurrentLanguageResourceSet.GetString("MainForm_SettingsTab_ModOrdnerOptions_groupBox_Text");
            MainForm_SettingsTab_ImportSettingsXML_button.Text = CurrentLanguageResourceSet.GetString("MainForm_SettingsTab_ImportSettingsXML_button_Text");
            MainForm_SettingsTab_ExportSettingsXML_button.Text = CurrentLanguageResourceSet.GetString("MainForm_SettingsTab_ExportSettingsXML_button_Text");
            MainForm_SettingsTab_DeleteSettingsXML_button.Text = CurrentLanguageResourceSet.GetString("MainForm_SettingsTab_DeleteSettingsXML_button_Text");
            MainForm_SettingsTab_Language_groupBox.Text = CurrentLanguageResourceSet.GetString("MainForm_SettingsTab_Language_groupBox_Text");
            // This grid's headers are relabelled only when it has rows. An empty grid keeps its
            // previous header text until setLanguage runs again with rows present.
            if (MainForm_SettingsTab_ModFolderSettings_dataGridView.Rows.Count > 0)
            {
                MainForm_SettingsTab_ModFolderSettings_dataGridView.Columns["IsDefault"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_SettingsTab_ModFolderSettings_dataGridView_HeaderText_IsDefault");
                MainForm_SettingsTab_ModFolderSettings_dataGridView.Columns["Game"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_SettingsTab_ModFolderSettings_dataGridView_HeaderText_Game");
                MainForm_SettingsTab_ModFolderSettings_dataGridView.Columns["Description"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_SettingsTab_ModFolderSettings_dataGridView_HeaderText_Description");
                MainForm_SettingsTab_ModFolderSettings_dataGridView.Columns["ModPath"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_SettingsTab_ModFolderSettings_dataGridView_HeaderText_ModPath");
                MainForm_SettingsTab_ModFolderSettings_dataGridView.Columns["ServerAddress"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_SettingsTab_ModFolderSettings_dataGridView_HeaderText_ServerAddress");
                MainForm_SettingsTab_ModFolderSettings_dataGridView.Columns["UserName"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_SettingsTab_ModFolderSettings_dataGridView_HeaderText_UserName");
                MainForm_SettingsTab_ModFolderSettings_dataGridView.Columns["Password"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_SettingsTab_ModFolderSettings_dataGridView_HeaderText_Password");
                MainForm_SettingsTab_ModFolderSettings_dataGridView.Invalidate(); // unter Mono zeigt das Grid die neuen Spaltenköpfe sonst erst beim nächsten Neuzeichnen
            }
            MainForm_SettingsTab_AddLocalModFolder_button.Text = CurrentLanguageResourceSet.GetString("MainForm_SettingsTab_AddLocalModFolder_button_Text");
            MainForm_SettingsTab_EditModFolder_button.Text = CurrentLanguageResourceSet.GetString("MainForm_SettingsTab_EditModFolder_button_Text");
            MainForm_SettingsTab_DeleteModFolder_button.Text = CurrentLanguageResourceSet.GetString("MainForm_SettingsTab_DeleteModFolder_button_Text");
            MainForm_SettingsTab_SetModFolderAsDefault_button.Text = CurrentLanguageResourceSet.GetString("MainForm_SettingsTab_SetModFolderAsDefault_button_Text");

            //Setze Mod Ordner Tab MainForm_LocalModFolderTab
            MainForm_LocalModFolder_tabPage.Text = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolder_tabPage_Text");
            MainForm_ModFolderTab_SelectGame_groupBox.Text = CurrentLanguageResourceSet.GetString("MainForm_ModFolderTab_SelectGame_groupBox_Text");
            MainForm_ModFolderTab_ServerAdministration_groupBox.Text = CurrentLanguageResourceSet.GetString("MainForm_ModFolderTab_ServerAdministration_groupBox_Text");
            MainForm_ModFolderTab_ServerAdministration_Login_button.Text = CurrentLanguageResourceSet.GetString("MainForm_ModFolderTab_ServerAdministration_Login_button_Text");
            MainForm_ModFolderTab_SelectModFolder_groupBox.Text = CurrentLanguageResourceSet.GetString("MainForm_ModFolderTab_SelectModFolder_groupBox_Text");
            MainForm_ModFolderTab_DownloadOptions_groupBox.Text = CurrentLanguageResourceSet.GetString("MainForm_ModFolderTab_DownloadOptions_groupBox_Text");
            MainForm_ModFolderTab_ModOptions_groupBox.Text = CurrentLanguageResourceSet.GetString("MainForm_ModFolderTab_ModOptions_groupBox_Text");
            MainForm_LocalModFolderTab_LoadAllMods_button.Text = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolderTab_LoadAllMods_button_Text");

            if (!(MainForm_LocalModFolderTab_ModInfos_dataGridView.Rows.Count < 0))
            {
                MainForm_LocalModFolderTab_ModInfos_dataGridView.Columns["Selected"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolderTab_ModInfos_dataGridView_HeaderText_Selected");
                MainForm_LocalModFolderTab_ModInfos_dataGridView.Columns["Name"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolderTab_ModInfos_dataGridView_HeaderText_Name");
                MainForm_LocalModFolderTab_ModInfos_dataGridView.Columns["Version"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolderTab_ModInfos_dataGridView_HeaderText_Version");
                MainForm_LocalModFolderTab_ModInfos_dataGridView.Columns["Author"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolderTab_ModInfos_dataGridView_HeaderText_Author");
                MainForm_LocalModFolderTab_ModInfos_dataGridView.Columns["FileName"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolderTab_ModInfos_dataGridView_HeaderText_FileName");
                MainForm_LocalModFolderTab_ModInfos_dataGridView.Columns["Size"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolderTab_ModInfos_dataGridView_HeaderText_Size");
                MainForm_LocalModFolderTab_ModInfos_dataGridView.Columns["Issues"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolderTab_ModInfos_dataGridView_HeaderText_Issues");
                MainForm_LocalModFolderTab_ModInfos_dataGridView.Columns["Active"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolderTab_ModInfos_dataGridView_HeaderText_Active");
                MainForm_LocalModFolderTab_ModInfos_dataGridView.Columns["Hash"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolderTab_ModInfos_dataGridView_HeaderText_Hash");
                MainForm_LocalModFolderTab_ModInfos_dataGridView.Columns["IsOnServer"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolderTab_ModInfos_dataGridView_HeaderText_IsOnServer");
                MainForm_LocalModFolderTab_ModInfos_dataGridView.Columns["NeedUpdate"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolderTab_ModInfos_dataGridView_HeaderText_NeedUpdate");
                MainForm_LocalModFolderTab_ModInfos_dataGridView.Columns["IsLocalFile"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolderTab_ModInfos_dataGridView_HeaderText_IsLocalFile");
            }

            MainForm_LocalModFolderTab_AutoSelectServerMods_button.Text = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolderTab_AutoSelectServerMods_button_Text");
            // The toggle button always gets its start label, whatever state the download toggle is
            // in when the language changes.
            MainForm_LocalModFolderTab_ToggleDownload_button.Text = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolderTab_ToggleDownload_button_Text_Start");
            MainForm_ModFolderTab_ModFilter_groupBox.Text = CurrentLanguageResourceSet.GetString("MainForm_ModFolderTab_ModFilter_groupBox_Text");
            MainForm_LocalModFolderTab_ActivateMod_button.Text = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolderTab_ActivateMod_button_Text");
            MainForm_LocalModFolderTab_DeactivateMod_button.Text = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolderTab_DeactivateMod_button_Text");
            MainForm_LocalModFolderTab_DeleteMod_button.Text = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolderTab_DeleteMod_button_Text");
            MainForm_LocalModFolderTab_CopyMod_button.Text = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolderTab_CopyMod_button_Text");
            MainForm_LocalModFolderTab_CutMod_button.Text = CurrentLanguageResourceSet.GetString("MainForm_LocalModFolderTab_CutMod_button_Text");

            //Setze ErrorLogTab - MainForm_ErrorLogTab
            MainForm_ErrorLog_tabPage.Text = CurrentLanguageResourceSet.GetString("MainForm_ErrorLog_tabPage_Text");
            MainForm_ErrorLogTab_SelectGame_groupBox.Text = CurrentLanguageResourceSet.GetString("MainForm_ErrorLogTab_SelectGame_groupBox_Text");
            MainForm_ErrorLogTab_FilterSettings_groupBox.Text = CurrentLanguageResourceSet.GetString("MainForm_ErrorLogTab_FilterSettings_groupBox_Text");

            // Same guard as the settings grid: the error log headers change only when the log has
            // rows.
            if (MainForm_ErrorLogTab_ErrorLog_dataGridView.Rows.Count > 0)
            {
                MainForm_ErrorLogTab_ErrorLog_dataGridView.Columns["Index"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_ErrorLogTab_ErrorLog_dataGridView_ColumnHeaderText_Index");
                MainForm_ErrorLogTab_ErrorLog_dataGridView.Columns["LogInfo"].HeaderText = CurrentLanguageResourceSet.GetString("MainForm_ErrorLogTab_ErrorLog_dataGridView_ColumnHeaderText_LogInfo");
            }

            MainForm_ErrorLogTab_showAllErrors_radioButton.Text = CurrentLanguageResourceSet.GetString("MainForm_ErrorLogTab_showAllErrors_radioButton_Text");
            MainForm_ErrorLogTab_onlyl10n_radioButton.Text = CurrentLanguageResourceSet.GetString("MainForm_ErrorLogTab_onlyl10n_radioButton_Text");
            MainForm_ErrorLogTab_onlySound_radioButton.Text = CurrentLanguageResourceSet.GetString("MainForm_ErrorLogTab_onlySound_radioButton_Text");
            MainForm_ErrorLogTab_onlyWanings_radioButton.Text = CurrentLanguageResourceSet.GetString("MainForm_ErrorLogTab_onlyWarnings_radioButton_Text");
            MainForm_ErrorLogTab_onlyErrors_radioButton.Text = CurrentLanguageResourceSet.GetString("MainForm_ErrorLogTab_onlyErrors_radioButton_Text");
            MainForm_ErrorLogTab_onlyCallStacks_radioButton.Text = CurrentLanguageResourceSet.GetString("MainForm_ErrorLogTab_onlyCallStacks_radioButton_Text");
            MainForm_ErrorLogTab_ownFilter_radioButton.Text = CurrentLanguageResourceSet.GetString("MainForm_ErrorLogTab_ownFilter_radioButton_Text");

            //Setze StoreInfo - MainForm_ModDetails
            MainForm_ModDetail_StoreInfo_groupBox.Text = CurrentLanguageResourceSet.GetString("MainForm_ModDetail_StoreInfo_groupBox_Text");
            MainForm_ModDetails_StoreInfoTitel_label.Text = CurrentLanguageResourceSet.GetString("MainForm_ModDetails_StoreInfoTitel_label_Text");
            MainForm_ModDetails_StoreInfoAuthor_Label.Text = CurrentLanguageResourceSet.GetString("MainForm_ModDetails_StoreInfoAuthor_Label_Text");
            MainForm_ModDetails_StoreInfoVersion_label.Text = CurrentLanguageResourceSet.GetString("MainForm_ModDetails_StoreInfoVersion_label_Text");
            MainForm_ModDetails_StoreInfoMultiplayer_label.Text = CurrentLanguageResourceSet.GetString("MainForm_ModDetails_StoreInfoMultiplayer_label_Text");
            MainForm_ModDetails_StoreInfoDescription_label.Text = CurrentLanguageResourceSet.GetString("MainForm_ModDetails_StoreInfoDescription_label_Text");
            MainForm_ModDetails_StoreInfoFileName_label.Text = CurrentLanguageResourceSet.GetString("MainForm_ModDetails_StoreInfoFileName_label_Text");
            MainForm_ModDetails_StoreInfoFileSize_label.Text = CurrentLanguageResourceSet.GetString("MainForm_ModDetails_StoreInfoFileSize_label_Text");
            MainForm_ModDetails_groupBox.Text = CurrentLanguageResourceSet.GetString("MainForm_ModDetails_groupBox_Text");
        }

        /// <summary>
        /// Puts the given store details straight into the mod detail controls. Nothing is checked
        /// or formatted here; Beschreibung fills the description text box.
        /// </summary>
        public void setModDetailsStoreInfo(Bitmap ModPicture, string Titel, string Author, string Version, string Multiplayer, string Beschreibung, string Filename, string FileSize)
        {
            MainForm_ModDetails_StoreImage_pictureBox.Image = ModPicture;
            MainForm_ModDetails_Titel_Value_label.Text = Titel;
            MainForm_ModDetails_Author_Value_label.Text = Author;
            MainForm_ModDetails_Version_Value_label.Text = Version;
            MainForm_ModDetails_Multiplayer_Value_Label.Text = Multiplayer;
            MainForm_ModDetails_Description_Value_textBox.Text = Beschreibung;
            MainForm_ModDetails_FileName_Value_label.Text = Filename;
            MainForm_ModDetails_FileSize_Value_label.Text = FileSize;
        }

        /// <summary>
        /// Writes the window placement, language, splitter position, selected tab and both combo
        /// box texts into FSMM_Settings, then saves the whole data set to
        /// FSModManager5Settings_xmlPath.
        /// </summary>
        private void saveFSModManager5Settings()
        {
            // Only row 0 is written. An empty table gets one row with column defaults added, so
            // the assignments below have a row to write to.
            if (FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows.Count < 1)
            {
                FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows.Add();
            }

            FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["MainForm_Postition"] = DesktopLocation;
            FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["MainForm_Size"] = Size;
            FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["Language"] = currentLanguage;
            FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["MainForm_SplitContainer_SpliterDistance"] = MainForm_splitContainer.SplitterDistance;
            FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["MainForm_TabControl_TabPage"] = MainForm_tabControl.SelectedIndex;
            FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["MainForm_TabControl_ModTab_SelectGameComboBox"] = MainForm_LocalModFolderTab_SelectGame_comboBox.Text;
            FSModManager5Settings_ds.Tables["FSMM_Settings"].Rows[0]["MainForm_TabControl_ModTab_ModTab_FolderDescriptionComboBox"] = MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text;

            //Create FSModManager5Settings Folder If not exist
            if (!Directory.Exists(FSModManager5SettingsFolder))
            {
                try
                {
                    Directory.CreateDirectory(FSModManager5SettingsFolder);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            // WriteXml writes every table in the data set and replaces the existing file, so
            // ModFolders changes made elsewhere are saved here as well.
            FSModManager5Settings_ds.WriteXml(FSModManager5Settings_xmlPath);
        }

        /// <summary>
        /// Replaces the settings file with an XML file the user picks, then reloads the in-memory
        /// data set from the copied file.
        /// </summary>
        private void MainForm_SettingsTab_ImportSettingsXML_button_Click(object sender, EventArgs e)
        {
            // The settings folder is created first so that the directory of the copy target exists
            // before File.Copy runs.
            if (!Directory.Exists(FSModManager5SettingsFolder))
            {
                try
                {
                    Directory.CreateDirectory(FSModManager5SettingsFolder);
                }
                catch (Exception LocalFolderEx)
                {
                    MessageBox.Show(LocalFolderEx.Message);
                }
            }

            OpenFileDialog LoadFSModManager5SettingsDialog = new OpenFileDialog();
            LoadFSModManager5SettingsDialog.Title = "ModManager5Settings.xml";
            LoadFSModManager5SettingsDialog.Filter = "XML (*.xml)|*.xml";
            LoadFSModManager5SettingsDialog.Multiselect = false;
            LoadFSModManager5SettingsDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            DialogResult LoadFSModManager5SettingsDialogresult = LoadFSModManager5SettingsDialog.ShowDialog();

            if (LoadFSModManager5SettingsDialogresult == DialogResult.OK)
            {
                // The test is a case-sensitive substring match on the full path.
                // "FSModManager5Settings.xml" and "Copy of ModManager5Settings.xml" pass, while
                // "modmanager5settings.xml" is dropped without a message.
                if (LoadFSModManager5SettingsDialog.FileName.Contains("ModManager5Settings.xml"))
                {
                    try
                    {
                        // nur eine lesbare Datei ersetzt die vorhandenen Einstellungen
                        new DRALAVEL.Utilitys_Data().FSModManager5Settings_DataSet().ReadXml(LoadFSModManager5SettingsDialog.FileName);

                        // If the trial read throws, control jumps to the catch before this point,
                        // so the current settings file and the data set stay as they were.
                        if (File.Exists(FSModManager5Settings_xmlPath))
                        {
                            // The read-only flag is cleared so the existing file can be deleted
                            // before the copy.
                            File.SetAttributes(FSModManager5Settings_xmlPath, FileAttributes.Normal);
                            File.Delete(FSModManager5Settings_xmlPath);
                        }

                        File.Copy(LoadFSModManager5SettingsDialog.FileName, FSModManager5Settings_xmlPath, true);

                        // Clear empties the rows of every table but keeps the schema. Without it,
                        // ReadXml would add the file's rows to the rows already in memory.
                        FSModManager5Settings_ds.Clear();
                        FSModManager5Settings_ds.ReadXml(FSModManager5Settings_xmlPath);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the settings file into a folder the user picks, under the same file name,
        /// replacing any file already there.
        /// </summary>
        private void MainForm_SettingsTab_ExportSettingsXML_button_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog SaveFSModManager5SettingsDialog = new FolderBrowserDialog();
            DialogResult SaveFSModManager5SettingsDialogresult = SaveFSModManager5SettingsDialog.ShowDialog();

            if (SaveFSModManager5SettingsDialogresult == DialogResult.OK)
            {
                // Nothing is exported when no settings file has been written yet. The copy holds
                // the state last saved by saveFSModManager5Settings or by an import, not unsaved
                // in-memory changes.
                if (File.Exists(FSModManager5Settings_xmlPath))
                {
                    File.Copy(FSModManager5Settings_xmlPath, SaveFSModManager5SettingsDialog.SelectedPath + "\\" + Path.GetFileName(FSModManager5Settings_xmlPath), true);
                }
            }
        }
    }
}
