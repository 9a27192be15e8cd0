using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FS_Mod_Manager_5.UserControls;
using Xunit;

namespace FS_Mod_Manager_5.Tests
{
    /// <summary>Store info and content of the selected mod.</summary>
    public class ModDetailsTests
    {
        private const string FS15 = "FarmingSimulator2015";
        private const string FS17 = "FarmingSimulator2017";
        /// <summary>
        /// The same .dds bytes serve as the mod icon and the tractor's store picture.
        /// </summary>
        private static readonly byte[] Dds = File.ReadAllBytes(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Data", "icon.dds"));

        private static byte[] Png()
        {
            using (Bitmap picture = new Bitmap(8, 4))
            using (MemoryStream png = new MemoryStream())
            {
                picture.Save(png, ImageFormat.Png);
                return png.ToArray();
            }
        }

        /// <summary>Store data of a tractor (.dds picture) and a trailer (.png picture); FS15 names the picture in an attribute.</summary>
        private static string[] StoreData(string game)
        {
            // FS15 names the picture in an attribute, FS17 in the element text.
            string image = game == FS15 ? "<image active=\"{0}\"/>" : "<image>{0}</image>";
            return new[]
            {
                "<name><en>Tractor 100</en><de>Traktor 100</de></name>" + string.Format(image, "store_tractor.dds")
                + "<price>50000</price><dailyUpkeep>50</dailyUpkeep><category>tractors</category><specs><power>100</power><maxSpeed>40</maxSpeed></specs>"
                + "<functions><function><en>Pulls</en><de>Zieht</de></function><function>Drives</function></functions>",
                "<name>Trailer 8t</name>" + string.Format(image, "store_trailer.png")
                + "<price>9000</price><specs><capacity>8000</capacity><neededPower>60</neededPower><workingWidth>3</workingWidth><combination xmlFilename=\"tractor.xml\"/></specs>",
            };
        }

        private static string WriteModWithItems(string folder, string game, string fileName, params string[] storeItems)
        {
            // FS15 inlines each item's store data in modDesc.xml. FS17 lists only a reference to
            // item<i>.xml, which is written as a separate file below.
            string[] items = storeItems.Select((data, i) => game == FS15 ? "<storeItem>" + data + "<xmlFilename>item" + i + ".xml</xmlFilename></storeItem>" : "<storeItem xmlFilename=\"item" + i + ".xml\"/>").ToArray();
            object[] entries = { "modDesc.xml", App.ModDesc("Tractor", "1.3", "<iconFilename>icon.dds</iconFilename><storeItems>" + string.Concat(items) + "</storeItems>"),
                                 "icon.dds", Dds, "store_tractor.dds", Dds, "store_trailer.png", Png(), "broken.dds", new byte[] { 1, 2, 3 } };
            if (game == FS17)
            {
                // Only data that starts with <name> is wrapped into a vehicle file. Any other data
                // is written raw, so unreadable item files can be built.
                entries = entries.Concat(storeItems.SelectMany((data, i) => new object[] { "item" + i + ".xml", data.StartsWith("<name>") ? "<vehicle><storeData>" + data + "</storeData></vehicle>" : data })).ToArray();
            }
            return App.WriteMod(folder, fileName, entries);
        }

        private static void SelectMod(App app, string fileName)
        {
            DataGridView grid = app.Find<DataGridView>("MainForm_LocalModFolderTab_ModInfos_dataGridView");
            // Moving the current cell selects the mod, and Pump lets the selection handlers run
            // before the test reads the details.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["FileName"].Value == fileName).Cells["Name"];
            app.Pump();
        }

        private static string[][] Rows(Control item)
        {
            // Each details row is a label/value pair.
            return ((DataGridView)item.Controls.Find("dataGridView1", true)[0]).Rows.Cast<DataGridViewRow>().Select(r => new[] { (string)r.Cells[0].Value, (string)r.Cells[1].Value }).ToArray();
        }

        [Theory]
        [InlineData(FS15)]
        [InlineData(FS17)]
        public void ShowsTheStoreInfoAndTheStoreItemsOfTheSelectedMod(string game)
        {
            App.Run(app =>
            {
                string folder = app.AddModFolder(game, "Mods");
                string mod = WriteModWithItems(folder, game, "Tractor.zip", StoreData(game));
                app.Start();
                app.LoadFolder(game, folder);
                SelectMod(app, "Tractor.zip");

                // The .dds picture is expected at 32x16 here and below, while the .png item keeps
                // its 8x4 size.
                Assert.Equal(new Size(32, 16), app.Find<PictureBox>("MainForm_ModDetails_StoreImage_pictureBox").Image.Size);
                // File size is bytes / 1048576 with two decimals; for example, 1572864 bytes give
                // "1.50 MB". Take(4) keeps title, author, version and multiplayer, and the
                // description sits in a text box between them and the file labels.
                Assert.Equal(new[] { "Tractor DE", "DRALAVEL", "1.3", "true", "Über Tractor", "Tractor.zip", ((double)new FileInfo(mod).Length / 1048576).ToString("0.00") + " MB" },
                             new[] { "Titel", "Author", "Version", "Multiplayer", "FileName", "FileSize" }.Select(label => app.Find<Label>("MainForm_ModDetails_" + label + "_Value_" + (label == "Multiplayer" ? "Label" : "label")).Text)
                                 .Take(4).Concat(new[] { app.Find<TextBox>("MainForm_ModDetails_Description_Value_textBox").Text })
                                 .Concat(new[] { "FileName", "FileSize" }.Select(label => app.Find<Label>("MainForm_ModDetails_" + label + "_Value_label").Text)));

                UC_ModDetails[] items = app.Find<FlowLayoutPanel>("MainForm_ModDetails_UC_flowLayoutPanel").Controls.OfType<UC_ModDetails>().ToArray();
                Assert.Equal(2, items.Length);
                Assert.Equal(new Size(32, 16), ((PictureBox)items[0].Controls.Find("pictureBox", true)[0]).Image.Size);
                // Labels are German, the default language. The name takes the <de> text. Functions
                // are joined with ", ", using the German text where one exists and the plain text
                // otherwise. maxSpeed gets no row.
                Assert.Equal(new[] { new[] { "Name", "Traktor 100" }, new[] { "Kategorie", "tractors" }, new[] { "Preis", "50000" }, new[] { "Tageskosten", "50" },
                                     new[] { "Leistung", "100" }, new[] { "Funktion", "Zieht, Drives" } }, Rows(items[0]));
                Assert.Equal(new Size(8, 4), ((PictureBox)items[1].Controls.Find("pictureBox", true)[0]).Image.Size);
                // Row order is fixed by the display, not by the order of the specs in the XML.
                Assert.Equal(new[] { new[] { "Name", "Trailer 8t" }, new[] { "Kombinationen", "tractor.xml" }, new[] { "Preis", "9000" }, new[] { "Arbeitsbreite", "3" },
                                     new[] { "Benötigte Leistung", "60" }, new[] { "Kapazität", "8000" } }, Rows(items[1]));
                // Each item shows the XML file name it came from.
                Assert.Equal("item0.xml", items[0].Controls.Find("FileName_label", true)[0].Text);
            });
        }

        [Fact]
        public void ShowsAnErrorBesideTheGoodItemForAStoreItemThatCannotBeRead()
        {
            App.Run(app =>
            {
                string folder = app.AddModFolder(FS17, "Mods");
                // item0 is valid. item1 is not well-formed XML, item2 has no storeData, and item3
                // points at a picture that cannot be read.
                WriteModWithItems(folder, FS17, "Tractor.zip", StoreData(FS17)[0], "broken <storeData>", "<vehicle/>", "<name>Tank</name><image>broken.dds</image>");
                app.Start();
                app.LoadFolder(FS17, folder);
                SelectMod(app, "Tractor.zip");

                Control[] items = app.Find<FlowLayoutPanel>("MainForm_ModDetails_UC_flowLayoutPanel").Controls.Cast<Control>().ToArray();
                Assert.IsType<UC_ModDetails>(items[0]);
                // Each bad item gets its own error control, in file order after the good one. The
                // error control's label is named Filename_label.
                Assert.Equal(new[] { "item1.xml", "item2.xml", "item3.xml" }, items.Skip(1).Select(error => Assert.IsType<UC_ModDetails_Error>(error).Controls.Find("Filename_label", true)[0].Text));
                Assert.All(items.Skip(1), error => Assert.NotEmpty(error.Controls.Find("ErrorMassege_textBox", true)[0].Text));
                // Failing items do not stop the mod's own store info from showing.
                Assert.Equal("Tractor DE", app.Find<Label>("MainForm_ModDetails_Titel_Value_label").Text);
            });
        }

        [Fact]
        public void AModWithoutStoreItemsShowsItsStoreInfoAloneAndAnotherFolderClearsIt()
        {
            App.Run(app =>
            {
                string folder = app.AddModFolder(FS15, "Mods");
                string other = app.AddModFolder(FS15, "Other");
                WriteModWithItems(folder, FS15, "Tractor.zip", StoreData(FS15));
                App.WriteMod(folder, "Map.zip", "modDesc.xml", App.ModDesc("Map", "2.0"));
                App.WriteMod(folder, "Broken.zip", "modDesc.xml", "<modDesc>");
                app.Start();
                app.LoadFolder(FS15, folder);
                FlowLayoutPanel content = app.Find<FlowLayoutPanel>("MainForm_ModDetails_UC_flowLayoutPanel");

                SelectMod(app, "Tractor.zip");
                // Two store items, so two detail controls.
                Assert.Equal(2, content.Controls.Count);
                SelectMod(app, "Map.zip");
                // A mod without store items leaves the panel empty and clears the previous
                // picture.
                Assert.Empty(content.Controls);
                Assert.Equal("Map DE", app.Find<Label>("MainForm_ModDetails_Titel_Value_label").Text);
                Assert.Null(app.Find<PictureBox>("MainForm_ModDetails_StoreImage_pictureBox").Image);

                SelectMod(app, "Broken.zip");
                // An unreadable modDesc.xml gives a single error control named after the zip file.
                Assert.Equal("Broken.zip", Assert.IsType<UC_ModDetails_Error>(content.Controls.Cast<Control>().Single()).Controls.Find("Filename_label", true)[0].Text);

                SelectMod(app, "Tractor.zip");
                // Choosing another folder clears the details, even with a mod selected.
                app.Choose("MainForm_ModFolderTab_SelectFolderDescription_comboBox", other);
                Assert.Empty(content.Controls);
                Assert.Equal(string.Empty, app.Find<Label>("MainForm_ModDetails_Titel_Value_label").Text);
            });
        }
    }
}
