using System.Windows.Forms;

namespace PIFPreloaded
{
    public partial class ImportSpritesForm : Form
    {
        public ImportSpritesForm()
        {
            InitializeComponent();
        }
    }
}
