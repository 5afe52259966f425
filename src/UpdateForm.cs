/*
 * Updates the linked game in place. The click handler awaits UpdateGame, which extracts Game.zip
 * over the config's GameFolder and records the new version, then restarts the app on success.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PIFPreloaded
{
    public partial class UpdateForm : Form
    {
        private readonly MainForm mainForm;

        public UpdateForm(MainForm mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
        }

        private async void buttonUpdateGame_Click(object sender, EventArgs e)
        {
            if (await UpdateGame())
            {
                MainForm.RestartApplication();
            }
        }

        /// <summary>
        /// Extracts the server's Game.zip over the linked game folder and records the new version.
        /// Nothing is saved when the download fails.
        /// </summary>
        public async Task<bool> UpdateGame()
        {
            // The config is loaded before the download because it supplies GameFolder as the
            // extraction target. The folder links themselves stay unchanged.
            MainForm.Configuration updateConfig = mainForm.loadConfig(mainForm.configPath);
            if (!await mainForm.DownloadAndExtractFile("Game.zip", updateConfig.GameFolder))
            {
                return false;
            }

            updateConfig.GameVersion = mainForm.GetGameVersionLocally();
            // Both fields are written in a single save, and only after a successful extraction.
            updateConfig.NewGameVersionInstalled = true;
            updateConfig.Save(mainForm.configPath);
            MessageBox.Show("The game is updated to version " + updateConfig.GameVersion + "! The app will now restart.", "Game Updated!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return true;
        }
    }
}
