using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using PIFPreloaded;

namespace InfiniteFusionApp.Tests
{
    /// <summary>
    /// Points the per-user config (Roaming AppData, XDG_CONFIG_HOME under Mono) at a temporary
    /// folder before MainForm's statics are read, and the app's own folder at the build output
    /// that holds Misc\batch.json (the test host's exe lives elsewhere).
    /// </summary>
    [SetUpFixture]
    public class Harness
    {
        public static string AppData;
        public static string ConfigFile => Path.Combine(AppData, "spriteInstaller", "batch.json");
        public static string Repo => Path.GetFullPath(Path.Combine(TestContext.CurrentContext.TestDirectory, "..", "..", "..", ".."));

        [OneTimeSetUp]
        public void PointFolders()
        {
            AppData = NewFolder();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", AppData);
            typeof(MainForm).GetField("cwdPath", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, TestContext.CurrentContext.TestDirectory);
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "launcher-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Writes the per-user config, or deletes it when null.</summary>
        public static void WriteConfig(MainForm.Configuration config)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigFile));
            if (config == null)
                File.Delete(ConfigFile);
            else
                config.Save(ConfigFile);
        }

        public static MainForm.Configuration LinkedConfig(string gameFolder) => new MainForm.Configuration
        {
            Version = "2.9.8.7", GameFolder = gameFolder, GraphicsFolder = gameFolder + @"\Graphics", GameVersion = "6.1.2",
        };

        /// <summary>A game folder with a Game.exe script that leaves a "started" file when run.</summary>
        public static string MakeGame(string version)
        {
            string folder = NewFolder();
            Directory.CreateDirectory(Path.Combine(folder, "Data", "Scripts"));
            File.WriteAllText(Path.Combine(folder, "Data", "Scripts", "001_Settings.rb"), "GAME_VERSION_NUMBER = \"" + version + "\"\n");
            string exe = Path.Combine(folder, "Game.exe");
            File.WriteAllText(exe, "#!/bin/sh\ntouch \"$(dirname \"$0\")/started\"\n");
            Process.Start("chmod", "+x " + exe).WaitForExit();
            return folder;
        }

        /// <summary>Runs the form's message loop until the condition holds, for ten seconds at most.</summary>
        public static void PumpUntil(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(10))
                    Assert.Fail("timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Shows a MainForm and pumps until its start-up checks are done: by default, until they
        /// have filled the notices.
        /// </summary>
        public static MainForm StartMainForm(Func<MainForm, bool> done = null)
        {
            MainForm form = new MainForm();
            form.Show();
            PumpUntil(() => done != null ? done(form) : Find<RichTextBox>(form, "richTextBoxNotices").Text != "");
            return form;
        }

        /// <summary>Calls a method of the form's that is not public.</summary>
        public static object Call(MainForm form, string method, params object[] args) =>
            typeof(MainForm).GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).Invoke(form, args);

        public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        /// <summary>
        /// Titles of the message boxes answered so far. Answer closes every message box as it opens
        /// with the given answers in turn, OK once they run out.
        /// </summary>
        public static readonly List<string> Dialogs = new List<string>();
        static readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        static System.Windows.Forms.Timer timer;

        public static void Answer(params DialogResult[] results)
        {
            Dialogs.Clear();
            answers.Clear();
            foreach (DialogResult result in results)
                answers.Enqueue(result);
            if (timer != null)
                return;
            timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms.OfType<Form>().ToList())
                {
                    if (open.GetType().Name != "MessageBoxForm" || !open.Visible)
                        continue;
                    Dialogs.Add(open.Text);
                    open.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
                }
            };
            timer.Start();
        }
    }

    /// <summary>Closes every form a test left open.</summary>
    public abstract class FormTests
    {
        [TearDown]
        public void CloseForms()
        {
            foreach (Form form in Application.OpenForms.OfType<Form>().ToList())
                form.Dispose();
        }

        protected static bool Shown(MainForm form, string name) => Harness.Find<Control>(form, name).Visible;

        /// <summary>A first start, with "No" in the welcome: the install screen opens.</summary>
        protected static MainForm StartFirstTime()
        {
            Harness.WriteConfig(null);
            Harness.Answer(DialogResult.OK, DialogResult.No);
            return Harness.StartMainForm();
        }

        protected static MainForm StartLinked(string game)
        {
            Harness.WriteConfig(Harness.LinkedConfig(game));
            Harness.Answer();
            return Harness.StartMainForm();
        }

        protected static T Screen<T>(MainForm form) where T : Form => Harness.Find<Panel>(form, "childPanelForm").Controls.OfType<T>().Single();

        /// <summary>Runs a screen's work, pumping the message loop until it is done.</summary>
        protected static T Run<T>(System.Threading.Tasks.Task<T> work)
        {
            Harness.PumpUntil(() => work.IsCompleted);
            return work.Result;
        }
    }

    /// <summary>Serves files from a folder on 127.0.0.1:18765, the test's App.config ServerUrl.</summary>
    public sealed class StandInServer : IDisposable
    {
        public readonly string Folder = Harness.NewFolder();
        readonly HttpListener listener = new HttpListener();

        public StandInServer()
        {
            listener.Prefixes.Add("http://127.0.0.1:18765/");
            listener.Start();
            listener.BeginGetContext(Serve, null);
        }

        public StandInServer WithConfigs(string appVersion = "2.9.8.7", string notices = @"Hello\nWorld", string gameUpdate = "false")
        {
            File.WriteAllText(Path.Combine(Folder, "Configs.txt"), string.Join("\r\n",
                "ConfigVersion: 1", "AppVersion: " + appVersion, "GameVersion: 6.1.2", "GameUpdate: " + gameUpdate,
                "MonthlyMessage: Monthly", "MonthlyConfig: false", "Notices: " + notices, "Holiday: false") + "\r\n");
            return this;
        }

        /// <summary>Serves a zip of a folder of the repo's, such as stubs/game.</summary>
        public StandInServer WithZip(string name, string repoFolder)
        {
            ZipFile.CreateFromDirectory(Path.Combine(Harness.Repo, repoFolder), Path.Combine(Folder, name));
            return this;
        }

        void Serve(IAsyncResult result)
        {
            HttpListenerContext context;
            try { context = listener.EndGetContext(result); } catch { return; }
            listener.BeginGetContext(Serve, null);
            string file = Path.Combine(Folder, context.Request.Url.AbsolutePath.TrimStart('/'));
            if (File.Exists(file))
            {
                byte[] body = File.ReadAllBytes(file);
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            else
                context.Response.StatusCode = 404;
            context.Response.Close();
        }

        public void Dispose() => listener.Close();
    }
}
