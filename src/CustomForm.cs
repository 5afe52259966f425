using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PIFPreloaded
{
    public partial class CustomForm : Form
    {
        private readonly MainForm mainForm;

        public CustomForm(MainForm mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
        }

        private async void buttonInstallCustom_Click(object sender, EventArgs e)
        {
            await InstallCustomSprites();
        }

        /// <summary>
        /// Extracts the server's CustomSprites.zip, this month's custom sprites, into
        /// Graphics\CustomBattlers. Nothing is saved when the download fails.
        /// </summary>
        public async Task<bool> InstallCustomSprites()
        {
            MainForm.Configuration updateConfig = mainForm.loadConfig(mainForm.configPath);
            if (!await mainForm.DownloadAndExtractFile("CustomSprites.zip", updateConfig.GraphicsFolder + @"\CustomBattlers"))
            {
                return false;
            }

            // The notices stop showing the monthly message once this month's pack is installed.
            updateConfig.CustomSprites = true;
            updateConfig.NewMonthlyInstalled = true;
            updateConfig.LastSpriteInstallation = DateTime.UtcNow.ToString();
            updateConfig.Save(mainForm.configPath);
            MessageBox.Show("This month's Custom Sprites are installed!", "Custom Sprites Installed!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return true;
        }
    }
}
