using Jallevex.Server.Client.WinService;
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml;

namespace Jallevex.Server.Manager.Editors {
    static class Program {
        /// <summary>
        /// Arguments: the file of the schedule, as DataContractSerializer writes a Schedule, and
        /// the file of the job's variables.
        /// </summary>
        [STAThread]
        static void Main(string[] args) {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Schedule schedule;
            using (XmlReader reader = XmlReader.Create(args[0]))
                schedule = (Schedule)new DataContractSerializer(typeof(Schedule)).ReadObject(reader);
            Application.Run(new EditorsForm(schedule, File.ReadAllText(args[1])));
        }
    }
}
