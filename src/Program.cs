/*
 * Starts the manager. It hooks a console reporter onto the shared ServiceHolder's ServerCallError
 * event, puts a JobManagementControl filling a plain form, and runs the form's message loop.
 */
using System;
using System.Windows.Forms;

namespace Jallevex.Server.Manager {
    static class Program {
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // ServiceHolder raises this event only when a handler is attached, and the failed call
            // then returns null, so without this handler server failures would leave no trace.
            ServiceHolder.Instance.ServerCallError += delegate(Exception ex, string methodName) {
                Console.WriteLine(string.Format("Jallevex.Server.Manager.{0}: {1}", methodName, ex.Message));
            };

            JobManagementControl jobManagementControl = new JobManagementControl();
            jobManagementControl.Dock = DockStyle.Fill;
            Form form = new Form();
            form.Text = "Správa úloh";
            // The client area takes the control's own size before the control is added, so Fill
            // docking starts at that size.
            form.ClientSize = jobManagementControl.Size;
            form.Controls.Add(jobManagementControl);
            // The grid makes its columns only once the control is on a window with a binding context.
            form.Load += delegate { jobManagementControl.Initialize(); };
            Application.Run(form);
        }
    }
}
