/*
 * Tests the start of the main form and the settings tab. SelectFolderRow makes a folder the
 * settings grid's current row, so the edit, default and delete buttons act on it. In finds one
 * control by name in a dialog, searching nested controls too. Several tests close the form and
 * call app.Start again to check what the settings file carries over. Dialogs are answered through
 * callbacks registered before the click that opens them.
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FS_Mod_Manager_5.UserForms;
using Xunit;

namespace FS_Mod_Manager_5.Tests
{
    /// <summary>The start of the program and the settings tab: mod folders, default folder, settings file.</summary>
    public class SettingsTests
    {
        private const string FS15 = "FarmingSimulator2015";
        private const string FS17 = "FarmingSimulator2017";

        private static void SelectFolderRow(App app, string modPath)
        {
            DataGridView grid = app.Find<DataGridView>("MainForm_SettingsTab_ModFolderSettings_dataGridView");
            // First throws if no row has that path. Setting CurrentCell makes that row the one the
            // settings buttons act on.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["ModPath"].Value == modPath).Cells["ModPath"];
        }

        private static T In<T>(Form dialog, string name) where T : Control
        {
            // Controls.Find with true also searches nested containers; Single throws unless
            // exactly one control has the name.
            return (T)dialog.Controls.Find(name, true).Single();
        }

        [Fact]
        public void StartsWithTheVersionInTheTitleAndThreeTabs()
        {
            App.Run(app =>
            {
                app.Start();
                // The title carries the program version, and the tab titles are German by default.
                Assert.Equal("FS Mod Manager - v5.9.7.0", app.Form.Text);
                Assert.Equal(new[] { "Einstellungen", "Mod Anzeige", "Spiel Fehler Log" }, app.Find<TabControl>("MainForm_tabControl").TabPages.Cast<TabPage>().Select(t => t.Text));
                // Starting opens no dialog.
                Assert.Equal(0, app.OpenDialogs);
            });
        }

        [Fact]
        public void ClosingSavesTheWindowAndTheNextStartBringsItBack()
        {
            App.Run(app =>
            {
                app.AddModFolder(FS15, "A");
                string c = app.AddModFolder(FS17, "C");
                app.Start();
                // Each of the following settings is changed before closing and checked again after
                // the restart.
                app.Find<RadioButton>("MainForm_SettingsTab_Language_English_radioButton").Checked = true;
                app.Form.DesktopLocation = new Point(30, 40);
                app.Form.Size = new Size(1500, 720);
                app.SelectTab("MainForm_LocalModFolder_tabPage");
                app.Find<ComboBox>("MainForm_LocalModFolderTab_SelectGame_comboBox").Text = FS17;
                app.Find<ComboBox>("MainForm_ModFolderTab_SelectFolderDescription_comboBox").Text = c;
                int splitter = app.Find<SplitContainer>("MainForm_splitContainer").SplitterDistance;
                // Closing the form writes the settings file.
                app.Form.Close();
                Assert.True(File.Exists(app.SettingsXml));

                app.Start();
                Assert.Equal(new Point(30, 40), app.Form.DesktopLocation);
                Assert.Equal(new Size(1500, 720), app.Form.Size);
                Assert.True(app.Find<RadioButton>("MainForm_SettingsTab_Language_English_radioButton").Checked);
                // The second start uses the saved English language, so the mod tab is titled
                // "Mods".
                Assert.Equal("Mods", app.Find<TabPage>("MainForm_LocalModFolder_tabPage").Text);
                Assert.Equal(1, app.Find<TabControl>("MainForm_tabControl").SelectedIndex);
                Assert.Equal(splitter, app.Find<SplitContainer>("MainForm_splitContainer").SplitterDistance);
                Assert.Equal(FS17, app.Find<ComboBox>("MainForm_LocalModFolderTab_SelectGame_comboBox").Text);
                Assert.Equal(c, app.Find<ComboBox>("MainForm_ModFolderTab_SelectFolderDescription_comboBox").Text);
            });
        }

        [Fact]
        public void AddsEditsAndDeletesAModFolder()
        {
            App.Run(app =>
            {
                string folder = Path.Combine(app.Root, "NewMods");
                Directory.CreateDirectory(folder);
                app.Start();

                // no mod folder yet: nothing to edit, to make the default or to delete
                app.Click("MainForm_SettingsTab_EditModFolder_button");
                app.Click("MainForm_SettingsTab_SetModFolderAsDefault_button");
                app.Click("MainForm_SettingsTab_DeleteModFolder_button");
                Assert.Equal(0, app.OpenDialogs);

                bool refused = false;
                // Handles the add dialog: the game is chosen and the folder button opens a folder
                // browser, which is answered by the ChooseFolder callback registered next. Saving
                // without a description must leave the dialog open; after a description is set,
                // saving closes it.
                app.Answer(dialog =>
                {
                    In<ComboBox>(dialog, "AddModFolderForm_SelectGame_comboBox").Text = FS17;
                    In<Button>(dialog, "AddModFolderForm_SelectFolder_button").PerformClick();
                    Assert.Equal(folder, In<TextBox>(dialog, "AddModFolderForm_ModPath_textBox").Text);
                    In<Button>(dialog, "AddModFolderForm_Save_button").PerformClick();
                    refused = dialog.Visible;
                    In<TextBox>(dialog, "AddModFolderForm_Description_textBox").Text = "Neue Mods";
                    In<Button>(dialog, "AddModFolderForm_Save_button").PerformClick();
                });
                app.Answer(App.ChooseFolder(folder));
                app.Click("MainForm_SettingsTab_AddLocalModFolder_button");
                Assert.True(refused, "saved without a description");
                DataRow added = app.Settings().Tables["ModFolders"].Rows.Cast<DataRow>().Single();
                // The new row holds IsDefault false, the game, the description and the path, and
                // empty strings in the three remaining columns.
                Assert.Equal(new object[] { false, FS17, "Neue Mods", folder, "", "", "" }, added.ItemArray);

                SelectFolderRow(app, folder);
                // The edit dialog opens filled from the selected row; the description and server
                // address are changed.
                app.Answer(dialog =>
                {
                    Assert.Equal(FS17, In<ComboBox>(dialog, "AddModFolderForm_SelectGame_comboBox").Text);
                    Assert.Equal("Neue Mods", In<TextBox>(dialog, "AddModFolderForm_Description_textBox").Text);
                    In<TextBox>(dialog, "AddModFolderForm_Description_textBox").Text = "Server Mods";
                    In<TextBox>(dialog, "AddModFolderForm_ServerAddress_textBox").Text = "http://127.0.0.1:8080/mods.html";
                    In<Button>(dialog, "AddModFolderForm_Save_button").PerformClick();
                });
                app.Click("MainForm_SettingsTab_EditModFolder_button");
                DataRow edited = app.Settings().Tables["ModFolders"].Rows.Cast<DataRow>().Single();
                Assert.Equal("Server Mods", edited["Description"]);
                Assert.Equal("http://127.0.0.1:8080/mods.html", edited["ServerAddress"]);

                string question = null;
                app.Answer(dialog => { question = App.MessageText(dialog); App.Press("Yes")(dialog); });
                app.Click("MainForm_SettingsTab_DeleteModFolder_button");
                // The question starts with the folder path, followed by two line breaks.
                Assert.Equal(folder + "\r\n\r\nSoll dieser Mod Ordner wirklich aus der Liste gelöscht werden?", question);
                Assert.Empty(app.Settings().Tables["ModFolders"].Rows);
                // Removing a folder from the list leaves the directory on disk.
                Assert.True(Directory.Exists(folder));
            });
        }

        [Fact]
        public void RefusesServerDataWithOnlyAUserName()
        {
            App.Run(app =>
            {
                DataSet settings = app.Settings();
                // The dialog is built directly on the settings DataSet, which it writes into, and
                // shown modeless so the test can operate it.
                using (AddModFolderForm dialog = new AddModFolderForm(ref settings, "de"))
                {
                    dialog.Show();
                    In<ComboBox>(dialog, "AddModFolderForm_SelectGame_comboBox").Text = FS15;
                    In<TextBox>(dialog, "AddModFolderForm_Description_textBox").Text = "Mods";
                    In<TextBox>(dialog, "AddModFolderForm_ModPath_textBox").Text = app.Root;
                    In<TextBox>(dialog, "AddModFolderForm_ServerAddress_textBox").Text = "http://127.0.0.1:8080/mods.html";
                    In<TextBox>(dialog, "AddModFolderForm_UserName_textBox").Text = "admin";
                    In<Button>(dialog, "AddModFolderForm_Save_button").PerformClick();
                    // A server address with a user name but no password is not saved.
                    Assert.Empty(settings.Tables["ModFolders"].Rows);

                    In<TextBox>(dialog, "AddModFolderForm_Password_textBox").Text = "secret";
                    In<Button>(dialog, "AddModFolderForm_Save_button").PerformClick();
                    // Once the password is also set, the row is saved with the user name.
                    Assert.Equal("admin", settings.Tables["ModFolders"].Rows[0]["UserName"]);
                }
            });
        }

        [Fact]
        public void SetsOneDefaultFolderPerGameAndLoadsItAtStart()
        {
            App.Run(app =>
            {
                string a = app.AddModFolder(FS15, "A");
                string b = app.AddModFolder(FS15, "B");
                // C is FS17's default from the start.
                app.AddModFolder(FS17, "C", isDefault: true);
                App.WriteMod(b, "Tractor.zip", "modDesc.xml", App.ModDesc("Tractor"));
                app.Start();

                SelectFolderRow(app, b);
                app.Click("MainForm_SettingsTab_SetModFolderAsDefault_button");
                // Making B the default clears A, which has the same game, but leaves C, which
                // belongs to another game, as default.
                Assert.Equal(new[] { false, true, true }, app.Settings().Tables["ModFolders"].Rows.Cast<DataRow>().Select(r => (bool)r["IsDefault"]));
                DataGridView grid = app.Find<DataGridView>("MainForm_SettingsTab_ModFolderSettings_dataGridView");
                grid.Refresh();
                // The default folder's row is painted PaleGreen and the others White.
                Assert.Equal(Color.PaleGreen, grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ModPath"].Value == b).DefaultCellStyle.BackColor);
                Assert.Equal(Color.White, grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ModPath"].Value == a).DefaultCellStyle.BackColor);
                app.Form.Close();

                app.Start();
                // After the restart, the default folder B is selected and its single mod is loaded
                // without a click.
                Assert.Equal(b, app.Find<ComboBox>("MainForm_ModFolderTab_SelectFolderDescription_comboBox").Text);
                app.WaitFor(() => app.Find<Label>("MainForm_ModFolderTab_CountedMods_Label").Text == "1 Mods", "the default folder's mods");

                app.SelectTab("MainForm_LocalModFolder_tabPage");
                app.Find<ComboBox>("MainForm_ModFolderTab_SelectFolderDescription_comboBox").Text = a;
                // The picture box on the mod tab makes the selected folder the default: A becomes
                // default, B is cleared and C keeps its flag.
                app.Click("MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox");
                Assert.Equal(new[] { true, false, true }, app.Settings().Tables["ModFolders"].Rows.Cast<DataRow>().Select(r => (bool)r["IsDefault"]));
            });
        }

        [Fact]
        public void ExportsDeletesAndImportsTheSettingsFile()
        {
            App.Run(app =>
            {
                string folder = app.AddModFolder(FS15, "A");
                string export = Path.Combine(app.Root, "Export");
                Directory.CreateDirectory(export);
                // The root element is never closed, so this settings file cannot be read.
                string unreadable = Path.Combine(app.Root, "Unreadable", "ModManager5Settings.xml");
                Directory.CreateDirectory(Path.GetDirectoryName(unreadable));
                File.WriteAllText(unreadable, "<FSModManager5Settings>");
                app.Start();

                // an unreadable file is refused with its error and replaces nothing
                app.Answer(App.ChooseFile(unreadable));
                app.Answer(App.Press("OK"));
                app.Click("MainForm_SettingsTab_ImportSettingsXML_button");
                // The failed import changes neither the settings nor the grid.
                Assert.Equal(folder, app.Settings().Tables["ModFolders"].Rows[0]["ModPath"]);
                Assert.Equal(folder, app.Find<DataGridView>("MainForm_SettingsTab_ModFolderSettings_dataGridView").Rows[0].Cells["ModPath"].Value);

                app.Answer(App.ChooseFolder(export));
                app.Click("MainForm_SettingsTab_ExportSettingsXML_button");
                // The export writes a copy with the same content under the same file name.
                Assert.Equal(File.ReadAllText(app.SettingsXml), File.ReadAllText(Path.Combine(export, "ModManager5Settings.xml")));

                // Deleting asks first: No keeps the settings file and Yes removes it.
                app.Answer(App.Press("No"));
                app.Click("MainForm_SettingsTab_DeleteSettingsXML_button");
                Assert.True(File.Exists(app.SettingsXml));
                app.Answer(App.Press("Yes"));
                app.Click("MainForm_SettingsTab_DeleteSettingsXML_button");
                Assert.False(File.Exists(app.SettingsXml));

                // Importing the exported copy restores the settings file and fills the grid again.
                app.Answer(App.ChooseFile(Path.Combine(export, "ModManager5Settings.xml")));
                app.Click("MainForm_SettingsTab_ImportSettingsXML_button");
                Assert.True(File.Exists(app.SettingsXml));
                Assert.Equal(folder, app.Find<DataGridView>("MainForm_SettingsTab_ModFolderSettings_dataGridView").Rows[0].Cells["ModPath"].Value);
            });
        }

        [Fact]
        public void ChoosingAGameShowsOnlyItsModFolders()
        {
            App.Run(app =>
            {
                string a = app.AddModFolder(FS15, "A");
                string c = app.AddModFolder(FS17, "C");
                string d = app.AddModFolder(FS17, "D");
                app.Start();
                app.SelectTab("MainForm_LocalModFolder_tabPage");
                ComboBox folders = app.Find<ComboBox>("MainForm_ModFolderTab_SelectFolderDescription_comboBox");

                app.Find<ComboBox>("MainForm_LocalModFolderTab_SelectGame_comboBox").Text = FS17;
                // The folder box lists only the chosen game's folders, in the order they were
                // added.
                Assert.Equal(new[] { c, d }, folders.Items.Cast<DataRowView>().Select(r => r["ModPath"]));
                app.Find<ComboBox>("MainForm_LocalModFolderTab_SelectGame_comboBox").Text = FS15;
                Assert.Equal(new[] { a }, folders.Items.Cast<DataRowView>().Select(r => r["ModPath"]));
            });
        }
    }
}
