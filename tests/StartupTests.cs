/*
 * Covers main-form start-up: seeding a config on first run, reading the server's notice and
 * version keys, choosing which buttons show, and routing to the install, update or settings
 * screen. Most tests start a server with default config keys, write a config, start the form, then
 * inspect recorded dialogs, visible buttons and the notices box. Two tests reach non-public
 * methods through Harness.Call.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using PIFPreloaded;

namespace InfiniteFusionApp.Tests
{
    public class StartupTests : FormTests
    {
        /// <summary>
        /// The notices box text shows which message start-up chose.
        /// </summary>
        static string Notices(MainForm form) => Harness.Find<RichTextBox>(form, "richTextBoxNotices").Text;

        [Test]
        public void FirstStartSeedsTheConfigAndOpensTheInstallScreenOnNo()
        {
            using (new StandInServer().WithConfigs())
            {
                // With no game linked, start-up writes a fresh config with an empty game folder
                // and raises two dialogs. It then shows the install button and screen instead of
                // Play.
                MainForm form = StartFirstTime();

                MainForm.Configuration config = MainForm.Configuration.Load(Harness.ConfigFile);
                Assert.That(config.Version, Is.EqualTo("2.9.8.7"));
                Assert.That(config.FirstTimeInstallation, Is.True);
                Assert.That(config.GameFolder, Is.EqualTo(""));
                Assert.That(Harness.Dialogs, Has.Count.EqualTo(2));
                Assert.That(Shown(form, "buttonInstall") && !Shown(form, "buttonPlayButton"));
                Assert.That(Screen<InstallForm>(form), Is.Not.Null);
                Assert.That(Notices(form), Is.EqualTo("Press the Install button above to install the game."));
            }
        }

        [Test]
        public void LinkedGameShowsPlayTheServerNoticesAndTheVersion()
        {
            using (new StandInServer().WithConfigs())
            {
                MainForm form = StartLinked(Harness.MakeGame("6.1.2"));

                Assert.That(Harness.Dialogs, Is.Empty);
                Assert.That(Shown(form, "buttonPlayButton") && !Shown(form, "buttonInstall"));
                // The server's notice lines are joined with the platform newline, and the title
                // ends with the local game version.
                Assert.That(Notices(form), Is.EqualTo("Hello" + Environment.NewLine + "World"));
                Assert.That(form.Text, Does.EndWith("Your Current Game Version: 6.1.2"));
            }
        }

        [Test]
        public void GameVersionCheckOffersTheUpdateOrSendsAMovedGameToSettings()
        {
            // The server enables a game update, and the notices show it at 6.1.2, while the local
            // game is at 6.0.0. Start-up must raise exactly one update dialog, open the update
            // screen and store NewGameVersionNotice.
            using (new StandInServer().WithConfigs(gameUpdate: "true"))
            {
                MainForm.Configuration config = Harness.LinkedConfig(Harness.MakeGame("6.0.0"));
                config.GameVersion = "6.0.0";
                Harness.WriteConfig(config);
                Harness.Answer();
                MainForm form = Harness.StartMainForm();

                Assert.That(Harness.Dialogs, Is.EqualTo(new[] { "New Game Version Available!" }));
                Assert.That(Screen<UpdateForm>(form), Is.Not.Null);
                Assert.That(MainForm.Configuration.Load(Harness.ConfigFile).NewGameVersionNotice, Is.True);
                Assert.That(Notices(form), Does.StartWith("NEWS! Version: 6.1.2"));
                form.Dispose();

                // The first form is disposed before a second start with a linked folder that does
                // not exist. That start must report FILENOTFOUND, open settings and tell the user
                // to relink.
                form = StartLinked(Path.Combine(Harness.NewFolder(), "moved"));

                Assert.That(Harness.Dialogs.Single(), Does.StartWith("[ERR-FILENOTFOUND]"));
                Assert.That(Screen<SettingsForm>(form), Is.Not.Null);
                Assert.That(Notices(form), Does.Contain("Relink your Game in Settings"));
            }
        }

        [Test]
        public void OutdatedAppShowsOnlyTheUpdateButton()
        {
            using (new StandInServer().WithConfigs(appVersion: "9.9.9.9"))
            {
                Harness.WriteConfig(Harness.LinkedConfig(Harness.MakeGame("6.1.2")));
                Harness.Answer();
                // The start is given a condition met once any dialog is recorded, because here
                // start-up stops at the old-version dialog.
                MainForm form = Harness.StartMainForm(f => Harness.Dialogs.Count > 0);

                Assert.That(Harness.Dialogs.Single(), Does.StartWith("[ERR-OLDAPPVERSION]"));
                Assert.That(Shown(form, "buttonUpdateApp") && !Shown(form, "buttonPlayButton") && !Shown(form, "buttonInstall"));
                Assert.That(Harness.Find<Button>(form, "buttonInstallationMenu").Enabled, Is.False);
            }
        }

        [Test]
        public void KeyFileMissingAKeyIsReportedAsBlocked()
        {
            using (StandInServer server = new StandInServer().WithConfigs())
            {
                string configs = Path.Combine(server.Folder, "Configs.txt");
                // Removing every AppVersion line from the served Configs.txt leaves the key file
                // incomplete. Start-up must report this as APPBLOCKED.
                File.WriteAllLines(configs, File.ReadAllLines(configs).Where(line => !line.StartsWith("AppVersion")));
                Harness.WriteConfig(Harness.LinkedConfig(Harness.MakeGame("6.1.2")));
                Harness.Answer();
                Harness.StartMainForm(f => Harness.Dialogs.Count > 0);

                Assert.That(Harness.Dialogs[0], Does.StartWith("[ERR-APPBLOCKED]"));
            }
        }

        [Test]
        public void VersionsFrom5312OnAreAllowed()
        {
            Assert.That(Harness.Call(null, "IsVersionAllowed", "5.3.1.1"), Is.False);
            Assert.That(Harness.Call(null, "IsVersionAllowed", "5.3.1.2"), Is.True);
            Assert.That(Harness.Call(null, "IsVersionAllowed", "6.0"), Is.True);
            Assert.That(Harness.Call(null, "IsVersionAllowed", ""), Is.False);
        }

        [Test]
        public void GameVersionIsReadFromTheSettingsScript()
        {
            using (new StandInServer().WithConfigs())
            {
                string game = Harness.MakeGame("6.1.2");
                MainForm form = StartLinked(game);
                string settings = Path.Combine(game, "Data", "Scripts", "001_Settings.rb");

                // The version is read from Data/Scripts/001_Settings.rb. Rewriting the file
                // without a version line gives "", and deleting it gives "FileNotFound: ".
                Assert.That(Harness.Call(form, "GetGameVersionLocally"), Is.EqualTo("6.1.2"));
                File.WriteAllText(settings, "# no version here\n");
                Assert.That(Harness.Call(form, "GetGameVersionLocally"), Is.EqualTo(""));
                File.Delete(settings);
                Assert.That(Harness.Call(form, "GetGameVersionLocally"), Is.EqualTo("FileNotFound: "));
            }
        }

        [Test]
        public void PlayStartsGameExeFromTheLinkedFolder()
        {
            using (new StandInServer().WithConfigs())
            {
                string game = Harness.MakeGame("6.1.2");
                MainForm form = StartLinked(game);

                Harness.Find<Button>(form, "buttonPlayButton").PerformClick();

                // Clicking Play is confirmed by waiting for a "started" file to appear in the
                // linked game folder.
                Harness.PumpUntil(() => File.Exists(Path.Combine(game, "started")));
            }
        }
    }
}
