using System.Windows.Forms;

namespace PIFPreloaded
{
    public partial class SettingsForm : Form
    {
        public SettingsForm()
        {
            InitializeComponent();
        }
    }
}
