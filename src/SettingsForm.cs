using System;
using System.IO;
using System.Windows.Forms;
using WK.Libraries.BetterFolderBrowserNS;

namespace PIFPreloaded
{
    public partial class SettingsForm : Form
    {
        /// <summary>
        /// The per-user config that MainForm keeps in Roaming AppData.
        /// </summary>
        private static readonly string configPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\spriteInstaller\batch.json";

        public SettingsForm()
        {
            InitializeComponent();
        }

        private void buttonChangeLinkedFolder_Click(object sender, EventArgs e)
        {
            BetterFolderBrowser betterFolderBrowser = new BetterFolderBrowser();
            betterFolderBrowser.Title = "Select Where Your Game is Installed";
            betterFolderBrowser.RootFolder = "%APPDATA%";
            betterFolderBrowser.Multiselect = false;
            // Cancelling the folder dialog changes nothing. After a relink the restart reads the
            // game's version from the new folder.
            if (betterFolderBrowser.ShowDialog() == DialogResult.OK && ChangeLinkedFolder(betterFolderBrowser.SelectedFolder))
            {
                MainForm.RestartApplication();
            }
        }

        /// <summary>
        /// Links gameFolder in the per-user config. The folder is accepted only if Game.exe sits
        /// directly inside it.
        /// </summary>
        public bool ChangeLinkedFolder(string gameFolder)
        {
            if (!File.Exists(gameFolder + @"\Game.exe"))
            {
                MessageBox.Show("The folder you selected does not contain Game.exe. Game.exe is the name of the game file. Select the folder that holds it.", "[ERR-LINKGAMENOTFOUND] The game is not found!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            MainForm.Configuration updateConfig = MainForm.Configuration.Load(configPath);
            updateConfig.GameFolder = gameFolder;
            updateConfig.GraphicsFolder = gameFolder + @"\Graphics";
            updateConfig.Save(configPath);
            return true;
        }
    }
}
