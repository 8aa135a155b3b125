/*
 * Starts the Windows Forms client and holds the text table that every form looks labels up in.
 * Main prepares the rendering settings before any window exists and then runs TachoDownloadClient
 * as the main form. The forms read langActive through its indexer, so a key that is missing from
 * the table throws KeyNotFoundException when the form that asks for it is built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TachoClient
{
    static class Program
    {
        /// <summary>
        /// Texts of the active language, by key; every form reads its labels from here.
        /// </summary>
        public static Dictionary<string, string> langActive = new()
        {
            ["Activities"] = "Activities",
            ["ActivitiesSmall"] = "A",
            ["Attempts"] = "Attempts",
            ["BothDatesMustBePriorToPresentDate"] = "Both dates must be prior to the present date",
            ["CardNotFound"] = "Card not found",
            ["ChangeDownloadFolder"] = "Change download folder",
            ["Company"] = "Company",
            ["ConclusionDate"] = "Conclusion date",
            ["Confirm"] = "Confirm",
            ["ConfirmDeleteDownload"] = "Delete this download request?",
            ["Delete"] = "Delete",
            ["Designation"] = "Designation",
            ["DetailedSpeed"] = "Detailed speed",
            ["DetailedSpeedSmall"] = "DS",
            ["DetailedStatus"] = "Detailed status",
            ["DownloadRequest"] = "Request download",
            ["DownloadingFiles"] = "Downloading files",
            ["Drivers"] = "Drivers",
            ["EndDate"] = "End date",
            ["EndDateMustBeAheadOfStartDate"] = "The end date must be after the start date",
            ["Error"] = "Error",
            ["EventsAndFaults"] = "Events and faults",
            ["EventsAndFaultsSmall"] = "EF",
            ["Group"] = "Group",
            ["HardwareKey"] = "Hardware key",
            ["InProgress"] = "In progress",
            ["InsertPassword"] = "Insert password",
            ["InsertUser"] = "Insert user",
            ["InsertUserAndPassword"] = "Insert user and password",
            ["LastDownload"] = "Last download",
            ["LastEndDateDownloaded"] = "Last end date downloaded",
            ["LicensePlate"] = "License plate",
            ["Login"] = "Login",
            ["ManualDownload"] = "Manual download",
            ["Name"] = "Name",
            ["NoPendingDownloads"] = "No pending downloads",
            ["OnAuthentication"] = "On authentication",
            ["Overview"] = "Overview",
            ["OverviewSmall"] = "O",
            ["Password"] = "Password",
            ["Pending"] = "Pending",
            ["PendingDownloads"] = "pending downloads",
            ["Ready"] = "Ready",
            ["RefreshData"] = "Refresh data",
            ["RequestDate"] = "Request date",
            ["StartDate"] = "Start date",
            ["StartRequestSent"] = "Start request sent",
            ["Status"] = "Status",
            ["Success"] = "Success",
            ["SuccessfulDownloadRequest"] = "Download request sent",
            ["TachographDataModel"] = "Tachograph data model",
            ["TachographModel"] = "Tachograph model",
            ["TachographRemoteDownload"] = "Tachograph Remote Download",
            ["TachographType"] = "Tachograph type",
            ["TechnicalData"] = "Technical data",
            ["TechnicalDataSmall"] = "TD",
            ["TheDownloadMustContainAtLeastOneFile"] = "The download must contain at least one file",
            ["UnitConnected"] = "Unit connected",
            ["UnsuccessfulDownloadRequest"] = "The download request failed",
            ["User"] = "User",
            ["Vehicles"] = "Vehicles",
        };

        /// <summary>
        /// Windows Forms needs a single-threaded COM apartment on the UI thread; without it,
        /// COM-based features such as the clipboard, drag and drop and the common file dialogs
        /// fail.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Must run before the first control is created, or controls keep the classic unthemed
            // look.
            Application.EnableVisualStyles();
            // This call throws InvalidOperationException once any window exists in the
            // application, so it has to come before the main form is constructed on the next line.
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until the main form closes, and the process ends when Main returns.
            Application.Run(new TachoDownloadClient());
        }
    }
}
