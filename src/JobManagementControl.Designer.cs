namespace Jallevex.Server.Manager {
    partial class JobManagementControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JobManagementControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.jobDataGridView = new System.Windows.Forms.DataGridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.jobEditControl = new Jallevex.Server.Manager.JobEditControl();
            ((System.ComponentModel.ISupportInitialize)(this.jobDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "running.png");
            this.imageList.Images.SetKeyName(1, "waiting.png");
            this.imageList.Images.SetKeyName(2, "crashed.png");
            // 
            // jobDataGridView
            // 
            this.jobDataGridView.AllowUserToAddRows = false;
            this.jobDataGridView.AllowUserToDeleteRows = false;
            this.jobDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.jobDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.jobDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.jobDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jobDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.jobDataGridView.Location = new System.Drawing.Point(0, 0);
            this.jobDataGridView.MultiSelect = false;
            this.jobDataGridView.Name = "jobDataGridView";
            this.jobDataGridView.ReadOnly = true;
            this.jobDataGridView.RowHeadersVisible = false;
            this.jobDataGridView.RowHeadersWidth = 62;
            this.jobDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jobDataGridView.Size = new System.Drawing.Size(785, 474);
            this.jobDataGridView.TabIndex = 1;
            this.jobDataGridView.SelectionChanged += new System.EventHandler(this.jobDataGridView_SelectionChanged);
            this.jobDataGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.jobDataGridView_MouseClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.jobDataGridView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.jobEditControl);
            this.splitContainer1.Size = new System.Drawing.Size(785, 503);
            this.splitContainer1.SplitterDistance = 474;
            this.splitContainer1.TabIndex = 3;
            // 
            // jobEditControl
            // 
            this.jobEditControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jobEditControl.Location = new System.Drawing.Point(0, 0);
            this.jobEditControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.jobEditControl.MinimumSize = new System.Drawing.Size(250, 20);
            this.jobEditControl.Name = "jobEditControl";
            this.jobEditControl.Size = new System.Drawing.Size(785, 125);
            this.jobEditControl.TabIndex = 2;
            // 
            // JobManagementControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(569, 420);
            this.Name = "JobManagementControl";
            this.Size = new System.Drawing.Size(785, 503);
            ((System.ComponentModel.ISupportInitialize)(this.jobDataGridView)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.DataGridView jobDataGridView;
        private JobEditControl jobEditControl;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
