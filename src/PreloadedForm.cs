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
    }
}
