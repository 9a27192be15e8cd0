using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DRALAVEL;
using FS_Mod_Manager_5;
using Ionic.Zip;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FS_Mod_Manager_5.Tests
{
    /// <summary>
    /// Drives the real MainForm on an STA thread, as a user would: finds controls by name, clicks them,
    /// answers the dialogs that open, waits for the asynchronous work to show.
    /// Every test gets fresh settings (XDG_CONFIG_HOME, which Mono reads for ApplicationData) and a fresh
    /// "My Games" folder under the run's HOME, which the test command sets to a fresh folder.
    /// </summary>
    public sealed class App
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "fsmm-" + Guid.NewGuid().ToString("N"));
        public MainForm Form;

        public static readonly string MyGames = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "My Games");
        public static readonly string ExplorerLog = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "explorer.log");
        public static readonly string Stubs = FindStubs();
        public string SettingsXml => Path.Combine(Root, "config", "FS Mod Manager", "ModManager5Settings.xml");

        /// <summary>
        /// Mono's Windows Forms serve one UI thread per process well: every test runs on this one.
        /// </summary>
        private static readonly BlockingCollection<Action> UiThread = StartUiThread();
        private static App current;

        /// <summary>Mono's controls put their own context back; async work started by a click must see this one.</summary>
        private static void EnsureContext()
        {
            if (!(SynchronizationContext.Current is CatchingContext))
            {
                SynchronizationContext.SetSynchronizationContext(new CatchingContext());
            }
        }

        private static BlockingCollection<Action> StartUiThread()
        {
            BlockingCollection<Action> work = new BlockingCollection<Action>();
            Thread ui = new Thread(() =>
            {
                foreach (Action test in work.GetConsumingEnumerable())
                {
                    test();
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            return work;
        }

        /// <summary>
        /// Mono drops an exception thrown in work posted to the window (async continuations, progress reports):
        /// this context hands it to the running test instead.
        /// </summary>
        private sealed class CatchingContext : SynchronizationContext
        {
            private readonly WindowsFormsSynchronizationContext window = new WindowsFormsSynchronizationContext();

            public override void Send(SendOrPostCallback work, object state)
            {
                window.Send(work, state);
            }

            public override void Post(SendOrPostCallback work, object state)
            {
                window.Post(s =>
                {
                    try
                    {
                        work(s);
                    }
                    catch (Exception ex)
                    {
                        current.uiError = current.uiError ?? ex;
                    }
                }, state);
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }

        private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private Exception uiError;
        private Stopwatch unanswered = Stopwatch.StartNew();

        public static void Run(Action<App> test)
        {
            App app = new App();
            Directory.CreateDirectory(app.Root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(app.Root, "config"));
            Environment.SetEnvironmentVariable("MONO_IOMAP", "all");
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(Stubs))
            {
                Environment.SetEnvironmentVariable("PATH", Stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            }
            if (Directory.Exists(MyGames))
            {
                Directory.Delete(MyGames, true);
            }

            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                UiThread.Add(() =>
                {
                    System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };
                    answerer.Tick += (s, e) => app.AnswerOpenDialog();
                    answerer.Start();
                    current = app;
                    try
                    {
                        test(app);
                        app.ThrowUiError();
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    finally
                    {
                        answerer.Dispose();
                        app.Form?.Dispose();
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        private static string FindStubs()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(folder, "stubs")))
            {
                folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
            }
            return Path.Combine(folder, "stubs");
        }

        /// <summary>Starts the program's main window (again), as the program does.</summary>
        public MainForm Start()
        {
            if (Form != null)
            {
                Form.Close();
                Form.Dispose();
            }
            Form = new MainForm();
            Form.Show();
            Pump();
            return Form;
        }

        public T Find<T>(string name) where T : Control
        {
            Control[] found = Form.Controls.Find(name, true);
            Assert.True(found.Length == 1, "control " + name);
            return (T)found[0];
        }

        /// <summary>A click as the user does it, also on picture boxes.</summary>
        public void Click(string name)
        {
            Control control = Find<Control>(name);
            EnsureContext();
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            Pump();
        }

        /// <summary>Chooses an entry of a combo box as the user does (SelectionChangeCommitted).</summary>
        public void Choose(string comboBox, string entry)
        {
            ComboBox combo = Find<ComboBox>(comboBox);
            combo.Text = entry;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combo, new object[] { EventArgs.Empty });
            Pump();
        }

        public void SelectTab(string tabPage)
        {
            Find<TabControl>("MainForm_tabControl").SelectedTab = Find<TabPage>(tabPage);
            Pump();
        }

        /// <summary>The next dialog that opens gets this answer.</summary>
        public void Answer(Action<Form> answer)
        {
            answers.Enqueue(answer);
        }

        public static Action<Form> Press(string button)
        {
            return dialog => dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        /// <summary>The question or message a message box shows (Mono draws it, no label holds it).</summary>
        public static string MessageText(Form messageBox)
        {
            return (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(messageBox);
        }

        /// <summary>Answers a folder dialog: opens the tree down to the folder, selects it and presses OK.</summary>
        public static Action<Form> ChooseFolder(string folder)
        {
            return dialog =>
            {
                TreeView tree = dialog.Controls.OfType<TreeView>().First();
                TreeNode node = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => (n.Tag as string) == "MyComputer://");
                while ((node.Tag as string) != folder)
                {
                    node.Expand();
                    Application.DoEvents();
                    node = node.Nodes.Cast<TreeNode>()
                               .Where(n => n.Tag is string path && (folder == path || folder.StartsWith(path.TrimEnd('/') + "/")))
                               .OrderByDescending(n => ((string)n.Tag).Length)
                               .First();
                }
                tree.SelectedNode = node;
                Press("OK")(dialog);
            };
        }

        /// <summary>Answers a file dialog: types the file's path and presses Open.</summary>
        public static Action<Form> ChooseFile(string file)
        {
            return dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                Press("Open")(dialog);
            };
        }

        public int OpenDialogs => Application.OpenForms.Cast<Form>().Count(f => f != Form && f.Visible);

        private void AnswerOpenDialog()
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != Form && f.Visible && f.Modal && !"answered".Equals(f.Tag));
            unanswered = dialog == null || answers.Count > 0 ? Stopwatch.StartNew() : unanswered;
            if (dialog != null && answers.Count == 0 && unanswered.Elapsed > TimeSpan.FromSeconds(10))
            {
                uiError = uiError ?? new InvalidOperationException("no answer for the dialog " + dialog.GetType().Name + " " + dialog.Text);
                dialog.Close();
            }
            if (dialog != null && answers.Count > 0)
            {
                // posted, not run in the tick: an answer may open the next dialog, which the next tick answers
                Action<Form> answer = answers.Dequeue();
                dialog.Tag = "answered";
                dialog.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        answer(dialog);
                    }
                    catch (Exception ex)
                    {
                        uiError = uiError ?? ex;
                        dialog.Close();
                    }
                }));
            }
        }

        /// <summary>Lets the window work until the condition holds.</summary>
        public void WaitFor(Func<bool> condition, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                ThrowUiError();
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "timed out waiting for " + what);
                Pump();
                Thread.Sleep(20);
            }
            ThrowUiError();
        }

        public void Pump()
        {
            EnsureContext();
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
            }
        }

        private void ThrowUiError()
        {
            if (uiError != null)
            {
                Exception ex = uiError;
                uiError = null;
                ExceptionDispatchInfo.Capture(ex).Throw();
            }
        }

        public DataSet Settings()
        {
            DataSet settings = new Utilitys_Data().FSModManager5Settings_DataSet();
            if (File.Exists(SettingsXml))
            {
                settings.ReadXml(SettingsXml);
            }
            return settings;
        }

        /// <summary>Adds a mod folder to the settings file before the program starts.</summary>
        public string AddModFolder(string game, string name, string serverAddress = "", bool isDefault = false)
        {
            string folder = Path.Combine(Root, name);
            Directory.CreateDirectory(folder);
            DataSet settings = Settings();
            settings.Tables["ModFolders"].Rows.Add(isDefault, game, name, folder, serverAddress, "", "");
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsXml));
            settings.WriteXml(SettingsXml);
            return folder;
        }

        /// <summary>Chooses the game and the folder on the mod tab and presses Load; waits until the mods are listed.</summary>
        public DataTable LoadFolder(string game, string folder)
        {
            SelectTab("MainForm_LocalModFolder_tabPage");
            Find<ComboBox>("MainForm_LocalModFolderTab_SelectGame_comboBox").Text = game;
            Find<ComboBox>("MainForm_ModFolderTab_SelectFolderDescription_comboBox").Text = folder;
            Label counted = Find<Label>("MainForm_ModFolderTab_CountedMods_Label");
            counted.Text = "...";
            Click("MainForm_LocalModFolderTab_LoadAllMods_button");
            WaitFor(() => counted.Text != "...", "the mods of " + folder);
            return ModTable();
        }

        public DataTable ModTable()
        {
            return ((DataView)Find<DataGridView>("MainForm_LocalModFolderTab_ModInfos_dataGridView").DataSource).Table;
        }

        public DataRow Mod(string fileName)
        {
            return ModTable().Select("FileName = '" + fileName + "'").Single();
        }

        public static string ModDesc(string title, string version = "1.0", string body = "")
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><modDesc descVersion=\"30\"><author>DRALAVEL</author><version>" + version
                   + "</version><title><en>" + title + "</en><de>" + title + " DE</de></title><description><en>About " + title
                   + "</en><de>Über " + title + "</de></description><multiplayer supported=\"true\"/>" + body + "</modDesc>";
        }

        /// <summary>Writes a mod archive with these entries (name, text or byte[]).</summary>
        public static string WriteMod(string folder, string fileName, params object[] entries)
        {
            string file = Path.Combine(folder, fileName);
            using (ZipFile zip = new ZipFile())
            {
                for (int i = 0; i < entries.Length; i += 2)
                {
                    if (entries[i + 1] is byte[] data)
                    {
                        zip.AddEntry((string)entries[i], data);
                    }
                    else
                    {
                        zip.AddEntry((string)entries[i], (string)entries[i + 1]);
                    }
                }
                zip.Save(file);
            }
            return file;
        }
    }
}
