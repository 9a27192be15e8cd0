/*
 * Tests the mod tab against the Python script stubs/fs_dedicated_server.py, run as a child process
 * on a free loopback port. WithServer starts it on a folder of its own and kills it in a finally
 * block, so the process ends even when an assertion fails. Folders builds a local mod folder whose
 * settings row points at the script's address, with differing mods on each side. LoadWithServer
 * waits until the server's list has been merged into the mod table. The tests then check the
 * comparison flags, downloads, cancelling and a failed download.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace FS_Mod_Manager_5.Tests
{
    /// <summary>Comparing a mod folder with its game server and downloading what it lacks, against the server's stand-in.</summary>
    public class ServerTests
    {
        private const string FS17 = "FarmingSimulator2017";

        /// <summary>Runs the test with stubs/fs_dedicated_server.py serving a folder of its own.</summary>
        private static void WithServer(string arguments, Action<App, string, string> test)
        {
            App.Run(app =>
            {
                string serverFolder = Path.Combine(app.Root, "Server");
                Directory.CreateDirectory(serverFolder);
                // The address returned here is the one the local mod folder's settings row is
                // built with.
                Process server = StartServer(serverFolder, arguments, out string address);
                try
                {
                    test(app, serverFolder, address);
                }
                finally
                {
                    server.Kill();
                }
            });
        }

        private static Process StartServer(string folder, string arguments, out string address)
        {
            // Binding to port 0 lets the system pick a free port. The listener is stopped again so
            // the script can bind the same port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // python3 is started directly, without the shell, with the script, the served folder,
            // --port and the test's extra arguments.
            Process server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(App.Stubs, "fs_dedicated_server.py") + "\" \"" + folder + "\" --port " + port + " " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            // Reading the first output line blocks until the script prints; requiring "serving"
            // keeps the test from clicking before the server listens.
            Assert.StartsWith("serving", server.StandardOutput.ReadLine());
            // Standard error is read asynchronously so a full redirected pipe cannot block the
            // script.
            server.BeginErrorReadLine();
            // The address points at /mods.html on the chosen port, which is stored as the folder's
            // server address.
            address = "http://127.0.0.1:" + port + "/mods.html";
            return server;
        }

        /// <summary>The folder holds A and B; the server holds B changed, and C.</summary>
        private static string Folders(App app, string serverAddress, string serverFolder, byte[] bigC = null)
        {
            string folder = app.AddModFolder(FS17, "Mods", serverAddress);
            App.WriteMod(folder, "A.zip", "modDesc.xml", App.ModDesc("A"));
            App.WriteMod(folder, "B.zip", "modDesc.xml", App.ModDesc("B", "1.0"));
            App.WriteMod(serverFolder, "B.zip", "modDesc.xml", App.ModDesc("B", "1.1"));
            App.WriteMod(serverFolder, "C.zip", "modDesc.xml", App.ModDesc("C", "2.0"), "data.bin", bigC ?? new byte[1]);
            return folder;
        }

        /// <summary>
        /// Writes a user name and password into the first mod folder row and saves the settings
        /// file. It must run before app.Start for the form to read them.
        /// </summary>
        private static void AddLogin(App app)
        {
            DataSet settings = app.Settings();
            settings.Tables["ModFolders"].Rows[0]["UserName"] = "admin";
            settings.Tables["ModFolders"].Rows[0]["Password"] = "geheim";
            settings.WriteXml(app.SettingsXml);
        }

        /// <summary>
        /// C exists only on the server, so its row appearing means the server list has been merged
        /// into the table.
        /// </summary>
        private static DataTable LoadWithServer(App app, string folder)
        {
            app.LoadFolder(FS17, folder);
            app.WaitFor(() => app.ModTable().Select("FileName = 'C.zip'").Length == 1, "the server's mods");
            return app.ModTable();
        }

        [Fact]
        public void ComparesWithTheServerSelectsAndDownloadsWhatIsMissingOrChanged()
        {
            WithServer("--user admin --password geheim", (app, serverFolder, address) =>
            {
                string folder = Folders(app, address, serverFolder);
                AddLogin(app);
                string plain = app.AddModFolder(FS17, "Plain");
                app.Start();
                DataTable mods = LoadWithServer(app, folder);

                // Each string is FileName, IsOnServer, NeedUpdate and IsLocalFile. A is local
                // only, B is on both sides with a different version, and C is on the server only.
                Assert.Equal(new[] { "A.zip False False True", "B.zip True True True", "C.zip True False False" },
                             mods.Rows.Cast<DataRow>().Select(r => r["FileName"] + " " + r["IsOnServer"] + " " + r["NeedUpdate"] + " " + r["IsLocalFile"]));
                // Before any download, the overall progress bar stands at 0.
                Assert.Equal(0, app.Find<ProgressBar>("MainForm_LocalModFolderTab_overhallDownload_progressBar").Value);
                // C's name and version come from the modDesc.xml inside the server's archive.
                Assert.Equal("C", app.Mod("C.zip")["Name"]);
                Assert.Equal("2.0", app.Mod("C.zip")["Version"]);

                app.Click("MainForm_LocalModFolderTab_AutoSelectServerMods_button");
                // Auto-select ticks B (needs an update) and C (missing locally) but not A, which
                // is not on the server.
                Assert.Equal(new[] { false, true, true }, mods.Rows.Cast<DataRow>().Select(r => (bool)r["Selected"]));

                app.Click("MainForm_LocalModFolderTab_ToggleDownload_button");
                // The wait needs both a reloaded table and C shown as local and on the server,
                // since a single reload may come before the server merge.
                app.WaitFor(() => app.ModTable() != mods && app.ModTable().Select("FileName = 'C.zip' AND IsLocalFile = true AND IsOnServer = true").Length == 1, "the downloads");
                Assert.Equal("Download Completed", app.Find<ProgressBar>("MainForm_LocalModFolderTab_CurrentDownload_progressBar").Text);
                Assert.Equal(File.ReadAllBytes(Path.Combine(serverFolder, "B.zip")), File.ReadAllBytes(Path.Combine(folder, "B.zip")));
                Assert.Equal(File.ReadAllBytes(Path.Combine(serverFolder, "C.zip")), File.ReadAllBytes(Path.Combine(folder, "C.zip")));
                Assert.Empty(Directory.GetFiles(folder, "*.incompleteDownload"));
                // After the reload the server list is merged again; only B and C are on the
                // server, hence two rows.
                app.WaitFor(() => app.ModTable().Select("IsOnServer = true").Length == 2, "the server's mods");
                Assert.Empty(app.ModTable().Select("NeedUpdate = true OR IsLocalFile = false"));

                // A folder with no files and no server address loads an empty table.
                DataTable local = app.LoadFolder(FS17, plain);
                Assert.Empty(local.Rows);

                // a game without mod folders: logging in has no server to open
                app.Find<ComboBox>("MainForm_LocalModFolderTab_SelectGame_comboBox").Text = "FarmingSimulator2015";
                app.Click("MainForm_ModFolderTab_ServerAdministration_Login_button");
            });
        }

        [Fact]
        public void ASecondClickCancelsTheDownloadAndLeavesNoPartialFile()
        {
            // The script gets --rate 64 and C carries 1 MiB of random bytes with a fixed seed, so
            // the download is still running when the second click comes.
            WithServer("--rate 64", (app, serverFolder, address) =>
            {
                byte[] big = new byte[1 << 20];
                new Random(1).NextBytes(big);
                string folder = Folders(app, address, serverFolder, big);
                app.Start();
                DataTable mods = LoadWithServer(app, folder);
                app.Mod("C.zip")["Selected"] = true;

                app.Click("MainForm_LocalModFolderTab_ToggleDownload_button");
                // The time-left text leaves "00:00:00" once the download is under way.
                app.WaitFor(() => app.Find<ProgressBar>("MainForm_LocalModFolderTab_overhallDownload_progressBar").Text != "00:00:00", "the download's progress and time left");
                // While downloading, data goes to C.zip.incompleteDownload, not to C.zip.
                Assert.True(File.Exists(Path.Combine(folder, "C.zip.incompleteDownload")));

                // A second click on the same button cancels the running download.
                app.Click("MainForm_LocalModFolderTab_ToggleDownload_button");
                app.WaitFor(() => app.ModTable() != mods, "the folder reloaded after the cancel");
                // After the cancel neither C.zip nor its partial file is left; only the two local
                // mods remain.
                Assert.Equal(new[] { "A.zip", "B.zip" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));
                Assert.Equal("00:00:00", app.Find<ProgressBar>("MainForm_LocalModFolderTab_overhallDownload_progressBar").Text);
            });
        }

        [Fact]
        public void AFailedDownloadKeepsTheLocalModAndIsNotShownAsCompleted()
        {
            WithServer("", (app, serverFolder, address) =>
            {
                string folder = Folders(app, address, serverFolder);
                // The local B is saved to compare after the failed download.
                byte[] localB = File.ReadAllBytes(Path.Combine(folder, "B.zip"));
                app.Start();
                DataTable mods = LoadWithServer(app, folder);
                app.Mod("B.zip")["Selected"] = true;
                // B is removed from the server only after the list was loaded, so the listing
                // still offers it but the download fails.
                File.Delete(Path.Combine(serverFolder, "B.zip"));

                app.Click("MainForm_LocalModFolderTab_ToggleDownload_button");
                app.WaitFor(() => app.ModTable() != mods, "the folder reloaded after the failed download");
                Assert.Equal(localB, File.ReadAllBytes(Path.Combine(folder, "B.zip")));
                Assert.Empty(Directory.GetFiles(folder, "*.incompleteDownload"));
                // A failed download must not end with the "Download Completed" status.
                Assert.NotEqual("Download Completed", app.Find<ProgressBar>("MainForm_LocalModFolderTab_CurrentDownload_progressBar").Text);
            });
        }
    }
}
