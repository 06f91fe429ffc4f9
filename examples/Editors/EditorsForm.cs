using Jallevex.Server.Client.WinService;
using System;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml;

namespace Jallevex.Server.Manager.Editors {
    /// <summary>
    /// Does a job-editing screen's part for the schedule editor and the variables editor: fills
    /// them, and on OK writes to the console what they hold.
    /// </summary>
    public partial class EditorsForm : Form {
        public EditorsForm(Schedule schedule, string propertiesXml) {
            InitializeComponent();
            scheduleControl.Initialize();
            scheduleControl.SetSchedule(schedule);
            localPropertiesControl.IsForJob = true;
            localPropertiesControl.Initialize();
            localPropertiesControl.SetProperties(propertiesXml, null);
        }

        private void okButton_Click(object sender, EventArgs e) {
            using (XmlWriter writer = XmlWriter.Create(Console.Out, new XmlWriterSettings() { Indent = true, OmitXmlDeclaration = true })) {
                new DataContractSerializer(typeof(Schedule)).WriteObject(writer, scheduleControl.GetSchedule());
            }
            Console.WriteLine();
            Console.WriteLine(localPropertiesControl.GetPropertiesAsXml());
            Console.WriteLine(localPropertiesControl.CanBeSaved().Trim());
            Close();
        }
    }
}
