/*
 * Runs the Manager's job list and job editing against a real job server that the stub assembly
 * hosts, with its jobs loaded from a temporary XML file. The constructor writes that file, starts
 * the server and shows a JobManagementControl; most tests then call Initialize and work on its
 * grid. Dispose closes the form, stops the server and deletes the file. Grid rows are found either
 * by job Id in the cJob column, which holds the Job object, or by the current selection. Some
 * tests also read from the server through ServiceHolder.Instance and change the shared static
 * setting Client.Properties.Settings.Default.ShowDialogOnJobStart.
 */
extern alias stub;

using Jallevex.Server.Client.WinService;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using Xunit;

namespace Jallevex.Server.Manager.Tests
{
    /// <summary>
    /// The Manager against the job server stand-in, started on the port of the test's config.
    /// </summary>
    public class ServerJobsTests : IDisposable
    {
        /// <summary>
        /// These Ids are static, so every test instance writes the same two Ids, while the third
        /// job gets a fresh Guid each time.
        /// </summary>
        static readonly Guid BackupId = Guid.NewGuid(), ImportId = Guid.NewGuid();
        readonly string jobsFile = Path.GetTempFileName();
        readonly ServiceHost server;
        readonly JobManagementControl control = new JobManagementControl();
        readonly Form form;
        readonly DataGridView grid;

        public ServerJobsTests()
        {
            // The backup job has all four times, the import job has only LastRun, and the third
            // job has no times and no trailing '#' in its name.
            File.WriteAllText(jobsFile, string.Format(@"<Jobs>
  <Job Id='{0}' Name='Záloha#' Status='Idle' LastRun='2026-12-01T02:00:00' NextRun='2026-12-02T02:00:00' LastWarning='2026-11-30T02:00:00' LastError='2026-11-29T02:00:00' />
  <Job Id='{1}' Name='Import#' Status='Running' LastRun='2026-12-01T08:00:00' />
  <Job Id='{2}' Name='Interní' Status='Idle' />
</Jobs>", BackupId, ImportId, Guid.NewGuid()));
            server = stub::Jallevex.Server.Stub.Program.Start(jobsFile, 8739);
            form = Ui.Show(control);
            grid = Ui.Find<DataGridView>(control, "jobDataGridView");
        }

        public void Dispose()
        {
            form.Dispose();
            server.Close();
            File.Delete(jobsFile);
        }

        /// <summary>
        /// Single throws if no row holds that job Id, or if more than one row does.
        /// </summary>
        DataRow Row(Guid jobId)
        {
            return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Single(x => ((Job)x["cJob"]).Id == jobId);
        }

        Job SelectedJob()
        {
            // This reads the first selected row and throws if no row is selected.
            return (Job)grid.SelectedRows[0].Cells["cJob"].Value;
        }

        [Fact]
        public void ListShowsTheMarkedJobsSortedWithTheirState()
        {
            control.Initialize();

            // Only the two names ending in '#' are expected in the grid, sorted by name, so
            // "Import#" is row 0 and "Záloha#" is row 1.
            Assert.Equal(new string[] { "Import#", "Záloha#" }, grid.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["cName"].Value));
            Assert.Equal(Job.JobStatus.Running, ((Job)Row(ImportId)["cJob"]).Status);
            Assert.Equal(Job.JobStatus.Idle, ((Job)Row(BackupId)["cJob"]).Status);
            Assert.IsAssignableFrom<System.Drawing.Image>(Row(ImportId)["cState"]);
            Assert.Equal("Import#", SelectedJob().Name);
        }

        [Fact]
        public void PollingShowsTheServersTimesAndEmptyCells()
        {
            control.Initialize();

            // The times fill in after the list appears, so the test waits until the backup's
            // LastRun cell is filled; a time the server lacks is expected as DBNull.
            Assert.True(Ui.WaitFor(() => Row(BackupId)["cLastRun"] != DBNull.Value));
            DataRow backup = Row(BackupId), import = Row(ImportId);
            Assert.Equal(new DateTime(2026, 12, 1, 2, 0, 0), backup["cLastRun"]);
            Assert.Equal(new DateTime(2026, 12, 2, 2, 0, 0), backup["cNextRun"]);
            Assert.Equal(new DateTime(2026, 11, 30, 2, 0, 0), backup["cLastWarning"]);
            Assert.Equal(new DateTime(2026, 11, 29, 2, 0, 0), backup["cLastError"]);
            Assert.Equal(new DateTime(2026, 12, 1, 8, 0, 0), import["cLastRun"]);
            Assert.Equal(new object[] { DBNull.Value, DBNull.Value, DBNull.Value }, new object[] { import["cNextRun"], import["cLastWarning"], import["cLastError"] });
        }

        [Fact]
        public void RunAsksFirstWhenTheSettingIsOn()
        {
            control.Initialize();
            // Row 1 is the backup job, given the sort order.
            grid.Rows[1].Selected = true;
            JobEditControl jobEditControl = Ui.Find<JobEditControl>(control, "jobEditControl");
            List<Guid> runned = new List<Guid>();
            jobEditControl.JobRunned += runned.Add;

            Client.Properties.Settings.Default.ShowDialogOnJobStart = true;
            bool asked = false;
            // The watcher is registered before the click so that it finds the message box after it
            // opens; closing the box without confirming must keep the job from starting.
            Ui.OnWindow(Ui.IsMessageBox, box => { asked = true; box.Close(); });
            Ui.Click(jobEditControl, "runButton");
            Assert.True(asked);
            Assert.Empty(runned);

            Client.Properties.Settings.Default.ShowDialogOnJobStart = false;
            Ui.Click(jobEditControl, "runButton");
            // With the setting off, the job starts at once: the JobRunned event gets the backup
            // Id, and both the grid and the server show it as Running.
            Assert.Equal(new Guid[] { BackupId }, runned);
            Assert.Equal(Job.JobStatus.Running, ((Job)Row(BackupId)["cJob"]).Status);
            Assert.Equal(Job.JobStatus.Running, ServiceHolder.Instance.GetJobStatusesEx()[BackupId].Status);
        }

        void Copy(Action<Form> inDialog)
        {
            // The watcher for CopyForm is registered first; the private copiedJob field is then
            // set to the selected job, and the private click handler is invoked by reflection.
            Ui.OnWindow(x => x is CopyForm, inDialog);
            typeof(JobManagementControl).GetField("copiedJob", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, SelectedJob());
            typeof(JobManagementControl).GetMethod("copyMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void CopyIsStoredAndSelected()
        {
            control.Initialize();
            grid.Rows[1].Selected = true;

            Copy(dialog => Ui.Click(dialog, "okButton"));

            Job copy = SelectedJob();
            Assert.Single(grid.SelectedRows);
            // The expected default name puts "Kopie " before the source name, and the copy gets a
            // new Id.
            Assert.Equal("Kopie Záloha#", copy.Name);
            Assert.NotEqual(BackupId, copy.Id);
            // Only names ending in '#' are compared, so the server should now hold three such
            // jobs.
            Assert.Equal(new string[] { "Import#", "Kopie Záloha#", "Záloha#" }, ServiceHolder.Instance.GetJobList().Select(x => x.Name).Where(x => x.EndsWith("#")).OrderBy(x => x));
        }

        [Fact]
        public void CopyWithoutANameOrCancelledStoresNothing()
        {
            // No row is selected here, so the copy source is whatever row the grid selected after
            // Initialize.
            control.Initialize();
            bool refused = false, stayedOpen = false;

            Copy(dialog => {
                Ui.Find<TextBox>(dialog, "nameTextBox").Text = "";
                // An empty name must raise a message box and keep the dialog open; cancelling
                // afterwards must store nothing, leaving the three jobs from the file.
                Ui.OnWindow(Ui.IsMessageBox, box => { refused = true; box.Close(); });
                Ui.Click(dialog, "okButton");
                stayedOpen = dialog.Visible;
                Ui.Click(dialog, "cancelButton");
            });

            Assert.True(refused);
            Assert.True(stayedOpen);
            Assert.Equal(3, ServiceHolder.Instance.GetJobList().Length);
        }

        [Fact]
        public void VariablesEditorOffersTheServersTypesAndAddsTheChosenOne()
        {
            // IsForJob is set before the control is shown and initialized.
            LocalPropertiesControl properties = new LocalPropertiesControl() { IsForJob = true };
            using (Ui.Show(properties))
            {
                properties.Initialize();
                ComboBox types = Ui.Find<ComboBox>(properties, "typeComboBox");
                // The combo box must list every PropertyType value in enum order, with Text
                // selected first.
                Assert.Equal(Enum.GetValues(typeof(PropertyType)).Cast<object>(), types.Items.Cast<object>());
                Assert.Equal(PropertyType.Text, types.SelectedItem);

                types.SelectedItem = PropertyType.Folder;
                Ui.Click(properties, "addButton");

                // Adding a Folder entry gives it one empty value and a pathTextBox to edit it.
                Assert.Equal(new string[] { "" }, properties.GetPropertiesForType(PropertyType.Folder));
                Assert.NotEmpty(properties.Controls.Find("pathTextBox", true));
            }
        }
    }

    /// <summary>
    /// No server is started here, so the GetJobList call fails.
    /// </summary>
    public class ServerNotRunningTests
    {
        [Fact]
        public void ListStaysEmptyAndTheErrorNamesTheMethod()
        {
            List<string> methods = new List<string>();
            ServerCallErrorHandler handler = (ex, methodName) => methods.Add(methodName);
            // ServiceHolder.Instance is shared, so the handler is removed after the test.
            ServiceHolder.Instance.ServerCallError += handler;
            JobManagementControl control = new JobManagementControl();
            using (Ui.Show(control))
            {
                control.Initialize();

                Assert.Empty(Ui.Find<DataGridView>(control, "jobDataGridView").Rows);
                // The error event is expected to name the failed call as "GetJobList", and the
                // grid stays empty.
                Assert.Contains("GetJobList", methods);
            }
            ServiceHolder.Instance.ServerCallError -= handler;
        }
    }
}
