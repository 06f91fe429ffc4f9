namespace Jallevex.Server.Manager {
    partial class JobEditControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.ultraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.runButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl.Name = "ultraTabControl";
            this.ultraTabControl.SharedControlsPage = null;
            this.ultraTabControl.TabIndex = 0;
            // 
            // runButton
            // 
            this.runButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.runButton.Image = global::Jallevex.Server.Client.Properties.Resources.Play;
            this.runButton.Location = new System.Drawing.Point(2, 0);
            this.runButton.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.runButton.Name = "runButton";
            this.runButton.Size = new System.Drawing.Size(81, 25);
            this.runButton.TabIndex = 8;
            this.runButton.Text = "Spustit";
            this.runButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.runButton.UseVisualStyleBackColor = true;
            this.runButton.Click += new System.EventHandler(this.runButton_Click);
            // 
            // JobEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.runButton);
            this.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.MinimumSize = new System.Drawing.Size(75, 14);
            this.Name = "JobEditControl";
            this.Size = new System.Drawing.Size(85, 26);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private System.Windows.Forms.Button runButton;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
    }
}
