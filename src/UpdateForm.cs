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
    }
}
