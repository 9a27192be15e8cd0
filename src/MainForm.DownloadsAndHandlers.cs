/*
 * Downloads the mods listed on a game server's web page into the selected mod folder, and handles
 * the other events of the mod folder tab. LoadServerMods reads the server page, marks matching
 * local mods, adds server-only rows to LoadAllMods_DataTable and keeps the server file list in
 * ServerAndModInfo_ds. The toggle button narrows that list to the selected mods and starts a
 * chain: start_download fetches the first row, and DownloadFileCompleted renames the finished
 * file, removes that row and starts the next one until the list is empty. webex, currentFile and
 * the byte counters are shared by these steps, and progress goes to two bars with a remaining-time
 * estimate. The other handlers open Explorer, filter the list, copy or move mods, and delete the
 * settings or error-log file after a confirmation.
 */
using DRALAVEL;
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;
using System.ComponentModel;
using System.Net;
using HtmlAgilityPack;

namespace FS_Mod_Manager_5
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Raised by webex after each file of the chain. It also runs after CancelAsync, with
        /// e.Cancelled set, so cancelling and failing share the cleanup branch.
        /// </summary>
        private void DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            //Check if the download has been canceled by the user or has failed
            if (e.Cancelled || e.Error != null)
            {
                //Check if file from canceled download exists
                if (File.Exists(currentFile))
                {
                    // Only the partial ".incompleteDownload" file is removed, so a complete mod of
                    // the same name already in the folder is left as it was.
                    File.Delete(currentFile);
                }

                // With webex null, the next toggle click returns early until LoadServerMods
                // creates a new client.
                if (webex != null)
                    webex = null;

                if (client != null)
                    client = null;

                MainForm_LocalModFolderTab_overhallDownload_progressBar.Text = "00:00:00";
                MainForm_LocalModFolderTab_overhallDownload_progressBar.Value = 0;
                MainForm_LocalModFolderTab_CurrentDownload_progressBar.Value = 0;
                MainForm_LocalModFolderTab_CurrentDownload_progressBar.Text = "...";
                MainForm_LocalModFolderTab_ToggleDownload_button.Image = global::FS_Mod_Manager_5.Properties.Resources.Download;
                LoadAllModsFromFolder(MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text);
            }
            else
            {
                // BytesReceived starts again at zero for the next file, so the previous-value
                // counter must be reset, or DownloadProgressChanged would subtract the old file's
                // bytes from the total.
                temp_bytes_from_download = 0;
                //Check if local file exists with the same name (else it will be only add the new file)
                if (File.Exists(currentFile.Replace(".incompleteDownload", "")))
                {
                    // File.Delete fails on read-only files, so the attributes are cleared first to
                    // let an older copy of the mod be replaced.
                    File.SetAttributes(currentFile.Replace(".incompleteDownload", ""), FileAttributes.Normal);
                    File.Delete(currentFile.Replace(".incompleteDownload", ""));
                }

                // Drops the suffix to give the final name, for example
                // "Tractor.zip.incompleteDownload" becomes "Tractor.zip".
                File.Move(currentFile, currentFile.Replace(".incompleteDownload", ""));

                //Delete downloaded Row
                ServerAndModInfo_ds.Tables["ModInfos"].Rows[0].Delete();

                //To ceck it needs a new Download start or is complete
                if (ServerAndModInfo_ds.Tables["ModInfos"].Rows.Count > 0)
                {
                    // Each completion starts the next download, so the rows are fetched one after
                    // another and never at the same time; row 0 is always the next file. Deleting
                    // the row only shrinks Rows.Count because the rows are still in the Added
                    // state. After AcceptChanges, Delete would only mark them, and Rows[0] would
                    // point at the same row forever.
                    start_download(ServerAndModInfo_ds);
                }
                else
                {
                    webex = null;
                    client = null;
                    MainForm_LocalModFolderTab_overhallDownload_progressBar.Text = "00:00:00";
                    MainForm_LocalModFolderTab_overhallDownload_progressBar.Value = 0;
                    MainForm_LocalModFolderTab_CurrentDownload_progressBar.Value = 0;
                    MainForm_LocalModFolderTab_CurrentDownload_progressBar.Text = "Download Completed";
                    MainForm_LocalModFolderTab_ToggleDownload_button.Image = global::FS_Mod_Manager_5.Properties.Resources.Download;
                    MainForm_LocalModFolderTab_ModInfos_dataGridView.Refresh();

                    //Reload Mod Folder content
                    LoadAllModsFromFolder(MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text);

                    //Check all downloaded mods
                    MainForm_LocalModFolderTab_AutoSelectServerMods_button.PerformClick();

                }
            }
        }

        #region Server Mods

        /// <summary>
        /// Liest die Mods vom Webinterface des Servers, der beim Modordner eingetragen ist, und ergänzt damit die Modliste:
        /// IsOnServer, NeedUpdate (der Hash unterscheidet sich) und eine Zeile für jeden Mod, der nur auf dem Server liegt.
        /// Jede Zeile der Modliste des Servers: Name, Version, Autor, Link auf die Datei, Größe in Bytes, MD5 Hash.
        /// </summary>
        private async void LoadServerMods(string modPath)
        {
            // ServerAndModInfo_ds is cleared before any await, so the toggle button does nothing
            // until this load has finished and assigned a new list at the end.
            DataRow[] modFolder = FindModFolder(modPath);
            ServerAndModInfo_ds = null;

            if (modFolder.Length == 0 || String.IsNullOrEmpty(modFolder[0]["ServerAddress"].ToString()))
            {
                return;
            }

            string ServerAddress = modFolder[0]["ServerAddress"].ToString();
            string UserName = modFolder[0]["UserName"].ToString();
            string Password = modFolder[0]["Password"].ToString();

            // Each load creates a new client, and the download handlers are later attached to this
            // instance.
            webex = new WebClientEx();

            HtmlAgilityPack.HtmlDocument modsPage = new HtmlAgilityPack.HtmlDocument();
            try
            {
                if (!(String.IsNullOrEmpty(UserName) || String.IsNullOrEmpty(Password)))
                {
                    // The answer of the login request is thrown away. The mods page is then
                    // fetched with the same client instance.
                    await webex.DownloadStringTaskAsync(ServerAddress + "?lang=de&login=&username=" + Uri.EscapeDataString(UserName) + "&password=" + Uri.EscapeDataString(Password));
                }
                modsPage.LoadHtml(await webex.DownloadStringTaskAsync(ServerAddress));
            }
            catch (WebException ex)
            {
                // A failed request leaves ServerAndModInfo_ds null, so no download can start from
                // this server.
                MessageBox.Show(ex.Message);
                return;
            }

            DataSet serverAndModInfo = new DataSet();
            DataTable serverMods = serverAndModInfo.Tables.Add("ModInfos");
            serverMods.Columns.Add("FileName", typeof(string));
            serverMods.Columns.Add("DownloadLink", typeof(string));
            serverMods.Columns.Add("Size", typeof(double));

            // "//tr[td]" only takes rows that have data cells, so header rows made only of th
            // cells are skipped. SelectNodes returns null when nothing matches, which the ?? turns
            // into an empty loop.
            foreach (HtmlNode modRow in modsPage.DocumentNode.SelectNodes("//tr[td]") ?? Enumerable.Empty<HtmlNode>())
            {
                string[] cells = modRow.SelectNodes("td").Select(cell => HtmlEntity.DeEntitize(cell.InnerText).Trim()).ToArray();
                HtmlNode link = modRow.SelectSingleNode(".//a[@href]");
                // A row needs six cells, because the size is read from cell 4 and the hash from
                // cell 5. It also needs a link to give the file to download.
                if (cells.Length < 6 || link == null)
                {
                    continue;
                }

                // Relative links are resolved against the server address. The file name comes from
                // the unescaped path, so a link ending in "mods/My%20Mod.zip" gives "My Mod.zip".
                Uri downloadLink = new Uri(new Uri(ServerAddress), HtmlEntity.DeEntitize(link.GetAttributeValue("href", string.Empty)));
                string fileName = Path.GetFileName(Uri.UnescapeDataString(downloadLink.AbsolutePath));
                double size = double.Parse(cells[4], CultureInfo.InvariantCulture);
                serverMods.Rows.Add(fileName, downloadLink.AbsoluteUri, size);

                // Single quotes are doubled because the name sits inside a quoted literal of the
                // Select expression.
                DataRow[] localMod = LoadAllMods_DataTable.Select("FileName = '" + fileName.Replace("'", "''") + "'");
                if (localMod.Length > 0)
                {
                    localMod[0]["IsOnServer"] = true;
                    // Any difference between the hash text of the local row and the server's hash
                    // cell marks the mod for update.
                    localMod[0]["NeedUpdate"] = localMod[0]["Hash"].ToString() != cells[5];
                }
                else
                {
                    DataRow serverOnlyMod = LoadAllMods_DataTable.NewRow();
                    serverOnlyMod["Name"] = cells[0];
                    serverOnlyMod["Version"] = cells[1];
                    serverOnlyMod["Author"] = cells[2];
                    serverOnlyMod["FileName"] = fileName;
                    serverOnlyMod["Size"] = TryOpenAllLocalMods.SizeText(size);
                    serverOnlyMod["Hash"] = cells[5];
                    serverOnlyMod["IsOnServer"] = true;
                    serverOnlyMod["IsLocalFile"] = false;
                    LoadAllMods_DataTable.Rows.Add(serverOnlyMod);
                }
            }

            ServerAndModInfo_ds = serverAndModInfo;
        }

        /// <summary>
        /// Startet den Download der gewählten Mods des Servers, ein zweiter Klick bricht ihn ab.
        /// </summary>
        private void MainForm_LocalModFolderTab_ToggleDownload_button_Click(object sender, EventArgs e)
        {
            // A second click while a file is loading cancels it; cleanup then happens in
            // DownloadFileCompleted.
            if (webex != null && webex.IsBusy)
            {
                webex.CancelAsync();
                return;
            }

            if (ServerAndModInfo_ds == null || webex == null)
            {
                return;
            }

            // Clone copies only the schema, so the new list holds just the server mods whose row
            // in the mod list is selected.
            DataSet downloads = ServerAndModInfo_ds.Clone();
            foreach (DataRow serverMod in ServerAndModInfo_ds.Tables["ModInfos"].Rows)
            {
                if (LoadAllMods_DataTable.Select("Selected = true AND FileName = '" + serverMod["FileName"].ToString().Replace("'", "''") + "'").Length > 0)
                {
                    downloads.Tables["ModInfos"].ImportRow(serverMod);
                }
            }

            if (downloads.Tables["ModInfos"].Rows.Count > 0)
            {
                ServerAndModInfo_ds = downloads;
                // The sum of the server-reported sizes is the denominator of the overall bar and
                // of the time estimate. The cast is valid because there is at least one row here.
                TotalDownloadSize = (double)downloads.Tables["ModInfos"].Compute("Sum(Size)", string.Empty);
                total_downloaded_Bytes = 0;
                temp_bytes_from_download = 0;
                StartedDownloadStopwatch.Restart();
                // The handlers are attached to the client that LoadServerMods created, and only
                // here.
                webex.DownloadProgressChanged += DownloadProgressChanged;
                webex.DownloadFileCompleted += DownloadFileCompleted;
                MainForm_LocalModFolderTab_ToggleDownload_button.Image = global::FS_Mod_Manager_5.Properties.Resources.Download_Canceled;
                start_download(ServerAndModInfo_ds);
            }
        }

        /// <summary>
        /// Läd den ersten Mod der Liste als .incompleteDownload in den Modordner, DownloadFileCompleted macht mit dem nächsten weiter.
        /// </summary>
        private void start_download(DataSet serverAndModInfo)
        {
            // Precondition: the list has at least one row and webex is set. Both the toggle click
            // and DownloadFileCompleted check the row count before calling this.
            DataRow serverMod = serverAndModInfo.Tables["ModInfos"].Rows[0];
            // The file is written under a temporary suffix, so an unfinished download never has a
            // mod's final name in the folder.
            currentFile = MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text + "\\" + serverMod["FileName"] + ".incompleteDownload";
            MainForm_LocalModFolderTab_CurrentDownload_progressBar.Text = serverMod["FileName"].ToString();
            webex.DownloadFileAsync(new Uri(serverMod["DownloadLink"].ToString()), currentFile);
        }

        /// <summary>
        /// Fortschritt der Datei im oberen Balken, Gesamtfortschritt und Restzeit im unteren
        /// </summary>
        private void DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            // Only the bytes added since the last event are counted. For example, events of 40 and
            // 100 for a 100-byte file add 40 and then 60. After the reset, a first event of 30 for
            // the next file brings the total to 130.
            total_downloaded_Bytes += e.BytesReceived - temp_bytes_from_download;
            temp_bytes_from_download = e.BytesReceived;

            // Negative percentages are clamped to 0 so the bar is never given a negative value.
            MainForm_LocalModFolderTab_CurrentDownload_progressBar.Value = Math.Max(0, e.ProgressPercentage);
            if (total_downloaded_Bytes > 0)
            {
                // The value is capped at 100 because the bytes received can exceed the sizes
                // listed by the server.
                MainForm_LocalModFolderTab_overhallDownload_progressBar.Value = (int)Math.Min(100, total_downloaded_Bytes * 100 / TotalDownloadSize);
                // Remaining time is the elapsed time scaled by remaining over received bytes. With
                // 10 s elapsed and 130 of 390 bytes received, that is 10 × 260 / 130 = 20 s, shown
                // as "00:00:20". The "hh" format shows only the hours part below one day.
                double secondsLeft = StartedDownloadStopwatch.Elapsed.TotalSeconds * Math.Max(0, TotalDownloadSize - total_downloaded_Bytes) / total_downloaded_Bytes;
                MainForm_LocalModFolderTab_overhallDownload_progressBar.Text = TimeSpan.FromSeconds(secondsLeft).ToString(@"hh\:mm\:ss");
            }
        }

        #endregion Server Mods

        #region Handlers

        /// <summary>
        /// Handles the Click event of the MainForm_LocalModFolderTab_OpenFolder_pictureBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void MainForm_LocalModFolderTab_OpenFolder_pictureBox_Click(object sender, EventArgs e)
        {
            string myPath = MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text;
            string selectedMod = string.Empty;
            string myFile = string.Empty;
            string argument = string.Empty;

            if (Directory.Exists(myPath))
            {
                if (MainForm_LocalModFolderTab_ModInfos_dataGridView.Rows.Count > 0)
                {
                    // The file shown is the one in the row of the first selected cell. Explorer's
                    // "/select," argument opens the folder with that file highlighted.
                    selectedMod = MainForm_LocalModFolderTab_ModInfos_dataGridView["FileName", MainForm_LocalModFolderTab_ModInfos_dataGridView.SelectedCells[0].RowIndex].Value.ToString();
                    myFile = myPath + "\\" + selectedMod;
                    argument = "/select, \"" + myFile + "\"";
                    Process.Start("explorer.exe", argument);
                }
                else
                {
                    // With an empty list, the folder is just opened.
                    Process.Start("explorer.exe", myPath);
                }
            }
            else
            {
                MessageBox.Show("Verzeichnis Existiert nicht mehr.", "Hinweis", MessageBoxButtons.OK);
            }
        }

        private void GiantsUpdateWebSite_linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process process = new Process();
            process.StartInfo.FileName = "https://www.farming-simulator.com/updates.php?lang=de&country=de";
            // The shell has to open the web address in the default browser, since it is not an
            // executable file.
            process.StartInfo.UseShellExecute = true;
            process.Start();
        }

        private void MainForm_LocalModFolderTab_CopyMod_button_Click(object sender, EventArgs e)
        {
            CopyModFilesAsync(CopyFiles.CopyOrMove.copy);
        }
        private void MainForm_LocalModFolderTab_CutMod_button_Click(object sender, EventArgs e)
        {
            CopyModFilesAsync(CopyFiles.CopyOrMove.move);
        }

        /// <summary>
        /// Both copy and cut go through here and differ only in the mode passed on.
        /// </summary>
        private async void CopyModFilesAsync(CopyFiles.CopyOrMove CopyOrMoveTheMods)
        {
            MoveFilesToNewModFolder(CopyOrMoveTheMods);
        }

        private void ReportCopyFileProgress(int value)
        {
            // Sets the bar for the file being copied.
            MainForm_LocalModFolderTab_CurrentDownload_progressBar.Value = value;
        }

        private void ReportCopyFilesOverhallProgress(int value)
        {
            // A value of 100 or more means the whole copy is done, so both bars are reset instead
            // of being set.
            if (value >= 100)
            {
                MainForm_LocalModFolderTab_overhallDownload_progressBar.Text = "00:00:00";
                MainForm_LocalModFolderTab_overhallDownload_progressBar.Value = 0;
                MainForm_LocalModFolderTab_CurrentDownload_progressBar.Text = "Copy Completed";
                MainForm_LocalModFolderTab_CurrentDownload_progressBar.Value = 0;
            }
            else
            {
                MainForm_LocalModFolderTab_overhallDownload_progressBar.Value = value;
            }


        }

        private void ReportCopyCurrentFileName(string value)
        {
            MainForm_LocalModFolderTab_CurrentDownload_progressBar.Text = value;
        }



        /// <summary>
        /// The completion flag is not used. The server flag is cleared and the list is reloaded so
        /// that it shows the folder after the copy or move.
        /// </summary>
        private void ReportCopyProcessCompleted(bool value)
        {
            hasServerMods = false;
            LoadAllModsFromFolder(MainForm_ModFolderTab_SelectFolderDescription_comboBox.Text);
        }

        private void MainForm_ModFolderTab_SelectFolderDescription_comboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Changing the folder empties the mod list, the detail panel and the count.
            LoadAllMods_DataTable.Clear();
            MainForm_ModDetails_UC_flowLayoutPanel.Controls.Clear();
            setModDetailsStoreInfo(null, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
            MainForm_ModFolderTab_CountedMods_Label.Text = "...";
        }

        private void MainForm_ModFolderTab_ModFilter_textBox_TextChanged(object sender, EventArgs e)
        {

            if (MainForm_ModFolderTab_ModFilter_textBox.Text.Length > 0)
            {
                MainForm_ModFolderTab_ClearModFilter_pictureBox.Visible = true;

                // The text is escaped, so wildcard and quote characters typed by the user are
                // matched literally.
                string myFilterText = EscapeLikeValue(MainForm_ModFolderTab_ModFilter_textBox.Text);
                string myFilter = "1 = 1";
                myFilter = myFilter + " and FileName Like '%" + myFilterText + "%'";
                // AND binds tighter than OR, so the filter works as "FileName matches or Name
                // matches". For example, "50%" gives FileName Like '%50[%]%' or Name Like
                // '%50[%]%'.
                myFilter = myFilter + " or Name Like '%" + myFilterText + "%'";

                LoadAllMods_DataView.RowFilter = myFilter;

            }
            else
            {
                // An empty box puts this fixed filter back, and the clear button is hidden.
                LoadAllMods_DataView.RowFilter = "FileName Like '%*%'";
                MainForm_ModFolderTab_ClearModFilter_pictureBox.Visible = false;
            }


        }

        /// <summary>
        /// Escapes a text so it can be used as a value inside a LIKE expression of a RowFilter.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder escaped = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '[':
                    case ']':
                    case '%':
                    case '*':
                        // Wildcard and bracket characters are put in brackets so LIKE reads them
                        // as plain characters.
                        escaped.Append('[').Append(c).Append(']');
                        break;
                    case '\'':
                        // A quote is doubled because the value is placed inside a single-quoted
                        // literal. For example, "O'Brien*" becomes "O''Brien[*]".
                        escaped.Append("''");
                        break;
                    default:
                        escaped.Append(c);
                        break;
                }
            }
            return escaped.ToString();
        }

        private void MainForm_ModFolderTab_ClearModFilter_pictureBox_Click(object sender, EventArgs e)
        {
            // Clearing the text also runs TextChanged, which sets the same filter again and hides
            // the button.
            LoadAllMods_DataView.RowFilter = "FileName Like '%*%'";
            MainForm_ModFolderTab_ModFilter_textBox.Text = string.Empty;
        }

        private void MainForm_ModDetails_UC_flowLayoutPanel_Scroll(object sender, ScrollEventArgs e)
        {
            // Forces an immediate repaint of the panel after each scroll step.
            MainForm_ModDetails_UC_flowLayoutPanel.Refresh();
        }

        private void MainForm_splitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // The whole form is repainted after the splitter moves.
            this.Refresh();
        }

        private void MainForm_SettingsTab_DeleteSettingsXML_button_Click(object sender, EventArgs e)
        {
            // The confirmation text is taken from the language resources of the current language
            // and falls back to parent cultures.
            System.Resources.ResourceSet resourceSet = FS_Mod_Manager_5.MyLanguages.Languages.ResourceManager.GetResourceSet(new System.Globalization.CultureInfo(currentLanguage), true, true);

            DialogResult dialogResult = MessageBox.Show(resourceSet.GetString("QuestionRealyDeleteSelectedFile"), string.Empty, MessageBoxButtons.YesNo);
            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                // Nothing happens if the file is already gone. Deletion runs only after a Yes
                // answer.
                if (File.Exists(FSModManager5Settings_xmlPath))
                {
                    //Lese rechte setzen (sonst kanns nicht gelöscht werden)
                    File.SetAttributes(FSModManager5Settings_xmlPath, FileAttributes.Normal);
                    File.Delete(FSModManager5Settings_xmlPath);
                }
            }
        }

        private void MainForm_ErrorLogTab_ClearErrorLogFile_pictureBox_Click(object sender, EventArgs e)
        {
            System.Resources.ResourceSet resourceSet = FS_Mod_Manager_5.MyLanguages.Languages.ResourceManager.GetResourceSet(new System.Globalization.CultureInfo(currentLanguage), true, true);

            DialogResult dialogResult = MessageBox.Show(resourceSet.GetString("QuestionRealyDeleteSelectedFile"), string.Empty, MessageBoxButtons.YesNo);
            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                string myErrorLogPath = string.Empty;
                // The game choice selects the log path. If neither game matches, the path stays
                // empty, File.Exists returns false and nothing is deleted, but the log is still
                // reloaded.
                if (MainForm_ErrorLogTab_SelectGame_comboBox.Text == Utilitys.whichGame.FarmingSimulator2015.ToString())
                {
                    myErrorLogPath = Utilitys.FS15_ErrorLog_Path;
                }
                if (MainForm_ErrorLogTab_SelectGame_comboBox.Text == Utilitys.whichGame.FarmingSimulator2017.ToString())
                {
                    myErrorLogPath = Utilitys.FS17_ErrorLog_Path;
                }

                if (File.Exists(myErrorLogPath))
                {
                    //Lese rechte setzen (sonst kanns nicht gelöscht werden)
                    File.SetAttributes(myErrorLogPath, FileAttributes.Normal);
                    // The log is deleted and then created again empty, so the log file still
                    // exists when the tab reloads it.
                    File.Delete(myErrorLogPath);

                    //file löschen und leere wieder erstellen
                    using (var errorLogFile = File.Create(myErrorLogPath))
                    {
                    }
                }


                LoadErrorLogAsync();
            }
        }
        #endregion Handlers

        /// <summary>
        /// Releases the designer's component container when disposing, then runs the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
