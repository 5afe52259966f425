/*
 * Installs the game into a folder the user chooses and links it. The click handler gets the
 * folder, and InstallGame downloads and extracts Game.zip through the owning MainForm. It then
 * writes the folders, version and flags to that form's config. The app restarts only after a
 * successful install.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using WK.Libraries.BetterFolderBrowserNS;

namespace PIFPreloaded
{
    public partial class InstallForm : Form
    {
        private readonly MainForm mainForm;

        public InstallForm(MainForm mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
        }

        /// <summary>
        /// The handler is async void so the click can await the install. Because of the &amp;&amp;,
        /// InstallGame runs only when the dialog returns OK.
        /// </summary>
        private async void buttonInstallGame_Click(object sender, EventArgs e)
        {
            BetterFolderBrowser betterFolderBrowser = new BetterFolderBrowser();
            betterFolderBrowser.Title = "Select Where to Install the Game";
            betterFolderBrowser.RootFolder = "%APPDATA%";
            betterFolderBrowser.Multiselect = false;
            // Cancelling the folder dialog changes nothing.
            if (betterFolderBrowser.ShowDialog() == DialogResult.OK && await InstallGame(betterFolderBrowser.SelectedFolder))
            {
                MainForm.RestartApplication();
            }
        }

        /// <summary>
        /// Extracts the server's Game.zip into gameFolder and links it in the per-user config.
        /// Nothing is saved when the download fails.
        /// </summary>
        public async Task<bool> InstallGame(string gameFolder)
        {
            // On a false result the method returns before the config is loaded, so the config file
            // is left untouched.
            if (!await mainForm.DownloadAndExtractFile("Game.zip", gameFolder))
            {
                return false;
            }

            MainForm.Configuration updateConfig = mainForm.loadConfig(mainForm.configPath);
            updateConfig.GameFolder = gameFolder;
            // For D:\PIF this links GraphicsFolder D:\PIF\Graphics, the folder that sprite imports
            // copy into.
            updateConfig.GraphicsFolder = gameFolder + @"\Graphics";
            // Saved first, because GetGameVersionLocally reads the folder from the config.
            updateConfig.Save(mainForm.configPath);
            updateConfig.GameVersion = mainForm.GetGameVersionLocally();
            updateConfig.FirstTimeInstallation = false;
            // The current UTC time is stored in the running culture's default string format.
            updateConfig.LastSpriteInstallation = DateTime.UtcNow.ToString();
            updateConfig.Save(mainForm.configPath);
            MessageBox.Show("The game is installed! The app will now restart.", "Game Installed!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return true;
        }
    }
}
