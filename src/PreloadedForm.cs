using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PIFPreloaded
{
    public partial class PreloadedForm : Form
    {
        private readonly MainForm mainForm;

        public PreloadedForm(MainForm mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
        }

        private async void buttonInstallPreloaded_Click(object sender, EventArgs e)
        {
            await InstallPreloadedSprites();
        }

        /// <summary>
        /// Extracts the server's PreloadedSprites.zip (the sprites and Game-preloaded.exe) into the
        /// linked game folder. Nothing is saved when the download fails.
        /// </summary>
        public async Task<bool> InstallPreloadedSprites()
        {
            MainForm.Configuration updateConfig = mainForm.loadConfig(mainForm.configPath);
            if (!await mainForm.DownloadAndExtractFile("PreloadedSprites.zip", updateConfig.GameFolder))
            {
                return false;
            }

            // Play starts Game-preloaded.exe from now on.
            updateConfig.Preloaded = true;
            updateConfig.PreloadedSprites = true;
            updateConfig.LastSpriteInstallation = DateTime.UtcNow.ToString();
            updateConfig.Save(mainForm.configPath);
            MessageBox.Show("The Preloaded Sprites are installed! The Play button now starts the preloaded game.", "Preloaded Sprites Installed!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return true;
        }
    }
}
