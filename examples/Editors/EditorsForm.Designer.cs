namespace Jallevex.Server.Manager.Editors {
    partial class EditorsForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.scheduleControl = new Jallevex.Server.Manager.ScheduleControl();
            this.localPropertiesControl = new Jallevex.Server.Manager.LocalPropertiesControl();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // scheduleControl
            // 
            this.scheduleControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.scheduleControl.Location = new System.Drawing.Point(0, 0);
            this.scheduleControl.Name = "scheduleControl";
            this.scheduleControl.Size = new System.Drawing.Size(385, 372);
            this.scheduleControl.TabIndex = 0;
            // 
            // localPropertiesControl
            // 
            this.localPropertiesControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.localPropertiesControl.Location = new System.Drawing.Point(391, 0);
            this.localPropertiesControl.Name = "localPropertiesControl";
            this.localPropertiesControl.Size = new System.Drawing.Size(431, 372);
            this.localPropertiesControl.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(744, 378);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // EditorsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 407);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.localPropertiesControl);
            this.Controls.Add(this.scheduleControl);
            this.Name = "EditorsForm";
            this.Text = "Plán a proměnné úlohy";
            this.ResumeLayout(false);
        }

        private Jallevex.Server.Manager.ScheduleControl scheduleControl;
        private Jallevex.Server.Manager.LocalPropertiesControl localPropertiesControl;
        private System.Windows.Forms.Button okButton;
    }
}
