using System;
using System.Windows.Forms;

namespace Jallevex.Server.Manager {
    /// <summary>
    /// Text box with a browse button for the path of a file or a folder.
    /// </summary>
    public partial class FileFolderBrowserControl : UserControl {
        bool forFile;

        public FileFolderBrowserControl() {
            InitializeComponent();
        }

        /// <summary>
        /// The browse button opens the file dialog when forFile is set, the folder dialog otherwise.
        /// </summary>
        public void SetForFile(bool forFile, string path) {
            this.forFile = forFile;
            pathTextBox.Text = path;
        }

        public string FileFolder {
            get { return pathTextBox.Text; }
        }

        private void browseButton_Click(object sender, EventArgs e) {
            if (forFile) {
                using (OpenFileDialog dialog = new OpenFileDialog()) {
                    dialog.FileName = pathTextBox.Text;
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        pathTextBox.Text = dialog.FileName;
                }
            } else {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog()) {
                    dialog.SelectedPath = pathTextBox.Text;
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        pathTextBox.Text = dialog.SelectedPath;
                }
            }
        }
    }
}
