/*
 * Lets the user pick PNG files and copies them into the CustomBattlers folder under the linked
 * game's graphics folder. The click handler only gathers file paths. ImportSprites reads the
 * per-user config to find the target, so it can be called directly with any list of paths.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PIFPreloaded
{
    public partial class ImportSpritesForm : Form
    {
        /// <summary>
        /// The per-user config that MainForm keeps in Roaming AppData.
        /// </summary>
        private static readonly string configPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\spriteInstaller\batch.json";

        public ImportSpritesForm()
        {
            InitializeComponent();
        }

        private void buttonImportSprites_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Title = "Select Your Sprites";
                openFileDialog.Filter = "PNG Sprites (*.png)|*.png";
                openFileDialog.Multiselect = true;
                // Cancelling the file dialog changes nothing.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    ImportSprites(openFileDialog.FileNames);
                }
            }
        }

        /// <summary>
        /// Copies the sprites into Graphics\CustomBattlers of the linked game, replacing files of
        /// the same name.
        /// </summary>
        public void ImportSprites(string[] spriteFiles)
        {
            // The config is read again on every import, so a folder linked or changed after this
            // screen opened is still used.
            MainForm.Configuration updateConfig = MainForm.Configuration.Load(configPath);
            if (string.IsNullOrEmpty(updateConfig.GraphicsFolder))
            {
                MessageBox.Show("Install the game or link your game folder first, so the app knows where your sprites go.", "[ERR-NOGAMELINKED] No Game Linked!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // For a GraphicsFolder of C:\Game\Graphics the target is
            // C:\Game\Graphics\CustomBattlers, and CreateDirectory does nothing when that folder
            // already exists.
            string customBattlersFolder = updateConfig.GraphicsFolder + @"\CustomBattlers";
            Directory.CreateDirectory(customBattlersFolder);
            foreach (string spriteFile in spriteFiles)
            {
                // Only the file name is kept, so D:\art\a.png is written as CustomBattlers\a.png.
                // Of two picks with the same name, the later one stays. A failing copy throws, and
                // files copied before it remain.
                File.Copy(spriteFile, customBattlersFolder + @"\" + Path.GetFileName(spriteFile), true);
            }
            // The count is the number of files selected, not the number of distinct names written.
            MessageBox.Show(spriteFiles.Length + " sprite(s) imported into " + customBattlersFolder + ".", "Sprites Imported!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
