/*
 * Holds the job picked elsewhere and starts it on the server when its run button is clicked.
 * SetJobForEdit stores the job in currentlyEditedJob, and runButton_Click reads it, so a job must
 * be set before the button is used. A run first raises JobRunned with the job's id, then asks
 * ServiceHolder to start the job while the form shows a wait cursor. Two helpers read step plan
 * XML to find properties and missing required values.
 */
using Jallevex.Server.Client.WinService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Jallevex.Server.Manager {
    public partial class JobEditControl : UserControl {
        public JobEditControl() {
            InitializeComponent();
        }

        public void Initialize()
        {

        }

        Job currentlyEditedJob = null;


        private void stepEditControl_PropertiesEdited() {
        }

        /// <summary>
        /// Collects Property elements at any depth: those directly under root, plus those found by
        /// recursing into every non-Property child. For root &gt; Property and root &gt; Group &gt;
        /// Property, both Property elements are returned; children of a Property are not searched.
        /// </summary>
        private IEnumerable<XElement> GetPropertyElements(XElement root) {
            List<XElement> result = new List<XElement>();
            result.AddRange(root.Elements("Property"));
            foreach (var element in root.Elements().Where(x => x.Name != "Property"))
                result.AddRange(GetPropertyElements(element));
            return result;
        }

        private bool CheckStepProperties(StepPlan steps) {
            StringBuilder properties = new StringBuilder();
            XDocument doc = XDocument.Parse(steps.PlanAsXml);
            foreach (XElement step in doc.Root.Elements()) {
                foreach (XElement group in step.Elements()) {
                    foreach (XElement property in group.Element("Properties").Elements()) {
                        // MustBeSet is compared as lowercase text against "true", so "True" and
                        // "TRUE" both count; only an exactly empty Value fails, so whitespace
                        // passes.
                        if (property.Element("MustBeSet").Value.ToLower() == true.ToString().ToLower() && property.Element("Value").Value == string.Empty) {
                            properties.AppendFormat("Hodnota proměnné {0} {1}.kroku je povinná!{2}", property.Element("Name").Value, step.Attribute("i").Value, Environment.NewLine);
                        }
                    }
                }
            }

            if (properties.Length > 0)
                MessageBox.Show(string.Format("Byly zjištěny tyto problémy u proměnných jednotlivých kroků:{0}{0}{1}{0}{0}Úlohu nelze uložit.",
                    Environment.NewLine, properties.ToString()), "Chyba zadání", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            // True only when no required value was empty; otherwise the warning box has already
            // been shown.
            return properties.Length == 0;
        }

        public void SetJobForEdit(Jallevex.Server.Client.WinService.Job job) {
                currentlyEditedJob = job;
        }

        public event JobHandler JobSaved;
        public event JobHandler JobRunned;
        private void runButton_Click(object sender, EventArgs e)
        {
            bool running = true;
            // With this setting off the job starts without asking; when asked, the question
            // defaults to No.
            if (Jallevex.Server.Client.Properties.Settings.Default.ShowDialogOnJobStart) { 
                DialogResult result = MessageBox.Show(this, "Opravdu chcete spustit Job '" + currentlyEditedJob.Name + "'?", "Spuštění Jobu", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result != System.Windows.Forms.DialogResult.Yes)
                    running = false;
            }
            if (running) {
                if (JobRunned != null)
                    JobRunned(currentlyEditedJob.Id);
                if (this.FindForm() != null)
                    this.FindForm().Cursor = Cursors.WaitCursor;
                // This call runs on the UI thread, so the form is blocked until it returns; a failed
                // call is reported by ServiceHolder and returns, so the cursor is reset.
                ServiceHolder.Instance.RunJobImedatelly(this.currentlyEditedJob);
                if (this.FindForm() != null)
                    this.FindForm().Cursor = Cursors.Default;

            }         
        }
    }
}
