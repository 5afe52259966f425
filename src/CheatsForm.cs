/*
 * Shows a screen whose only button opens an information message box; clicking it changes no files,
 * settings or game state.
 */
using System;
using System.Windows.Forms;

namespace PIFPreloaded
{
    public partial class CheatsForm : Form
    {
        public CheatsForm()
        {
            InitializeComponent();
        }

        private void buttonActivateCheats_Click(object sender, EventArgs e)
        {
            MessageBox.Show("There are no cheats, but thanks for trying!\n\nAPRIL FOOLS!", "Cheats Activated!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
