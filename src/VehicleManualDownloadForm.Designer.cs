namespace TachoClient
{
    partial class VehicleManualDownloadForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.StartDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.EndDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.DownloadButton = new System.Windows.Forms.Button();
            this.StartDateLabel = new System.Windows.Forms.Label();
            this.EndDateLabel = new System.Windows.Forms.Label();
            this.OverviewCheckBox = new System.Windows.Forms.CheckBox();
            this.ActivitiesCheckBox = new System.Windows.Forms.CheckBox();
            this.EventsAndFaultsCheckBox = new System.Windows.Forms.CheckBox();
            this.DetailedSpeedCheckBox = new System.Windows.Forms.CheckBox();
            this.TechnicalDataCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            this.MaximizeBox = false;
            // 
            // StartDateTimePicker
            // 
            this.StartDateTimePicker.Location = new System.Drawing.Point(15, 35);
            this.StartDateTimePicker.Name = "StartDateTimePicker";
            this.StartDateTimePicker.Size = new System.Drawing.Size(217, 20);
            this.StartDateTimePicker.TabIndex = 6;
            // 
            // EndDateTimePicker
            // 
            this.EndDateTimePicker.Location = new System.Drawing.Point(15, 83);
            this.EndDateTimePicker.Name = "EndDateTimePicker";
            this.EndDateTimePicker.Size = new System.Drawing.Size(217, 20);
            this.EndDateTimePicker.TabIndex = 7;
            // 
            // OverviewCheckBox
            // 
            this.OverviewCheckBox.AutoSize = true;
            this.OverviewCheckBox.Location = new System.Drawing.Point(15, 119);
            this.OverviewCheckBox.Name = "OverviewCheckBox";
            this.OverviewCheckBox.Size = new System.Drawing.Size(200, 17);
            this.OverviewCheckBox.TabIndex = 11;
            this.OverviewCheckBox.UseVisualStyleBackColor = true;
            // 
            // ActivitiesCheckBox
            // 
            this.ActivitiesCheckBox.AutoSize = true;
            this.ActivitiesCheckBox.Location = new System.Drawing.Point(15, 142);
            this.ActivitiesCheckBox.Name = "ActivitiesCheckBox";
            this.ActivitiesCheckBox.Size = new System.Drawing.Size(200, 17);
            this.ActivitiesCheckBox.TabIndex = 12;
            this.ActivitiesCheckBox.UseVisualStyleBackColor = true;
            // 
            // EventsAndFaultsCheckBox
            // 
            this.EventsAndFaultsCheckBox.AutoSize = true;
            this.EventsAndFaultsCheckBox.Location = new System.Drawing.Point(15, 165);
            this.EventsAndFaultsCheckBox.Name = "EventsAndFaultsCheckBox";
            this.EventsAndFaultsCheckBox.Size = new System.Drawing.Size(200, 17);
            this.EventsAndFaultsCheckBox.TabIndex = 13;
            this.EventsAndFaultsCheckBox.UseVisualStyleBackColor = true;
            // 
            // DetailedSpeedCheckBox
            // 
            this.DetailedSpeedCheckBox.AutoSize = true;
            this.DetailedSpeedCheckBox.Location = new System.Drawing.Point(15, 188);
            this.DetailedSpeedCheckBox.Name = "DetailedSpeedCheckBox";
            this.DetailedSpeedCheckBox.Size = new System.Drawing.Size(200, 17);
            this.DetailedSpeedCheckBox.TabIndex = 14;
            this.DetailedSpeedCheckBox.UseVisualStyleBackColor = true;
            // 
            // TechnicalDataCheckBox
            // 
            this.TechnicalDataCheckBox.AutoSize = true;
            this.TechnicalDataCheckBox.Location = new System.Drawing.Point(15, 211);
            this.TechnicalDataCheckBox.Name = "TechnicalDataCheckBox";
            this.TechnicalDataCheckBox.Size = new System.Drawing.Size(200, 17);
            this.TechnicalDataCheckBox.TabIndex = 15;
            this.TechnicalDataCheckBox.UseVisualStyleBackColor = true;
            // 
            // DownloadButton
            // 
            this.DownloadButton.Location = new System.Drawing.Point(114, 240);
            this.DownloadButton.Name = "DownloadButton";
            this.DownloadButton.Size = new System.Drawing.Size(118, 23);
            this.DownloadButton.TabIndex = 8;
            this.DownloadButton.UseVisualStyleBackColor = true;
            this.DownloadButton.Click += new System.EventHandler(this.DownloadButton_Click);
            // 
            // StartDateLabel
            // 
            this.StartDateLabel.AutoSize = true;
            this.StartDateLabel.Location = new System.Drawing.Point(12, 19);
            this.StartDateLabel.Name = "StartDateLabel";
            this.StartDateLabel.Size = new System.Drawing.Size(60, 13);
            this.StartDateLabel.TabIndex = 9;
            // 
            // EndDateLabel
            // 
            this.EndDateLabel.AutoSize = true;
            this.EndDateLabel.Location = new System.Drawing.Point(12, 67);
            this.EndDateLabel.Name = "EndDateLabel";
            this.EndDateLabel.Size = new System.Drawing.Size(55, 13);
            this.EndDateLabel.TabIndex = 10;
            // 
            // VehicleManualDownloadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(266, 288);
            this.Controls.Add(this.OverviewCheckBox);
            this.Controls.Add(this.ActivitiesCheckBox);
            this.Controls.Add(this.EventsAndFaultsCheckBox);
            this.Controls.Add(this.DetailedSpeedCheckBox);
            this.Controls.Add(this.TechnicalDataCheckBox);
            this.Controls.Add(this.EndDateLabel);
            this.Controls.Add(this.StartDateLabel);
            this.Controls.Add(this.DownloadButton);
            this.Controls.Add(this.EndDateTimePicker);
            this.Controls.Add(this.StartDateTimePicker);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "VehicleManualDownloadForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VehicleManualDownloadForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker StartDateTimePicker;
        private System.Windows.Forms.DateTimePicker EndDateTimePicker;
        private System.Windows.Forms.Button DownloadButton;
        private System.Windows.Forms.Label StartDateLabel;
        private System.Windows.Forms.Label EndDateLabel;
        private System.Windows.Forms.CheckBox OverviewCheckBox;
        private System.Windows.Forms.CheckBox ActivitiesCheckBox;
        private System.Windows.Forms.CheckBox EventsAndFaultsCheckBox;
        private System.Windows.Forms.CheckBox DetailedSpeedCheckBox;
        private System.Windows.Forms.CheckBox TechnicalDataCheckBox;
    }
}
