using Jallevex.Server.Client.WinService;
using System;
using System.Windows.Forms;

namespace Jallevex.Server.Manager {
    /// <summary>
    /// Asks for the name of a copy of the job and stores the copy on the server.
    /// </summary>
    public partial class CopyForm : Form {
        Job job;

        public CopyForm(Job job) {
            InitializeComponent();
            this.job = job;
            nameTextBox.Text = "Kopie " + job.Name;
        }

        /// <summary>
        /// The Id of the stored copy, set when the dialog closes with OK.
        /// </summary>
        public Guid Id { get; private set; }

        private void okButton_Click(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(nameTextBox.Text)) {
                MessageBox.Show(this, "Název úlohy musí být vyplněn.", "Chyba zadání", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The extension data carries the job's settings that the client does not know by name.
            Job copy = new Job() { Id = Guid.NewGuid(), Name = nameTextBox.Text, ExtensionData = job.ExtensionData };
            ServiceHolder.Instance.StoreJobSettings(copy);
            Id = copy.Id;
            DialogResult = DialogResult.OK;
        }
    }
}
