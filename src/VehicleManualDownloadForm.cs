using System;
using System.Windows.Forms;

namespace TachoClient
{
    public partial class VehicleManualDownloadForm : Form
    {
        private int vid;
        private int element;
        private Form parentForm;

        /// <summary>
        /// The dialog is modal and opens from this constructor, with the same default range as the
        /// driver's: 91 days back through yesterday, in UTC.
        /// </summary>
        public VehicleManualDownloadForm(Form parentForm_, int element_, int vid_)
        {
            vid = vid_;
            parentForm = parentForm_;
            element = element_;
            InitializeComponent();
            // Lang
            this.Text = Program.langActive["ManualDownload"];
            this.DownloadButton.Text = Program.langActive["DownloadRequest"];
            this.StartDateLabel.Text = Program.langActive["StartDate"];
            this.EndDateLabel.Text = Program.langActive["EndDate"];
            this.OverviewCheckBox.Text = Program.langActive["Overview"];
            this.ActivitiesCheckBox.Text = Program.langActive["Activities"];
            this.EventsAndFaultsCheckBox.Text = Program.langActive["EventsAndFaults"];
            this.DetailedSpeedCheckBox.Text = Program.langActive["DetailedSpeed"];
            this.TechnicalDataCheckBox.Text = Program.langActive["TechnicalData"];
            StartDateTimePicker.Format = DateTimePickerFormat.Custom;
            StartDateTimePicker.Value = DateTime.UtcNow.AddDays(-91);
            StartDateTimePicker.CustomFormat = System.Windows.Forms.Application.CurrentCulture.DateTimeFormat.ShortDatePattern;
            EndDateTimePicker.Format = DateTimePickerFormat.Custom;
            EndDateTimePicker.Value = DateTime.UtcNow.AddDays(-1);
            EndDateTimePicker.CustomFormat = System.Windows.Forms.Application.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // End Lang
            this.ShowDialog();
        }

        private void DownloadButton_Click(object sender, EventArgs e)
        {
            // The dialog closes only on success; on failure it stays open so the choice can be
            // changed.
            if (TachoDownloadClient.trypostdownload(TachoDownloadClient.Vehicle, vid, StartDateTimePicker.Value, EndDateTimePicker.Value, OverviewCheckBox.Checked, ActivitiesCheckBox.Checked, EventsAndFaultsCheckBox.Checked, DetailedSpeedCheckBox.Checked, TechnicalDataCheckBox.Checked, false))
            {
                this.Close();
            }
        }

        private void VehicleManualDownloadForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every close reloads the parent's grid, found by the control name "GridView".
            TachoDownloadClient.setTachoDownloadList(TachoDownloadClient.getTachoDownload(TachoDownloadClient.Vehicle, TachoDownloadClient.getVehicleTachoList()[element].vehicleid));
            ((DataGridView)parentForm.Controls["GridView"]).DataSource = TachoDownloadClient.getTachoDownloadList();
        }
    }
}
