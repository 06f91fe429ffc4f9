/*
 * Lists the server's jobs in a grid backed by a DataTable, keeps their states and times current,
 * and passes the selected job to the embedded JobEditControl. Initialize builds the table once,
 * binds it, and starts a one-second timer that polls ServiceHolder for statuses and writes them
 * into the matching rows by job id. RefreshAllJobs reloads the whole list while keeping the
 * selection and scroll position; it runs on start, after a save reported by the edit control, and
 * after a job is copied from the right-click menu. Each row keeps its Job object in a hidden
 * column, which is how rows are matched back to jobs.
 */
using Jallevex.Server.Client.WinService;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Jallevex.Server.Manager {
    public partial class JobManagementControl : UserControl {
        /// <summary>
        /// Backing table for the grid; created on the first Initialize call and refilled by
        /// RefreshAllJobs.
        /// </summary>
        DataTable jobs = null;
        System.Windows.Forms.Timer jobStatusesTimer = null;

        public JobManagementControl() {
            InitializeComponent();
        }

        public void Initialize()
        {
            jobEditControl.Initialize();
            jobEditControl.JobRunned += new JobHandler( jobEditControl_JobRunned);
            // Held by components, so disposing the control stops and disposes the timer.
            jobStatusesTimer = new System.Windows.Forms.Timer(components);
            // Polls statuses every 1000 ms on the UI thread, because a Windows Forms timer raises
            // Tick through the message loop.
            jobStatusesTimer.Interval = 1000;
            jobStatusesTimer.Tick += new EventHandler(jobStatusesTimer_Tick);
            jobStatusesTimer.Start();

            if (jobs == null) {
                jobs = new DataTable();
                // Bitmap, not Image: Mono makes an image column only for a Bitmap column.
                jobs.Columns.Add("cState", typeof(Bitmap));
                jobs.Columns.Add("cName", typeof(string));
                jobs.Columns.Add("cLastRun", typeof(DateTime));
                jobs.Columns.Add("cNextRun", typeof(DateTime));
                jobs.Columns.Add("cLastWarning", typeof(DateTime));
                jobs.Columns.Add("cLastError", typeof(DateTime));
                // Holds the Job object itself; matching rows by id and handing the job to the edit
                // control both read it.
                jobs.Columns.Add("cJob", typeof(object));

                jobDataGridView.DataSource = jobs;

                // Column settings come after binding because the grid generates its columns, named
                // like the table's columns, only once DataSource is set.
                jobDataGridView.Columns["cState"].Width = 35;
                jobDataGridView.Columns["cState"].CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                jobDataGridView.Columns["cState"].HeaderText = "Stav";

                jobDataGridView.Columns["cName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                jobDataGridView.Columns["cName"].SortMode = DataGridViewColumnSortMode.NotSortable;
                jobDataGridView.Columns["cName"].HeaderText = "Úloha";

                jobDataGridView.Columns["cLastRun"].HeaderText = "Poslední spuštení";
                jobDataGridView.Columns["cLastRun"].DefaultCellStyle.Format = "HH:mm:ss dd.MM.yy";

                jobDataGridView.Columns["cNextRun"].HeaderText = "Další spuštění";
                jobDataGridView.Columns["cNextRun"].DefaultCellStyle.Format = "HH:mm:ss dd.MM.yy";

                jobDataGridView.Columns["cLastWarning"].HeaderText = "Poslední upozornění";
                jobDataGridView.Columns["cLastWarning"].DefaultCellStyle.Format = "HH:mm:ss dd.MM.yy";

                jobDataGridView.Columns["cLastError"].HeaderText = "Poslední chyba";
                jobDataGridView.Columns["cLastError"].DefaultCellStyle.Format = "HH:mm:ss dd.MM.yy";

                jobDataGridView.Columns["cJob"].Visible = false;
                jobDataGridView.Columns["cJob"].HeaderText = "Job";
                            
                this.jobEditControl.JobSaved += new JobHandler( RefreshAllJobs);
            }

            // A new Guid matches no job, so this refresh keeps the previous selection index
            // instead of jumping to a particular job.
            RefreshAllJobs(Guid.NewGuid());
        }

        void jobEditControl_JobRunned(Guid jobId)
        {
            // Shows the Running icon at once, before the next timer poll brings the server's own
            // status.
            this.JobStatusChanged(jobId, Job.JobStatus.Running);
        }

        void jobStatusesTimer_Tick(object sender, EventArgs e)
        {
            Dictionary<Guid, JobStatusInfo> jobStatuses = ServiceHolder.Instance.GetJobStatusesEx();
            if (jobStatuses != null)
            {
                foreach (KeyValuePair<Guid, JobStatusInfo> jobStatus in jobStatuses) {
                    this.ChangeJobStatus(jobStatus.Key, jobStatus.Value);
                }
            }

        }

        /// <summary>
        /// Marshals to the UI thread with Invoke when called from another thread, since the bound
        /// rows must change on the thread that owns the grid; failures are shown in a message box.
        /// </summary>
        private void JobStatusChanged(Guid jobId, Job.JobStatus status)
        {
            try
            {

                if (InvokeRequired) Invoke(new MethodInvoker(delegate() { this.ChangeJobStatusIcon(jobId, status); }));
                else ChangeJobStatusIcon(jobId, status);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ChangeJobStatus(Guid jobId, JobStatusInfo status)
        {
            try
            {

                // Iterates a snapshot because DoEvents below pumps messages, and handlers run
                // there may add or remove rows, which would break enumeration of the live
                // collection.
                DataRow[] rows = new DataRow[jobs.Rows.Count];
                jobs.Rows.CopyTo(rows, 0);

                foreach (DataRow row in rows)
                {
                    Job job = row["cJob"] as Job;
                    if (job.Id == jobId)
                    {
                        job.Status = status.Status;
                        row["cState"] = GetStatusIcon(job.Status);
                        // An empty time is written as DBNull, which the grid shows as a blank
                        // cell.
                        if (!status.LastRunExecuted.HasValue)
                            row["cLastRun"] = DBNull.Value;
                        else
                            row["cLastRun"] = status.LastRunExecuted;
                        if (!status.NextRun.HasValue)
                            row["cNextRun"] = DBNull.Value;
                        else
                            row["cNextRun"] = status.NextRun;
                        if (!status.LastWarning.HasValue)
                            row["cLastWarning"] = DBNull.Value;
                        else
                            row["cLastWarning"] = status.LastWarning;
                        if (!status.LastError.HasValue)
                            row["cLastError"] = DBNull.Value;
                        else
                            row["cLastError"] = status.LastError;

                        System.Windows.Forms.Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only written to the console, so a failed update does not stop later
                // ticks.
                Console.WriteLine(string.Format("Jallevex.Server.Manager.ChangeJobStatus: {0}", ex.Message));
            }
        }

        private void ChangeJobStatusIcon(Guid jobId, Job.JobStatus status)
        {
            try
            {

                // Unlike ChangeJobStatus, this loops over the live rows; only the state icon and
                // the Job's Status are changed.
                foreach (DataRow row in jobs.Rows)
                {
                    Job job = row["cJob"] as Job;
                    if (job.Id == jobId)
                    {
                        job.Status = status;
                        row["cState"] = GetStatusIcon(job.Status);
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(string.Format("Jallevex.Server.Manager.ChangeJobStatusIcon: {0}", ex.Message));
            }
        }

        private void RefreshAllJobs(Guid jobId)
        {
            // Starts from the current selected row's index so the selection stays put when no row
            // matches jobId.
            int selectedIndex = 0;
            if (jobDataGridView.SelectedRows.Count != 0)
                selectedIndex = jobDataGridView.SelectedRows[0].Index;

            this.Cursor = Cursors.WaitCursor;

            // Remembered before the rows are cleared and restored at the end if that row index
            // still exists.
            int scrollingIndex = this.jobDataGridView.FirstDisplayedScrollingRowIndex;
            jobs.Rows.Clear();

            Job[] jobList = ServiceHolder.Instance.GetJobList();
            if (jobList != null)
            {
                // vyhledám joby
                foreach (Job job in jobList)
                {
                    // Only jobs whose names end in "#" are listed; all others are skipped.
                    if (job.Name.EndsWith("#")) {
                        DataRow row = jobs.NewRow();
                        row["cState"] = GetStatusIcon(job.Status);
                        row["cName"] = job.Name;
                        row["cJob"] = job;
                        jobs.Rows.Add(row);
                    }
                }
            }

            // The table is refilled unsorted, so the grid is sorted by name before the matching
            // pass below; indexes found there are in displayed order.
            jobDataGridView.Sort(jobDataGridView.Columns["cName"], System.ComponentModel.ListSortDirection.Ascending);

            int index = 0;
            foreach (DataGridViewRow row in this.jobDataGridView.Rows)
            {
                Job job = row.Cells["cJob"].Value as Job;
                if (job != null && job.Id == jobId)
                {
                    selectedIndex = index;
                    row.Selected = true;
                }
                index++;
            }

            if (jobDataGridView.Rows.Count > 0)
            {
                // Clamps an index left over from a longer list: with a previous selection at 4 and
                // only 3 rows now, row 2 is selected.
                if (selectedIndex >= jobDataGridView.Rows.Count)
                    selectedIndex = jobDataGridView.Rows.Count - 1;
                // Mono keeps the row of the current cell selected too, though MultiSelect is off.
                jobDataGridView.ClearSelection();
                jobDataGridView.Rows[selectedIndex].Selected = true;
                if (scrollingIndex > -1 && scrollingIndex < jobDataGridView.Rows.Count)
                    jobDataGridView.FirstDisplayedScrollingRowIndex = scrollingIndex;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Index 0 is running.png, 1 is waiting.png and 2 is crashed.png in the image list, so any
        /// status other than Running or Idle shows the third image.
        /// </summary>
        private Image GetStatusIcon(Job.JobStatus status)
        {
            if (status == Job.JobStatus.Running)
                return imageList.Images[0];
            else if (status == Job.JobStatus.Idle)
                return imageList.Images[1];
            else
                return imageList.Images[2];
        }

        Job copiedJob = null;

        /// <summary>
        /// A right-click on a row stores the selected row's job and opens a one-item copy menu; the
        /// menu item reads copiedJob when clicked.
        /// </summary>
        private void jobDataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hitInfo = jobDataGridView.HitTest(e.X, e.Y);
                if (hitInfo.RowIndex >= 0)
                {
                    DataGridViewRow row = jobDataGridView.SelectedRows[0];
                    copiedJob = (Job)row.Cells["cJob"].Value;
                    ContextMenu menu = new ContextMenu();
                    menu.MenuItems.Add(new MenuItem("Kopírovat"));
                    menu.MenuItems[0].Click += new EventHandler(copyMenuItem_Click);
                    menu.Show(jobDataGridView, new Point(e.X, e.Y));
                }
            }
        }

        private void jobDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Selection is empty while the table is cleared and refilled, so there is nothing to
            // pass on then.
            if (jobDataGridView.SelectedRows.Count == 0)
                return;
            DataGridViewRow row = jobDataGridView.SelectedRows[0];

            this.jobEditControl.SetJobForEdit((Job)row.Cells["cJob"].Value);
        }

        void copyMenuItem_Click(object sender, EventArgs e)
        {
            if (copiedJob != null)
            {
                CopyForm copyForm = new CopyForm(copiedJob);
                if (copyForm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // Refreshes with the copy's id so the new job is selected; copiedJob is
                    // cleared only on OK, and the form is disposed either way.
                    RefreshAllJobs(copyForm.Id);
                    copiedJob = null;
                }
                copyForm.Dispose();
            }
        }
    }
}
