using System.Windows.Forms;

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
    }
}
