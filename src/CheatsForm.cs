using System.Windows.Forms;

namespace PIFPreloaded
{
    public partial class CheatsForm : Form
    {
        public CheatsForm()
        {
            InitializeComponent();
        }
    }
}
