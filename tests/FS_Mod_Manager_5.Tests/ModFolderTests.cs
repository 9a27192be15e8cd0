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
        private const string FS15 = "FarmingSimulator2015";
        private const string FS17 = "FarmingSimulator2017";

        /// <summary>A folder with a good mod, a deactivated one, one with a broken and one without modDesc.xml.</summary>
        private static string ModFolder(App app, string game)
        {
            string folder = app.AddModFolder(game, "Mods" + game);
            App.WriteMod(folder, "Tractor.zip", "modDesc.xml", App.ModDesc("Tractor", "1.2"));
            App.WriteMod(folder, "Trailer.deactivated", "modDesc.xml", App.ModDesc("Trailer"));
            App.WriteMod(folder, "Broken.zip", "modDesc.xml", "<modDesc><title>");
            App.WriteMod(folder, "NoDesc.zip", "readme.txt", "no modDesc here");
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "not a mod");
            return folder;
        }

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
                app.Start();
                DataTable mods = app.LoadFolder(game, folder);

                Assert.Equal(new[] { "Broken.zip", "NoDesc.zip", "Tractor.zip", "Trailer.deactivated" }, mods.Rows.Cast<DataRow>().Select(r => r["FileName"]));
                DataRow tractor = app.Mod("Tractor.zip");
                Assert.Equal("Tractor DE", tractor["Name"]);
                Assert.Equal("1.2", tractor["Version"]);
                Assert.Equal("DRALAVEL", tractor["Author"]);
                Assert.False((bool)tractor["ModDescError"]);
                using (MD5 md5 = MD5.Create())
                {
                    Assert.Equal(BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(Path.Combine(folder, "Tractor.zip")))).Replace("-", "").ToLowerInvariant(), tractor["Hash"]);
                }
                Assert.Equal("Trailer DE", app.Mod("Trailer.deactivated")["Name"]);

                Assert.True((bool)app.Mod("Broken.zip")["ModDescError"]);
                Assert.NotEmpty(app.Mod("Broken.zip")["Issues"].ToString());
                Assert.Contains("modDesc.xml", app.Mod("NoDesc.zip")["Issues"].ToString());

                Assert.Equal("4 Mods", app.Find<Label>("MainForm_ModFolderTab_CountedMods_Label").Text);
                Assert.Equal(100, app.Find<ProgressBar>("MainForm_LocalModFolderTab_CurrentDownload_progressBar").Value);

                DataGridView grid = app.Find<DataGridView>("MainForm_LocalModFolderTab_ModInfos_dataGridView");
                grid.Refresh();
                Assert.Equal(Color.IndianRed, grid.Rows[0].DefaultCellStyle.BackColor);
                Assert.Equal(Color.Orange, grid.Rows[3].DefaultCellStyle.BackColor);
            });
        }
    }
}
