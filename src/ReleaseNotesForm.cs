using System.Windows.Forms;

namespace PIFPreloaded
{
    public partial class ReleaseNotesForm : Form
    {
        public ReleaseNotesForm()
        {
            InitializeComponent();
        }
    }
}
