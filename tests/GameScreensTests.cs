/*
 * Drives the install and update screens against a StandInServer, then checks the files extracted
 * to disk and the config saved to Harness.ConfigFile. The screen methods are called directly and
 * awaited through Run. This skips the folder dialog and the restart, which only the click handlers
 * trigger.
 */
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using PIFPreloaded;

namespace InfiniteFusionApp.Tests
{
    public class GameScreensTests : FormTests
    {
        [Test]
        public void InstallPutsTheGameIntoTheChosenFolderAndLinksIt()
        {
            // The using block disposes the server even when an assertion fails.
            using (new StandInServer().WithConfigs().WithZip("Game.zip", "stubs/game"))
            {
                MainForm form = StartFirstTime();
                string folder = Harness.NewFolder();

                Assert.That(Run(Screen<InstallForm>(form).InstallGame(folder)), Is.True);

                Assert.That(File.Exists(Path.Combine(folder, "Game.exe")));
                MainForm.Configuration config = MainForm.Configuration.Load(Harness.ConfigFile);
                Assert.That(config.GameFolder, Is.EqualTo(folder));
                Assert.That(config.GraphicsFolder, Is.EqualTo(folder + @"\Graphics"));
                // 6.1.2 is the same version the update test finds in the extracted
                // 001_Settings.rb.
                Assert.That(config.GameVersion, Is.EqualTo("6.1.2"));
                Assert.That(config.FirstTimeInstallation, Is.False);
                Assert.That(config.LastSpriteInstallation, Is.Not.Null);
            }
        }

        [Test]
        public void UpdateReplacesTheLinkedGamesFiles()
        {
            using (new StandInServer().WithConfigs().WithZip("Game.zip", "stubs/game"))
            {
                string game = Harness.MakeGame("6.0.0");
                MainForm.Configuration config = Harness.LinkedConfig(game);
                // The game and the config both start at 6.0.0, so reading 6.1.2 afterwards shows
                // the update took effect.
                config.GameVersion = "6.0.0";
                Harness.WriteConfig(config);
                Harness.Answer();
                MainForm form = Harness.StartMainForm();
                Harness.Find<Button>(form, "buttonInstallationMenu").PerformClick();
                Harness.Find<Button>(form, "buttonUpdateGame").PerformClick();

                Assert.That(Run(Screen<UpdateForm>(form).UpdateGame()), Is.True);

                // The extracted Settings script has replaced the one made for 6.0.0.
                Assert.That(File.ReadAllText(Path.Combine(game, "Data", "Scripts", "001_Settings.rb")), Does.Contain("\"6.1.2\""));
                config = MainForm.Configuration.Load(Harness.ConfigFile);
                Assert.That(config.GameVersion, Is.EqualTo("6.1.2"));
                Assert.That(config.NewGameVersionInstalled, Is.True);
            }
        }

        [Test]
        public void FailedDownloadSavesNothingAndGivesTheMenusBack()
        {
            // No Game.zip is registered with the server, so the download fails.
            using (new StandInServer().WithConfigs())
            {
                MainForm form = StartFirstTime();
                // The raw text is compared afterwards to show that no save rewrote the file.
                string before = File.ReadAllText(Harness.ConfigFile);

                Assert.That(Run(Screen<InstallForm>(form).InstallGame(Harness.NewFolder())), Is.False);

                Assert.That(Harness.Dialogs[2], Does.StartWith("[ERR-DOWNLOADFAILED]"));
                Assert.That(File.ReadAllText(Harness.ConfigFile), Is.EqualTo(before));
                // After the failure the extras menu button is enabled again.
                Assert.That(Harness.Find<Button>(form, "buttonExtras").Enabled, Is.True);
            }
        }
    }
}
