namespace Jallevex.Server.Manager {
    partial class LocalPropertiesControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.propertyFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.typeLabel = new System.Windows.Forms.Label();
            this.typeComboBox = new System.Windows.Forms.ComboBox();
            this.addButton = new System.Windows.Forms.Button();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // propertyFlowLayoutPanel
            // 
            this.propertyFlowLayoutPanel.AutoScroll = true;
            this.propertyFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.propertyFlowLayoutPanel.Name = "propertyFlowLayoutPanel";
            this.propertyFlowLayoutPanel.Size = new System.Drawing.Size(431, 320);
            this.propertyFlowLayoutPanel.TabIndex = 0;
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(3, 5);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(28, 13);
            this.typeLabel.TabIndex = 1;
            this.typeLabel.Text = "Typ:";
            // 
            // typeComboBox
            // 
            this.typeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeComboBox.FormattingEnabled = true;
            this.typeComboBox.Location = new System.Drawing.Point(32, 3);
            this.typeComboBox.Name = "typeComboBox";
            this.typeComboBox.Size = new System.Drawing.Size(313, 21);
            this.typeComboBox.TabIndex = 2;
            // 
            // addButton
            // 
            this.addButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addButton.Location = new System.Drawing.Point(351, 3);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(72, 22);
            this.addButton.TabIndex = 3;
            this.addButton.Text = "Přidat";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.typeLabel);
            this.bottomPanel.Controls.Add(this.addButton);
            this.bottomPanel.Controls.Add(this.typeComboBox);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 320);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(431, 25);
            this.bottomPanel.TabIndex = 4;
            // 
            // LocalPropertiesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.propertyFlowLayoutPanel);
            this.Controls.Add(this.bottomPanel);
            this.Name = "LocalPropertiesControl";
            this.Size = new System.Drawing.Size(431, 345);
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel propertyFlowLayoutPanel;
        private System.Windows.Forms.Label typeLabel;
        private System.Windows.Forms.ComboBox typeComboBox;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Panel bottomPanel;
    }
}
