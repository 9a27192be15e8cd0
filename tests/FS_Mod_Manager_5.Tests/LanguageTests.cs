using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using FS_Mod_Manager_5.MyLanguages;
using Xunit;

namespace FS_Mod_Manager_5.Tests
{
    /// <summary>The window's texts in the seven languages.</summary>
    public class LanguageTests
    {
        /// <summary>
        /// The order must match the radio button and tab text arrays below, since one index is used
        /// for all three.
        /// </summary>
        private static readonly string[] Codes = { "de", "en", "fr", "es", "ru", "pl", "it" };

        private static string Text(string language, string key)
        {
            // Parent fallback is on here, so a text missing in a language would come from the
            // neutral resources.
            return Languages.ResourceManager.GetResourceSet(new CultureInfo(language), true, true).GetString(key);
        }

        [Fact]
        public void EveryLanguageHasEveryText()
        {
            // The neutral resources hold the German texts. Fallback is off, so only keys defined
            // in each culture's own file are counted.
            ResourceSet german = Languages.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, false);
            string[] keys = german.Cast<DictionaryEntry>().Select(e => (string)e.Key).OrderBy(k => k).ToArray();
            // Adding or removing a text changes this count. Every translation must then match it.
            Assert.Equal(92, keys.Length);
            foreach (string language in Codes.Skip(1))
            {
                ResourceSet translated = Languages.ResourceManager.GetResourceSet(new CultureInfo(language), true, false);
                Assert.Equal(keys, translated.Cast<DictionaryEntry>().Select(e => (string)e.Key).OrderBy(k => k));
                // If a translation only copied the German file, this tab text would stay the same
                // and fail here.
                Assert.NotEqual(german.GetString("MainForm_Settings_tabPage_Text"), translated.GetString("MainForm_Settings_tabPage_Text"));
            }
        }

        [Fact]
        public void TheLanguageButtonsRelabelTheWindowAndItsDialogs()
        {
            App.Run(app =>
            {
                string folder = app.AddModFolder("FarmingSimulator2015", "Mods");
                App.WriteMod(folder, "Tractor.zip", "modDesc.xml", App.ModDesc("Tractor"));
                Directory.CreateDirectory(Path.Combine(App.MyGames, "FarmingSimulator2015"));
                // A one-line log and a loaded mod folder fill both grids before their headers are
                // relabelled.
                File.WriteAllText(Path.Combine(App.MyGames, "FarmingSimulator2015", "log.txt"), "Error: x\n");
                app.Start();
                app.LoadFolder("FarmingSimulator2015", folder);
                app.SelectTab("MainForm_ErrorLog_tabPage");
                app.Click("MainForm_ErrorLogTab_LoadErrorLogFile_pictureBox");
                app.WaitFor(() => app.Find<DataGridView>("MainForm_ErrorLogTab_ErrorLog_dataGridView").Rows.Count == 1, "the log");
                app.SelectTab("MainForm_Settings_tabPage");

                string[] radioButtons = { "German", "English", "French", "Spain", "Russian", "Polish", "Italian" };
                string[] settings = { "Einstellungen", "Settings", "Paramètres", "Ajustes", "Настройки", "Ustawienia", "Impostazioni" };
                // The window starts in German. Going from Italian down makes the first click a
                // real change and ends with the switch back to German.
                for (int i = 6; i >= 0; i--)
                {
                    string language = Codes[i];
                    app.Find<RadioButton>("MainForm_SettingsTab_Language_" + radioButtons[i] + "_radioButton").Checked = true;

                    Assert.Equal(settings[i], app.Find<TabPage>("MainForm_Settings_tabPage").Text);
                    foreach (string control in new[] { "MainForm_LocalModFolder_tabPage", "MainForm_ErrorLog_tabPage", "MainForm_SettingsTab_Language_groupBox",
                                                       "MainForm_ModFolderTab_ModOptions_groupBox", "MainForm_SettingsTab_AddLocalModFolder_button",
                                                       "MainForm_LocalModFolderTab_DeleteMod_button", "MainForm_ErrorLogTab_ownFilter_radioButton",
                                                       "MainForm_ModDetails_StoreInfoTitel_label", "MainForm_ModDetails_StoreInfoFileSize_label" })
                    {
                        Assert.Equal(Text(language, control + "_Text"), app.Find<Control>(control).Text);
                    }
                    // This control's name and its resource key are spelled differently, so it
                    // cannot be checked in the loop above.
                    Assert.Equal(Text(language, "MainForm_ErrorLogTab_onlyWarnings_radioButton_Text"), app.Find<RadioButton>("MainForm_ErrorLogTab_onlyWanings_radioButton").Text);
                    Assert.Equal(Text(language, "MainForm_LocalModFolderTab_ModInfos_dataGridView_HeaderText_FileName"),
                                 app.Find<DataGridView>("MainForm_LocalModFolderTab_ModInfos_dataGridView").Columns["FileName"].HeaderText);
                    Assert.Equal(Text(language, "MainForm_SettingsTab_ModFolderSettings_dataGridView_HeaderText_ModPath"),
                                 app.Find<DataGridView>("MainForm_SettingsTab_ModFolderSettings_dataGridView").Columns["ModPath"].HeaderText);
                    Assert.Equal(Text(language, "MainForm_ErrorLogTab_ErrorLog_dataGridView_ColumnHeaderText_LogInfo"),
                                 app.Find<DataGridView>("MainForm_ErrorLogTab_ErrorLog_dataGridView").Columns["LogInfo"].HeaderText);

                    foreach (string button in new[] { "MainForm_SettingsTab_AddLocalModFolder_button", "MainForm_SettingsTab_EditModFolder_button" })
                    {
                        string title = null;
                        // The dialog is closed right after its title is read, so the next click
                        // finds the main window free.
                        app.Answer(dialog => { title = dialog.Controls.Find("AddModFolderForm_SelectGame_groupBox", true)[0].Text; dialog.Close(); });
                        app.Click(button);
                        Assert.Equal(Text(language, "AddModFolderForm_SelectGame_groupBox_Text"), title);
                    }

                    string question = null;
                    // Answering No keeps the settings file for the remaining languages.
                    app.Answer(dialog => { question = App.MessageText(dialog); App.Press("No")(dialog); });
                    app.Click("MainForm_SettingsTab_DeleteSettingsXML_button");
                    Assert.Equal(Text(language, "QuestionRealyDeleteSelectedFile"), question);
                }
            });
        }
    }
}
