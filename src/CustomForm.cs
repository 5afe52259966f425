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
    }
}
