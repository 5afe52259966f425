/*
 * Covers the three ways sprites reach a linked game. The two download screens unpack a zip the
 * server offers and record flags in the config, and the import screen copies chosen local files.
 * Each download test reaches its screen through the navigation buttons, checks the result handed
 * back through Run, then checks the files on disk and the reloaded config.
 */
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using PIFPreloaded;

namespace InfiniteFusionApp.Tests
{
    public class SpriteScreensTests : FormTests
    {
        [Test]
        public void PreloadedSpritesGoIntoTheGameFolderAndASecondInstallIsWarned()
        {
            // The server offers PreloadedSprites.zip from the stubs folder, and the assertions
            // below expect it to yield Game-preloaded.exe and Graphics/Battlers/1.1.png in the
            // game folder.
            using (new StandInServer().WithConfigs().WithZip("PreloadedSprites.zip", "stubs/sprites/preloaded"))
            {
                string game = Harness.MakeGame("6.1.2");
                MainForm form = StartLinked(game);
                Harness.Find<Button>(form, "buttonInstallSpritesNav").PerformClick();
                Harness.Find<Button>(form, "buttonInstallAllSprites").PerformClick();

                // True here means the install completed, and the files and config flags checked
                // next were written.
                Assert.That(Run(Screen<PreloadedForm>(form).InstallPreloadedSprites()), Is.True);

                Assert.That(File.Exists(Path.Combine(game, "Game-preloaded.exe")));
                Assert.That(File.Exists(Path.Combine(game, "Graphics", "Battlers", "1.1.png")));
                MainForm.Configuration config = MainForm.Configuration.Load(Harness.ConfigFile);
                // Both Preloaded and PreloadedSprites must be set, so either one left false fails
                // this check.
                Assert.That(config.Preloaded && config.PreloadedSprites, Is.True);

                // Repeating the same navigation after a finished install must not install again.
                // An earlier dialog already holds index 0, so the PRELOADEDEXISTS warning is
                // expected at index 1.
                Harness.Find<Button>(form, "buttonInstallSpritesNav").PerformClick();
                Harness.Find<Button>(form, "buttonInstallAllSprites").PerformClick();
                Assert.That(Harness.Dialogs[1], Does.StartWith("[ERR-PRELOADEDEXISTS]"));
            }
        }

        [Test]
        public void CustomSpritesGoIntoCustomBattlers()
        {
            using (new StandInServer().WithConfigs().WithZip("CustomSprites.zip", "stubs/sprites/custom"))
            {
                string game = Harness.MakeGame("6.1.2");
                MainForm form = StartLinked(game);
                Harness.Find<Button>(form, "buttonInstallSpritesNav").PerformClick();
                Harness.Find<Button>(form, "buttonInstallCustomSprites").PerformClick();

                Assert.That(Run(Screen<CustomForm>(form).InstallCustomSprites()), Is.True);

                // Exactly two files must end up in Graphics/CustomBattlers. The config must also
                // record both CustomSprites and NewMonthlyInstalled.
                Assert.That(Directory.GetFiles(Path.Combine(game, "Graphics", "CustomBattlers")), Has.Length.EqualTo(2));
                MainForm.Configuration config = MainForm.Configuration.Load(Harness.ConfigFile);
                Assert.That(config.CustomSprites && config.NewMonthlyInstalled, Is.True);
            }
        }

        [Test]
        public void ImportCopiesTheChosenSpritesOnlyIntoALinkedGame()
        {
            string sprites = Harness.NewFolder();
            string[] files = { Path.Combine(sprites, "10.20.png"), Path.Combine(sprites, "30.40.png") };
            foreach (string file in files)
                File.WriteAllText(file, "png");
            string game = Harness.MakeGame("6.1.2");
            Harness.Answer();

            // An empty GraphicsFolder counts as no linked game, so the first import only raises
            // NOGAMELINKED. After linking, the second import copies both chosen files, which gives
            // the count of two checked below.
            Harness.WriteConfig(new MainForm.Configuration { GraphicsFolder = "" });
            new ImportSpritesForm().ImportSprites(files);
            Harness.WriteConfig(Harness.LinkedConfig(game));
            new ImportSpritesForm().ImportSprites(files);

            Assert.That(Harness.Dialogs[0], Does.StartWith("[ERR-NOGAMELINKED]"));
            Assert.That(Directory.GetFiles(Path.Combine(game, "Graphics", "CustomBattlers")), Has.Length.EqualTo(2));
        }
    }
}
