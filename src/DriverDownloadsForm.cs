/*
 * Shows one driver's tachograph download requests in a modal grid and lets the user delete a
 * request or ask for a manual download over a date range. Both forms read and replace a shared
 * list kept by TachoDownloadClient: each change fetches the driver's downloads again, stores them
 * with setTachoDownloadList and rebinds the grid to getTachoDownloadList(). The driver is picked
 * by its index into getDriverTachoList(). The download form passes that index to the manual form,
 * which uses it to refresh the parent grid when it closes. Each constructor shows its own dialog,
 * so creating either form blocks until the user closes it.
 */
using System;
using System.Windows.Forms;
using TachoClient.Domain;

namespace TachoClient
{
    public partial class DriverDownloadsForm : Form
    {
        /// <summary>
        /// Driver id of the selected entry, handed on to the manual download form.
        /// </summary>
        private int did;
        /// <summary>
        /// Index into getDriverTachoList(). Each refresh re-reads the driver through it, so a
        /// refresh shows whichever driver sits at that index at that moment.
        /// </summary>
        private int element;
        private static NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();
        public DriverDownloadsForm()
        {
            InitializeComponent();
        }

        public DriverDownloadsForm(int element_)
        {
            element = element_;
            // Only a non-negative index builds and shows the dialog; a negative one leaves the
            // form uninitialized and never shown.
            if (element >= 0)
            {
                log.Info("DriverDownloads for driverid: " + TachoDownloadClient.getDriverTachoList()[element].driverid + " requested");
                InitializeComponent();
                // Lang
                DownloadRequestButton.Text = Program.langActive["ManualDownload"];
                // Headers are replaced by position, so these indexes follow the order in which the
                // designer adds the columns: status, detailed status, request, start, end and
                // conclusion dates, tries, then the delete button.
                this.GridView.Columns[0].HeaderText = Program.langActive["Status"];
                this.GridView.Columns[1].HeaderText = Program.langActive["DetailedStatus"];
                this.GridView.Columns[2].HeaderText = Program.langActive["RequestDate"];
                this.GridView.Columns[3].HeaderText = Program.langActive["StartDate"];
                this.GridView.Columns[4].HeaderText = Program.langActive["EndDate"];
                this.GridView.Columns[5].HeaderText = Program.langActive["ConclusionDate"];
                this.GridView.Columns[6].HeaderText = Program.langActive["Attempts"];
                this.GridView.Columns[7].HeaderText = "";
                // End Lang
                TachoDownloadClient.setTachoDownloadList( TachoDownloadClient.getTachoDownload(TachoDownloadClient.Driver ,TachoDownloadClient.getDriverTachoList()[element].driverid));
                this.Text = TachoDownloadClient.getDriverTachoList()[element].name;
                did = TachoDownloadClient.getDriverTachoList()[element].driverid;
                // Sorting is turned off so grid rows stay in list order, because the delete
                // handler uses the row index to pick the entry in the stored list.
                foreach (DataGridViewColumn column in this.GridView.Columns)
                {
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                // Binding straight to the list replaces the designer's BindingSource; the columns
                // still bind through their DataPropertyName.
                this.GridView.DataSource = TachoDownloadClient.getTachoDownloadList();
                // Shown modally from the constructor, so the caller gets control back only after
                // the dialog closes.
                this.ShowDialog();
            }

        }


        private void GridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Replaces numeric codes with language strings at display time; the bound data keeps
            // the numbers.
            switch (e.ColumnIndex)
            {
                // Status
                case 0:
                    // The checks run one after another, but once a value becomes a string the
                    // later Equals calls no longer match, so at most one mapping applies. Equals
                    // against a boxed int matches only int values, and codes outside 0–2 are shown
                    // unchanged.
                    if (e.Value.Equals(0))
                    {
                        e.Value = Program.langActive["Pending"];
                    }
                    if (e.Value.Equals(1))
                    {
                        e.Value = Program.langActive["InProgress"];
                    }
                    if (e.Value.Equals(2))
                    {
                        e.Value = Program.langActive["Ready"];
                    }
                    break;
                // DetailedStatus
                case 1:
                    // Same pattern for codes 0–6; for example, a detailsstatus of 4 shows the
                    // DownloadingFiles text.
                    if (e.Value.Equals(0))
                    {
                        e.Value = Program.langActive["Pending"];
                    }
                    if (e.Value.Equals(1))
                    {
                        e.Value = Program.langActive["StartRequestSent"];
                    }
                    if (e.Value.Equals(2))
                    {
                        e.Value = Program.langActive["UnitConnected"];
                    }
                    if (e.Value.Equals(3))
                    {
                        e.Value = Program.langActive["OnAuthentication"];
                    }
                    if (e.Value.Equals(4))
                    {
                        e.Value = Program.langActive["DownloadingFiles"];
                    }
                    if (e.Value.Equals(5))
                    {
                        e.Value = Program.langActive["Success"];
                    }
                    if (e.Value.Equals(6))
                    {
                        e.Value = Program.langActive["Error"];
                    }
                    break;
                // Delete button
                case 7:
                    // The delete column has no bound property, so each cell gets its label and
                    // tooltip here on every formatting pass.
                    e.Value = "X";
                    this.GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Program.langActive["Delete"];
                    break;

            }
        }

        private void DownloadRequestButton_Click(object sender, EventArgs e)
        {
            // The constructor shows the dialog itself, so the instance is not kept.
            new DriverManualDownloadForm(this, element, did);
        }

        private void GridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which has nothing to delete.
            if (e.ColumnIndex == 7 &&
                e.RowIndex > -1)
            {
                if (MessageBox.Show(Program.langActive["ConfirmDeleteDownload"], Program.langActive["Confirm"], MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    log.Info("Delete for id: " + TachoDownloadClient.getTachoDownloadList()[e.RowIndex].id);
                    // Deletes by the id of the list entry at the clicked row, then fetches the
                    // driver's downloads again and rebinds, so the removed row disappears.
                    TachoDownloadClient.deleteDownload(TachoDownloadClient.getTachoDownloadList()[e.RowIndex].id);
                    TachoDownloadClient.setTachoDownloadList(TachoDownloadClient.getTachoDownload(TachoDownloadClient.Driver, TachoDownloadClient.getDriverTachoList()[element].driverid));
                    this.Text = TachoDownloadClient.getDriverTachoList()[element].name;
                    did = TachoDownloadClient.getDriverTachoList()[element].driverid;
                    this.GridView.DataSource = TachoDownloadClient.getTachoDownloadList();
                }
            }
        }
    }

    public partial class DriverManualDownloadForm : Form
    {
        private int did;
        private int element;
        /// <summary>
        /// Form whose grid is refreshed when this dialog closes.
        /// </summary>
        private Form parentForm;
        public DriverManualDownloadForm()
        {
            InitializeComponent();
        }

        public DriverManualDownloadForm(Form parentForm_, int element_, int did_)
        {
            did = did_;
            parentForm = parentForm_;
            element = element_;
            InitializeComponent();
            // The default range runs from 91 days before now to yesterday, both taken from UTC.
            DateTime start = DateTime.UtcNow.AddDays(-91);
            DateTime yesterday = DateTime.UtcNow.AddDays(-1);
            // Lang
            this.Text = Program.langActive["ManualDownload"];
            this.DownloadButton.Text = Program.langActive["DownloadRequest"];
            this.StartDateLabel.Text = Program.langActive["StartDate"];
            StartDateTimePicker.Format = DateTimePickerFormat.Custom;
            StartDateTimePicker.Value = start;
            // The custom format is the culture's short date pattern, so only the date part is
            // shown and edited.
            StartDateTimePicker.CustomFormat = System.Windows.Forms.Application.CurrentCulture.DateTimeFormat.ShortDatePattern;
            this.EndDateLabel.Text = Program.langActive["EndDate"];
            EndDateTimePicker.Format = DateTimePickerFormat.Custom;
            EndDateTimePicker.Value = yesterday;
            EndDateTimePicker.CustomFormat = System.Windows.Forms.Application.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // End Lang
            this.ShowDialog();
        }

        private void DownloadButton_Click(object sender, EventArgs e)
        {
            // The dialog closes only when trypostdownload returns true; otherwise it stays open
            // with the chosen dates.
            if (TachoDownloadClient.trypostdownload(TachoDownloadClient.Driver, did, StartDateTimePicker.Value, EndDateTimePicker.Value, false, false, false, false, false, true))
            {
                this.Close();
            }
        }

        /// <summary>
        /// Runs on every close, whether or not a request was posted, and refreshes the parent's
        /// grid. The grid is looked up by the name GridView among the parent's direct controls, so
        /// the parent must hold a DataGridView with that name.
        /// </summary>
        private void DriverManualDownloadForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            TachoDownloadClient.setTachoDownloadList(TachoDownloadClient.getTachoDownload(TachoDownloadClient.Driver, TachoDownloadClient.getDriverTachoList()[element].driverid));
            ((DataGridView)parentForm.Controls["GridView"]).DataSource = TachoDownloadClient.getTachoDownloadList();
        }
    }
}
