/*
 * Checks that relinking in settings stores only a folder holding Game.exe, and that the
 * release-notes screen shows the server's ReleaseNotes.txt or a fallback message. Each test sets
 * up the config or server, drives the form, then reloads the saved config or reads the screen.
 */
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using PIFPreloaded;

namespace InfiniteFusionApp.Tests
{
    public class SettingsAndChangelogTests : FormTests
    {
        [Test]
        public void RelinkSavesOnlyAFolderThatHoldsGameExe()
        {
            // The stored game folder ends in "moved" and is never created, so after the failed
            // relink below the config can be checked for still holding this path.
            Harness.WriteConfig(Harness.LinkedConfig(Path.Combine(Harness.NewFolder(), "moved")));
            Harness.Answer();
            string game = Harness.MakeGame("6.1.2");

            // A fresh empty folder holds no game, so the call returns false, raises a
            // LINKGAMENOTFOUND dialog and leaves the config unchanged.
            Assert.That(new SettingsForm().ChangeLinkedFolder(Harness.NewFolder()), Is.False);
            Assert.That(Harness.Dialogs[0], Does.StartWith("[ERR-LINKGAMENOTFOUND]"));
            Assert.That(MainForm.Configuration.Load(Harness.ConfigFile).GameFolder, Does.EndWith("moved"));

            Assert.That(new SettingsForm().ChangeLinkedFolder(game), Is.True);
            MainForm.Configuration config = MainForm.Configuration.Load(Harness.ConfigFile);
            Assert.That(config.GameFolder, Is.EqualTo(game));
            // A successful relink also derives the graphics path as the game folder plus
            // \Graphics.
            Assert.That(config.GraphicsFolder, Is.EqualTo(game + @"\Graphics"));
        }

        [Test]
        public void ChangelogShowsTheServersReleaseNotesOrSaysTheyCouldNotBeLoaded()
        {
            using (StandInServer server = new StandInServer().WithConfigs())
            {
                File.WriteAllText(Path.Combine(server.Folder, "ReleaseNotes.txt"), "Notes of this release");
                MainForm form = StartLinked(Harness.MakeGame("6.1.2"));
                Harness.Find<Button>(form, "buttonNotices").PerformClick();
                RichTextBox notes = Harness.Find<RichTextBox>(Screen<ReleaseNotesForm>(form), "richTextBoxReleaseNotes");

                // The notes arrive later, so messages are pumped until text appears rather than
                // read at once.
                Harness.PumpUntil(() => notes.Text != "");
                Assert.That(notes.Text, Is.EqualTo("Notes of this release"));
            }

            // The server has been disposed here, so a new notes form must fall back to the
            // could-not-be-loaded message.
            ReleaseNotesForm serverDown = new ReleaseNotesForm();
            serverDown.Show();
            RichTextBox failed = Harness.Find<RichTextBox>(serverDown, "richTextBoxReleaseNotes");

            Harness.PumpUntil(() => failed.Text != "");
            Assert.That(failed.Text, Does.StartWith("The release notes could not be loaded"));
        }
    }
}
