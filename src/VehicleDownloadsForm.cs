/*
 * Shows one vehicle's tachograph download requests in a modal grid. The index constructor looks up
 * the vehicle in TachoDownloadClient's vehicle list and relabels the columns from
 * Program.langActive. It then fetches that vehicle's downloads into the client's shared download
 * list, binds the grid to it and blocks in ShowDialog. CellFormatting turns stored numeric codes
 * into translated text or light images at display time. Clicking the last column deletes a
 * download after confirmation and refetches the list.
 */
using NLog;
using System;
using System.Windows.Forms;

namespace TachoClient;

public partial class VehicleDownloadsForm : Form
{
    private static Logger log = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Vehicle id of the shown vehicle, copied from the vehicle list; the manual-download button
    /// passes it on.
    /// </summary>
    private int vid = 0;
    private int element;
    /// <summary>
    /// Only builds the controls; it loads no downloads and does not show the form.
    /// </summary>
    public VehicleDownloadsForm()
    {
        InitializeComponent();
    }
    /// <summary>
    /// element_ indexes TachoDownloadClient.getVehicleTachoList(); for a negative value nothing is
    /// built or shown.
    /// </summary>
    public VehicleDownloadsForm(int element_)
    {
        element = element_;

        if (element >= 0)
        {
            log.Info("VehicleDownloads for vehicleid: " + TachoDownloadClient.getVehicleTachoList()[element].vehicleid.ToString() + " requested");
            InitializeComponent();

            //Change Language
            DownloadRequestButton.Text = Program.langActive["ManualDownload"];
            // These indexes follow the designer's AddRange order (0 status through 12 delete), as
            // do the cases in GridView_CellFormatting and the 12 in GridView_CellContentClick.
            GridView.Columns[0].HeaderText = Program.langActive["Status"];
            GridView.Columns[1].HeaderText = Program.langActive["DetailedStatus"];
            GridView.Columns[2].HeaderText = Program.langActive["RequestDate"];
            GridView.Columns[3].HeaderText = Program.langActive["StartDate"];
            GridView.Columns[4].HeaderText = Program.langActive["EndDate"];
            GridView.Columns[5].HeaderText = Program.langActive["OverviewSmall"];
            GridView.Columns[5].ToolTipText = Program.langActive["Overview"];
            GridView.Columns[6].HeaderText = Program.langActive["ActivitiesSmall"];
            GridView.Columns[6].ToolTipText = Program.langActive["Activities"];
            GridView.Columns[7].HeaderText = Program.langActive["EventsAndFaultsSmall"];
            GridView.Columns[7].ToolTipText = Program.langActive["EventsAndFaults"];
            GridView.Columns[8].HeaderText = Program.langActive["DetailedSpeedSmall"];
            GridView.Columns[8].ToolTipText = Program.langActive["DetailedSpeed"];
            GridView.Columns[9].HeaderText = Program.langActive["TechnicalDataSmall"];
            GridView.Columns[9].ToolTipText = Program.langActive["TechnicalData"];
            GridView.Columns[10].HeaderText = Program.langActive["ConclusionDate"];
            GridView.Columns[11].HeaderText = Program.langActive["Attempts"];
            GridView.Columns[12].HeaderText = "";

            // The fetched list is kept in TachoDownloadClient, so the delete handler reads ids
            // from the same list the grid shows.
            TachoDownloadClient.setTachoDownloadList(TachoDownloadClient.getTachoDownload(TachoDownloadClient.Vehicle, TachoDownloadClient.getVehicleTachoList()[element].vehicleid));

            this.Text = TachoDownloadClient.getVehicleTachoList()[element].licenseplate;
            vid = TachoDownloadClient.getVehicleTachoList()[element].vehicleid;

            // Replaces the designer's BindingSource as the grid's data source.
            GridView.DataSource = TachoDownloadClient.getTachoDownloadList();

            foreach (DataGridViewColumn column in GridView.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.Automatic;
            }

            // Shown modally from inside the constructor, so the constructor returns only once the
            // dialog closes.
            ShowDialog();
        }
    }

    private void GridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        //Change Text to Language by Value
        switch (e.ColumnIndex)
        {
            case 0: // STATUS
                // The ifs are not chained with else; after a match e.Value becomes a string, so
                // later Equals checks fail. A code with no case, or one not held as an int, is
                // shown unchanged.
                if (e.Value.Equals(0)) { e.Value = Program.langActive["Pending"]; }
                if (e.Value.Equals(1)) { e.Value = Program.langActive["InProgress"]; }
                if (e.Value.Equals(2)) { e.Value = Program.langActive["Ready"]; }
                break;
            case 1: // DETAILSTATUS
                if (e.Value.Equals(0)) { e.Value = Program.langActive["Pending"]; }
                if (e.Value.Equals(1)) { e.Value = Program.langActive["StartRequestSent"]; }
                if (e.Value.Equals(2)) { e.Value = Program.langActive["UnitConnected"]; }
                if (e.Value.Equals(3)) { e.Value = Program.langActive["OnAuthentication"]; }
                if (e.Value.Equals(4)) { e.Value = Program.langActive["DownloadingFiles"]; }
                if (e.Value.Equals(5)) { e.Value = Program.langActive["Success"]; }
                if (e.Value.Equals(6)) { e.Value = Program.langActive["Error"]; }
                break;
            case 5: // FILEOVERVIEW
            case 6: // FILEACTIVITIES
            case 7: // FILEEVENTSANDFAULTS
            case 8: // FILEDETAILEDSPEED
            case 9: // FILETECHNICALDATA
                // 1 shows the green image and 0 the red one; any other value is left as it is.
                if (e.Value.Equals(1)) { e.Value = TachoDownloadClient.GreenLight; }
                if (e.Value.Equals(0)) { e.Value = TachoDownloadClient.RedLight; }
                break;
            case 12: // DELETE
                // Every delete cell shows "X" with a translated tooltip, whatever the bound value.
                GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Program.langActive["Delete"];
                e.Value = "X";
                break;
            default:
                break;
        }
    }

    private void DownloadRequestButton_Click(object sender, EventArgs e)
    {
        // Hands this form, the vehicle's list index and its id to the manual download form.
        new VehicleManualDownloadForm(this, element, vid);
    }

    private void GridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        // RowIndex -1 is the header row, so header clicks are ignored.
        if (e.ColumnIndex == 12 && e.RowIndex > -1)
        {
            if (MessageBox.Show(Program.langActive["ConfirmDeleteDownload"], Program.langActive["Confirm"], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The id is read at the clicked row's index in the shared list.
                log.Info("Delete for id: " + TachoDownloadClient.getTachoDownloadList()[e.RowIndex].id.ToString());
                TachoDownloadClient.deleteDownload(TachoDownloadClient.getTachoDownloadList()[e.RowIndex].id);
                // Refetches from the source after deleting so the grid and the shared list match
                // again.
                TachoDownloadClient.setTachoDownloadList(TachoDownloadClient.getTachoDownload(TachoDownloadClient.Vehicle, TachoDownloadClient.getVehicleTachoList()[element].vehicleid));

                this.Text = TachoDownloadClient.getVehicleTachoList()[element].licenseplate;
                vid = TachoDownloadClient.getVehicleTachoList()[element].vehicleid;

                GridView.DataSource = TachoDownloadClient.getTachoDownloadList();
            }
        }
    }

    private void tachoDownloadBindingSource_CurrentChanged(object sender, EventArgs e)
    {
    }
}
