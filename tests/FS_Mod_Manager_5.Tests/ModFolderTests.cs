/*
 * Tests for the mod tab. Each test builds a mod folder through the App helpers, starts the main
 * form and loads that folder. It then drives buttons, the grid's Selected cells and dialog
 * answers, and checks both the files on disk and the rows of the mod table. Every test starts from
 * the same fixed mix of entries laid out by ModFolder, and Tick marks grid rows by file name
 * before a button acts on them. Dialog answers are registered with app.Answer before the click
 * that opens the dialog. Actions that change the folder reload the mod table, so tests wait for a
 * new table or row before asserting.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Xunit;

namespace FS_Mod_Manager_5.Tests
{
    /// <summary>Loading a mod folder and acting on its mods (mod tab).</summary>
    public class ModFolderTests
    {
        /// <summary>
        /// Game names used for mod folder rows, folder names and theory data, so a theory runs once
        /// per game.
        /// </summary>
        private const string FS15 = "FarmingSimulator2015";
        private const string FS17 = "FarmingSimulator2017";

        /// <summary>A folder with a good mod, a deactivated one, one with a broken and one without modDesc.xml.</summary>
        private static string ModFolder(App app, string game)
        {
            // The folder name is "Mods" plus the game, so FS15 gives "ModsFarmingSimulator2015"
            // under the test root.
            string folder = app.AddModFolder(game, "Mods" + game);
            App.WriteMod(folder, "Tractor.zip", "modDesc.xml", App.ModDesc("Tractor", "1.2"));
            App.WriteMod(folder, "Trailer.deactivated", "modDesc.xml", App.ModDesc("Trailer"));
            // The title element is never closed, so this modDesc.xml cannot be parsed; tests
            // expect ModDescError true and a non-empty Issues text for it.
            App.WriteMod(folder, "Broken.zip", "modDesc.xml", "<modDesc><title>");
            // This archive holds no modDesc.xml at all; its Issues text is expected to name that
            // file.
            App.WriteMod(folder, "NoDesc.zip", "readme.txt", "no modDesc here");
            // A plain file that is not an archive; the expected list in LoadsEveryModOfTheFolder
            // leaves it out.
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "not a mod");
            return folder;
        }

        /// <summary>
        /// Sets Selected on every grid row, true where the row's FileName is one of fileNames and
        /// false otherwise, so ticks from an earlier call are cleared. Called with no names, it
        /// unticks every row.
        /// </summary>
        private static void Tick(App app, params string[] fileNames)
        {
            DataGridView grid = app.Find<DataGridView>("MainForm_LocalModFolderTab_ModInfos_dataGridView");
            foreach (DataGridViewRow row in grid.Rows)
            {
                row.Cells["Selected"].Value = fileNames.Contains(row.Cells["FileName"].Value.ToString());
            }
        }

        [Theory]
        [InlineData(FS15)]
        [InlineData(FS17)]
        public void LoadsEveryModOfTheFolder(string game)
        {
            App.Run(app =>
            {
                string folder = ModFolder(app, game);
                // The upper-case extension checks that ".ZIP" is loaded like ".zip"; with it the
                // folder holds six entries that count as mods.
                App.WriteMod(folder, "Tank.ZIP", "modDesc.xml", App.ModDesc("Tank"));
                app.Start();
                DataTable mods;
                // Copying.zip is held open for writing with FileShare.None for the whole load, so
                // the loader cannot read it. It must still be listed, but with ModDescError true.
                using (new FileStream(Path.Combine(folder, "Copying.zip"), FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    mods = app.LoadFolder(game, folder);
                }

                // Rows come out sorted by file name and notes.txt is absent. The six names here
                // match the "6 Mods" label checked below.
                Assert.Equal(new[] { "Broken.zip", "Copying.zip", "NoDesc.zip", "Tank.ZIP", "Tractor.zip", "Trailer.deactivated" }, mods.Rows.Cast<DataRow>().Select(r => r["FileName"]));
                // Name, Version and Author come from the modDesc.xml written by App.ModDesc for
                // "Tractor" with version "1.2".
                DataRow tractor = app.Mod("Tractor.zip");
                Assert.Equal("Tractor DE", tractor["Name"]);
                Assert.Equal("1.2", tractor["Version"]);
                Assert.Equal("DRALAVEL", tractor["Author"]);
                Assert.False((bool)tractor["ModDescError"]);
                using (MD5 md5 = MD5.Create())
                {
                    // Hash must be the MD5 of the whole file as lower-case hex without dashes,
                    // which is 32 characters.
                    Assert.Equal(BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(Path.Combine(folder, "Tractor.zip")))).Replace("-", "").ToLowerInvariant(), tractor["Hash"]);
                }
                // The name is read from inside a deactivated archive as well, not only from .zip
                // files.
                Assert.Equal("Trailer DE", app.Mod("Trailer.deactivated")["Name"]);

                Assert.True((bool)app.Mod("Broken.zip")["ModDescError"]);
                Assert.NotEmpty(app.Mod("Broken.zip")["Issues"].ToString());
                Assert.Contains("modDesc.xml", app.Mod("NoDesc.zip")["Issues"].ToString());
                Assert.True((bool)app.Mod("Copying.zip")["ModDescError"]);

                Assert.Equal("6 Mods", app.Find<Label>("MainForm_ModFolderTab_CountedMods_Label").Text);
                // After a finished load, the current progress bar stands at 100.
                Assert.Equal(100, app.Find<ProgressBar>("MainForm_LocalModFolderTab_CurrentDownload_progressBar").Value);

                DataGridView grid = app.Find<DataGridView>("MainForm_LocalModFolderTab_ModInfos_dataGridView");
                grid.Refresh();
                // In the sorted order, row 0 is Broken.zip (a modDesc error) and row 5 is
                // Trailer.deactivated. The grid is refreshed before their row colours are read.
                Assert.Equal(Color.IndianRed, grid.Rows[0].DefaultCellStyle.BackColor);
                Assert.Equal(Color.Orange, grid.Rows[5].DefaultCellStyle.BackColor);
            });
        }

        [Fact]
        public void FiltersByTextAndClearsTheFilter()
        {
            App.Run(app =>
            {
                string folder = ModFolder(app, FS15);
                app.Start();
                app.LoadFolder(FS15, folder);
                DataGridView grid = app.Find<DataGridView>("MainForm_LocalModFolderTab_ModInfos_dataGridView");

                // "trac" matches only Tractor.zip even though the name starts with a capital T;
                // Trailer does not contain "trac".
                app.Find<TextBox>("MainForm_ModFolderTab_ModFilter_textBox").Text = "trac";
                Assert.Equal(new[] { "Tractor.zip" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FileName"].Value));
                // '[', 'x' and '%' include characters that are special in a LIKE pattern. The
                // filter must not throw on them and must match nothing here.
                app.Find<TextBox>("MainForm_ModFolderTab_ModFilter_textBox").Text = "[x%";
                Assert.Empty(grid.Rows.Cast<DataGridViewRow>());

                // The clear button is visible while the filter box holds text.
                Assert.True(app.Find<PictureBox>("MainForm_ModFolderTab_ClearModFilter_pictureBox").Visible);
                app.Click("MainForm_ModFolderTab_ClearModFilter_pictureBox");
                // Four rows come back: Tractor, Trailer, Broken and NoDesc. notes.txt is never
                // listed.
                Assert.Equal(4, grid.Rows.Count);
                Assert.Equal(string.Empty, app.Find<TextBox>("MainForm_ModFolderTab_ModFilter_textBox").Text);
            });
        }

        [Fact]
        public void DeactivatesAndActivatesTheSelectedMods()
        {
            App.Run(app =>
            {
                string folder = ModFolder(app, FS15);
                app.Start();
                app.LoadFolder(FS15, folder);

                Tick(app, "Tractor.zip");
                app.Click("MainForm_LocalModFolderTab_DeactivateMod_button");
                // Deactivating renames Tractor.zip to Tractor.deactivated and reloads the table,
                // so the test waits for the new row instead of asserting at once.
                app.WaitFor(() => app.ModTable().Select("FileName = 'Tractor.deactivated'").Length == 1, "the deactivated mod");
                Assert.True(File.Exists(Path.Combine(folder, "Tractor.deactivated")));
                // Trailer, which was not ticked and is already deactivated, is left as it is.
                Assert.True(File.Exists(Path.Combine(folder, "Trailer.deactivated")));

                Tick(app, "Trailer.deactivated");
                app.Click("MainForm_LocalModFolderTab_ActivateMod_button");
                // Activating renames Trailer.deactivated back to Trailer.zip.
                app.WaitFor(() => app.ModTable().Select("FileName = 'Trailer.zip'").Length == 1, "the activated mod");
                Assert.True(File.Exists(Path.Combine(folder, "Trailer.zip")));
                Assert.True(File.Exists(Path.Combine(folder, "Tractor.deactivated")));

                // the mod is there active too: activating says why it cannot and keeps both files
                File.Copy(Path.Combine(folder, "Tractor.deactivated"), Path.Combine(folder, "Tractor.zip"));
                // The folder is reloaded so the grid shows both Tractor files before one of them
                // is ticked.
                app.LoadFolder(FS15, folder);
                Tick(app, "Tractor.deactivated");
                string message = null;
                // The message box is captured and closed with OK, so the click returns.
                app.Answer(dialog => { message = App.MessageText(dialog); App.Press("OK")(dialog); });
                app.Click("MainForm_LocalModFolderTab_ActivateMod_button");
                Assert.NotEmpty(message);
                Assert.True(File.Exists(Path.Combine(folder, "Tractor.deactivated")));
                Assert.True(File.Exists(Path.Combine(folder, "Tractor.zip")));
            });
        }

        /// <summary>
        /// The folder holds four mods. Two are ticked, so after the delete two rows remain (NoDesc
        /// and Trailer).
        /// </summary>
        [Fact]
        public void DeletesTheSelectedModsOnlyAfterTheQuestion()
        {
            App.Run(app =>
            {
                string folder = ModFolder(app, FS15);
                app.Start();
                app.LoadFolder(FS15, folder);
                Tick(app, "Tractor.zip", "Broken.zip");

                string question = null;
                // The first question is answered No: nothing may be deleted.
                app.Answer(dialog => { question = App.MessageText(dialog); App.Press("No")(dialog); });
                app.Click("MainForm_LocalModFolderTab_DeleteMod_button");
                Assert.Equal("Sollen die gewählten Mods wirklich gelöscht werden?", question);
                Assert.True(File.Exists(Path.Combine(folder, "Tractor.zip")));

                app.Answer(App.Press("Yes"));
                app.Click("MainForm_LocalModFolderTab_DeleteMod_button");
                // The second delete is confirmed with Yes, and the test waits until the reloaded
                // table has shrunk from four rows to two.
                app.WaitFor(() => app.ModTable().Rows.Count == 2, "the list without the deleted mods");
                Assert.False(File.Exists(Path.Combine(folder, "Tractor.zip")));
                Assert.False(File.Exists(Path.Combine(folder, "Broken.zip")));
                Assert.True(File.Exists(Path.Combine(folder, "Trailer.deactivated")));
            });
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CopiesOrMovesTheSelectedModsIntoAnotherFolder(bool move)
        {
            App.Run(app =>
            {
                string folder = ModFolder(app, FS17);
                // The target is a plain directory, not a registered mod folder; the copy is
                // expected to register it afterwards.
                string target = Path.Combine(app.Root, "Target");
                Directory.CreateDirectory(target);
                // The target already holds a Tractor.zip with the text "old", so copying raises an
                // overwrite question, answered Yes below.
                File.WriteAllText(Path.Combine(target, "Tractor.zip"), "old");
                app.Start();
                DataTable mods = app.LoadFolder(FS17, folder);
                Tick(app, "Tractor.zip", "Trailer.deactivated");

                // The first answer picks the target in the folder dialog and the second confirms
                // the overwrite.
                app.Answer(App.ChooseFolder(target));
                app.Answer(App.Press("Yes"));
                app.Click(move ? "MainForm_LocalModFolderTab_CutMod_button" : "MainForm_LocalModFolderTab_CopyMod_button");
                // The folder is reloaded into a new DataTable, so the wait compares references
                // with the table taken before the click.
                app.WaitFor(() => app.ModTable() != mods, "the folder reloaded after the copy");
                Assert.Equal("Copy Completed", app.Find<ProgressBar>("MainForm_LocalModFolderTab_CurrentDownload_progressBar").Text);

                // When copying, the target's Tractor.zip must now have the source's length, which
                // shows "old" was overwritten.
                Assert.Equal(File.ReadAllBytes(Path.Combine(target, "Tractor.zip")).Length, new FileInfo(Path.Combine(move ? target : folder, "Tractor.zip")).Length);
                Assert.True(File.Exists(Path.Combine(target, "Trailer.deactivated")));
                // The source file stays only when copying; moving removes it.
                Assert.Equal(!move, File.Exists(Path.Combine(folder, "Tractor.zip")));
                // Broken.zip was not ticked and stays in place.
                Assert.True(File.Exists(Path.Combine(folder, "Broken.zip")));
                // No file with the .incompleteCopy extension is left in the target.
                Assert.Empty(Directory.GetFiles(target, "*.incompleteCopy"));

                // The new target is added to the settings with the source folder's game, FS17.
                DataRow[] added = app.Settings().Tables["ModFolders"].Select("ModPath = '" + target + "'");
                Assert.Equal(FS17, added.Single()["Game"]);

                // into the folder itself, which the folder dialog offers first: overwriting keeps the mod
                byte[] broken = File.ReadAllBytes(Path.Combine(folder, "Broken.zip"));
                // The current table is taken again so the next wait sees the following reload.
                mods = app.ModTable();
                Tick(app, "Broken.zip");
                // OK accepts the folder the dialog offers, then Yes confirms overwriting. The
                // bytes of Broken.zip must come out unchanged.
                app.Answer(App.Press("OK"));
                app.Answer(App.Press("Yes"));
                app.Click(move ? "MainForm_LocalModFolderTab_CutMod_button" : "MainForm_LocalModFolderTab_CopyMod_button");
                app.WaitFor(() => app.ModTable() != mods, "the folder reloaded after the copy into itself");
                Assert.Equal(broken, File.ReadAllBytes(Path.Combine(folder, "Broken.zip")));
            });
        }

        [Fact]
        public void KeepsTheFilesInTheTargetFolderWhenOverwritingIsRefused()
        {
            App.Run(app =>
            {
                string folder = ModFolder(app, FS15);
                // This time the target is already a registered mod folder.
                string target = app.AddModFolder(FS15, "Target");
                File.WriteAllText(Path.Combine(target, "Tractor.zip"), "old");
                app.Start();
                DataTable mods = app.LoadFolder(FS15, folder);
                Tick(app, "Tractor.zip", "Trailer.deactivated");

                app.Answer(App.ChooseFolder(target));
                // Refusing the overwrite skips only the conflicting file: Tractor.zip keeps "old"
                // while Trailer.deactivated is still copied.
                app.Answer(App.Press("No"));
                app.Click("MainForm_LocalModFolderTab_CopyMod_button");
                app.WaitFor(() => app.ModTable() != mods, "the folder reloaded after the copy");
                Assert.Equal("Copy Completed", app.Find<ProgressBar>("MainForm_LocalModFolderTab_CurrentDownload_progressBar").Text);

                Assert.Equal("old", File.ReadAllText(Path.Combine(target, "Tractor.zip")));
                Assert.True(File.Exists(Path.Combine(target, "Trailer.deactivated")));
                // Copying into a folder that is already registered must not add a second settings
                // row for it.
                Assert.Single(app.Settings().Tables["ModFolders"].Select("ModPath = '" + target + "'"));
            });
        }

        [Fact]
        public void OpensTheFolderAtTheSelectedMod()
        {
            App.Run(app =>
            {
                string folder = ModFolder(app, FS15);
                // The log is deleted first so the wait below reacts only to a new Explorer call.
                File.Delete(App.ExplorerLog);
                app.Start();
                app.LoadFolder(FS15, folder);

                app.Click("MainForm_LocalModFolderTab_OpenFolder_pictureBox");
                app.WaitFor(() => File.Exists(App.ExplorerLog), "Explorer");
                // With nothing ticked, Explorer is expected to select Broken.zip, the first row of
                // the sorted list.
                Assert.Equal("explorer.exe /select, " + folder + "\\Broken.zip", File.ReadAllText(App.ExplorerLog).Trim());
            });
        }

        [Fact]
        public void ShowsInWhichSavegamesEachModIsUsed()
        {
            App.Run(app =>
            {
                string folder = ModFolder(app, FS15);
                string game = Path.Combine(App.MyGames, FS15);
                // Each array names a savegame directory followed by the mods it uses: savegame1
                // uses Tractor, and savegame2 uses Tractor and Trailer.
                foreach (var savegame in new[] { new[] { "savegame1", "Tractor" }, new[] { "savegame2", "Tractor", "Trailer" } })
                {
                    Directory.CreateDirectory(Path.Combine(game, savegame[0]));
                    // Each mod element names its mod by file name without extension. Trailer is
                    // matched even though its file is Trailer.deactivated.
                    File.WriteAllText(Path.Combine(game, savegame[0], "careerSavegame.xml"),
                                      "<careerSavegame>" + string.Concat(savegame.Skip(1).Select(mod => "<mod modName=\"" + mod + "\" title=\"x\" version=\"1.0\" required=\"true\"/>")) + "</careerSavegame>");
                }
                // savegame3 has no careerSavegame.xml and appears in no Active value.
                Directory.CreateDirectory(Path.Combine(game, "savegame3"));
                app.Start();
                app.LoadFolder(FS15, folder);

                // Active lists the savegames that use the mod, joined by ", " in name order.
                Assert.Equal("savegame1, savegame2", app.Mod("Tractor.zip")["Active"]);
                Assert.Equal("savegame2", app.Mod("Trailer.deactivated")["Active"]);
                // A mod used by no savegame gets an empty Active value.
                Assert.Equal(string.Empty, app.Mod("Broken.zip")["Active"].ToString());
            });
        }
    }
}
