// Stand-in for the BetterFolderBrowser folder picker package, which the package registry here
// does not serve. Only the members the launcher calls, over WinForms' own FolderBrowserDialog.
using System;
using System.Windows.Forms;

namespace WK.Libraries.BetterFolderBrowserNS
{
    public class BetterFolderBrowser
    {
        public string Title { get; set; }

        /// <summary>
        /// The folder the dialog starts in; environment variables such as %APPDATA% are expanded.
        /// </summary>
        public string RootFolder { get; set; }

        public bool Multiselect { get; set; }

        public string SelectedFolder { get; private set; }

        public DialogResult ShowDialog()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = Title;
                dialog.SelectedPath = Environment.ExpandEnvironmentVariables(RootFolder ?? "");
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                    SelectedFolder = dialog.SelectedPath;
                return result;
            }
        }
    }
}
