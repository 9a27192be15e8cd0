using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FS_Mod_Manager_5.Tests
{
    /// <summary>The game's error log tab.</summary>
    public class ErrorLogTests
    {
        private const string Log = "Application: Farming Simulator\n"
                                 + "Error: Running LUA method 'update'.\n"
                                 + "C:/mods/FS_Tractor/tractor.lua(12) : attempt to index a nil value\n"
                                 + "LUA call stack:\n"
                                 + "  C:/mods/FS_Tractor/tractor.lua (12) : update\n"
                                 + "\tC:/mods/FS_Tractor/main.lua (3)\n"
                                 + "Warning: missing l10n entry 'input_TRACTOR'\n"
                                 + "Error: Can't load sound file 'tractor.ogg'\n"
                                 + "\n"
                                 + "Loading savegame finished\n";

        private static string WriteLog(string game, string text)
        {
            // The game folder under App.MyGames may not exist yet, so it is created before the log
            // is written.
            string log = Path.Combine(App.MyGames, game, "log.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(log));
            File.WriteAllText(log, text);
            return log;
        }

        private static DataGridView LoadLog(App app, string game)
        {
            app.Start();
            app.SelectTab("MainForm_ErrorLog_tabPage");
            app.Choose("MainForm_ErrorLogTab_SelectGame_comboBox", game);
            app.Click("MainForm_ErrorLogTab_LoadErrorLogFile_pictureBox");
            DataGridView grid = app.Find<DataGridView>("MainForm_ErrorLogTab_ErrorLog_dataGridView");
            // The grid fills after the click has returned, so the test polls for rows instead of
            // reading the grid at once.
            app.WaitFor(() => grid.Rows.Count > 0, "the log");
            return grid;
        }

        private static string[] Shown(DataGridView grid)
        {
            // Joins index and text so each assertion checks both the line number and the content.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Index"].Value + " " + r.Cells["LogInfo"].Value).ToArray();
        }

        [Theory]
        [InlineData("FarmingSimulator2015")]
        [InlineData("FarmingSimulator2017")]
        public void LoadsTheEntriesOfTheLogAndFiltersThem(string game)
        {
            App.Run(app =>
            {
                WriteLog(game, Log);
                DataGridView grid = LoadLog(app, game);
                Assert.Equal(7, grid.Rows.Count);
                // After loading, the progress bar stays visible and full.
                Assert.Equal(100, app.Find<ProgressBar>("MainForm_ErrorLogTab_LoadLogFileProgress_textProgressBar").Value);
                Assert.True(app.Find<ProgressBar>("MainForm_ErrorLogTab_LoadLogFileProgress_textProgressBar").Visible);

                app.Find<RadioButton>("MainForm_ErrorLogTab_onlyCallStacks_radioButton").Checked = true;
                // The call-stack row drops the leading spaces and tab of the stack lines and joins
                // them with Environment.NewLine.
                Assert.Equal(new[] { "4 LUA call stack:\r\nC:/mods/FS_Tractor/tractor.lua (12) : update\r\nC:/mods/FS_Tractor/main.lua (3)".Replace("\r\n", System.Environment.NewLine) }, Shown(grid));
                app.Find<RadioButton>("MainForm_ErrorLogTab_onlyErrors_radioButton").Checked = true;
                Assert.Equal(new[] { "2 Error: Running LUA method 'update'.", "8 Error: Can't load sound file 'tractor.ogg'" }, Shown(grid));
                app.Find<RadioButton>("MainForm_ErrorLogTab_onlyWanings_radioButton").Checked = true;
                Assert.Equal(new[] { "7 Warning: missing l10n entry 'input_TRACTOR'" }, Shown(grid));
                // The l10n filter matches the same warning line as the warnings filter.
                app.Find<RadioButton>("MainForm_ErrorLogTab_onlyl10n_radioButton").Checked = true;
                Assert.Equal(new[] { "7 Warning: missing l10n entry 'input_TRACTOR'" }, Shown(grid));
                app.Find<RadioButton>("MainForm_ErrorLogTab_onlySound_radioButton").Checked = true;
                Assert.Equal(new[] { "8 Error: Can't load sound file 'tractor.ogg'" }, Shown(grid));

                app.Find<RadioButton>("MainForm_ErrorLogTab_ownFilter_radioButton").Checked = true;
                app.Find<TextBox>("MainForm_ErrorLogTab_ownFilter_textBox").Text = "'update'";
                Assert.Equal(new[] { "2 Error: Running LUA method 'update'." }, Shown(grid));
                // A lone brace matches no line, so the grid is empty.
                app.Find<TextBox>("MainForm_ErrorLogTab_ownFilter_textBox").Text = "{";
                Assert.Empty(Shown(grid));
                // Clearing the own filter brings back all seven rows and hides the clear button.
                app.Click("MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox");
                Assert.Equal(7, grid.Rows.Count);
                Assert.False(app.Find<PictureBox>("MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox").Visible);

                app.Find<RadioButton>("MainForm_ErrorLogTab_showAllErrors_radioButton").Checked = true;
                Assert.Equal(7, grid.Rows.Count);
            });
        }

        [Fact]
        public void ClearsTheLogFileAfterTheQuestion()
        {
            App.Run(app =>
            {
                string log = WriteLog("FarmingSimulator2015", Log);
                DataGridView grid = LoadLog(app, "FarmingSimulator2015");

                // The answer is queued before the click that opens the question.
                app.Answer(App.Press("Yes"));
                app.Click("MainForm_ErrorLogTab_ClearErrorLogFile_pictureBox");
                app.WaitFor(() => grid.Rows.Count == 0, "the empty log");
                // FileInfo.Length throws for a missing file, so this also proves the log is
                // emptied, not deleted.
                Assert.Equal(0, new FileInfo(log).Length);
            });
        }

        [Fact]
        public void ChangingTheGameEmptiesTheList()
        {
            App.Run(app =>
            {
                WriteLog("FarmingSimulator2015", Log);
                DataGridView grid = LoadLog(app, "FarmingSimulator2015");

                // No log exists for the 2017 game; switching the game alone must empty the grid
                // and reset the progress bar.
                app.Choose("MainForm_ErrorLogTab_SelectGame_comboBox", "FarmingSimulator2017");
                Assert.Equal(0, grid.Rows.Count);
                Assert.Equal(0, app.Find<ProgressBar>("MainForm_ErrorLogTab_LoadLogFileProgress_textProgressBar").Value);
            });
        }
    }
}
