using System;
using System.Configuration;
using System.Net.Http;
using System.Windows.Forms;

namespace PIFPreloaded
{
    public partial class ReleaseNotesForm : Form
    {
        public ReleaseNotesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows ReleaseNotes.txt from the same server folder as Configs.txt, or a line saying it
        /// could not be loaded.
        /// </summary>
        private async void ReleaseNotesForm_Load(object sender, EventArgs e)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    richTextBoxReleaseNotes.Text = await client.GetStringAsync(ConfigurationManager.AppSettings["ServerUrl"] + "ReleaseNotes.txt");
                }
            }
            catch (HttpRequestException ex)
            {
                richTextBoxReleaseNotes.Text = "The release notes could not be loaded: " + ex.Message;
            }
        }
    }
}
