/*
 * Runs the main window, which lists vehicles and drivers and keeps them current. MainForm_Load
 * applies localized text, binds both grids to lists from TachoDownloadClient and calls getData. It
 * then starts two background threads. updateMain marshals card, status and pending queries onto
 * the UI thread every 5 seconds. trydownload polls on a configured interval and starts a download
 * when a company ID and a card are present. The threads coordinate only through
 * TachoDownloadClient flags: the download-in-progress flag suspends card reads, and the login
 * flag, which is cleared on Disposed, ends the download loop.
 */
using NLog;
using System;
using System.Net;
using System.Threading;
using TachoClient.Domain;


namespace TachoClient
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The text is assigned on hover rather than once, so the tooltip always shows the folder
        /// path current at that moment.
        /// </summary>
        private readonly ToolTip ToolTipDownloadFolder = new();
        /// <summary>
        /// Both thread references are static and are assigned only in MainForm_Load. IsBackground
        /// is set on each, so neither keeps the process alive after the window closes.
        /// </summary>
        private static Thread? mainformUpdate_t;
        private static Thread? download_t;
  

        /// <summary>
        /// Replaces the designer's fixed header texts with entries from Program.langActive. Columns
        /// are addressed by index in the order given to AddRange in InitializeComponent, so
        /// reordering columns there changes which header gets which text.
        /// </summary>
        public void loadlang()
        {
            RefreshData_Btn.Text = Program.langActive["RefreshData"];
            DownloadFolder_btn.Text = Program.langActive["ChangeDownloadFolder"];
            Text = Program.langActive["TachographRemoteDownload"];

            txB_CompanyID.Text = Program.langActive["Company"] + " - " + TachoDownloadClient.getCompanyName();
    
            VehicleGridView.Columns[0].HeaderText = Program.langActive["LicensePlate"];
            VehicleGridView.Columns[1].HeaderText = Program.langActive["Designation"];
            VehicleGridView.Columns[2].HeaderText = Program.langActive["Group"];
            VehicleGridView.Columns[3].HeaderText = Program.langActive["TachographType"];
            VehicleGridView.Columns[4].HeaderText = Program.langActive["TachographDataModel"];
            VehicleGridView.Columns[5].HeaderText = Program.langActive["TachographModel"];
            VehicleGridView.Columns[6].HeaderText = Program.langActive["LastDownload"];

            DriverGridView.Columns[0].HeaderText = Program.langActive["Name"];
            DriverGridView.Columns[1].HeaderText = Program.langActive["HardwareKey"];
            DriverGridView.Columns[2].HeaderText = Program.langActive["LastEndDateDownloaded"];
            DriverGridView.Columns[3].HeaderText = Program.langActive["LastDownload"];

            VehicleTab.Text = Program.langActive["Vehicles"];
            DriverTab.Text = Program.langActive["Drivers"];

            TachoDownloadClient.getStatus(this);

            TachoDownloadClient.getPending(this);

        }
        private static readonly Logger log = LogManager.GetCurrentClassLogger();

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Disposed(object sender, EventArgs e)
        {
            TachoDownloadClient.setHasLogin(false);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            loadlang();

            // Rebinding here replaces the designer's BindingSource, so the grid shows the list
            // held by TachoDownloadClient. The columns still map by DataPropertyName.
            VehicleGridView.DataSource = TachoDownloadClient.getVehicleTachoList();
            DriverGridView.DataSource = TachoDownloadClient.getDriverTachoList();

            TachoDownloadClient.getData(this);

            mainformUpdate_t = new Thread(updateMain)
            {
                IsBackground = true
            };
            mainformUpdate_t.Start();

            // This sleep blocks the UI thread for one second, and updateMain's first Invoke cannot
            // run until this handler returns.
            Thread.Sleep(1000);

            download_t = new Thread(trydownload)
            {
                IsBackground = true
            };
            download_t.Start();

        }

        /// <summary>
        /// Each pass runs four queries through Invoke, which executes them synchronously on the UI
        /// thread. Each query has its own try block, so a failure is logged at Debug level and the
        /// rest of the pass still runs. That includes an Invoke that fails because the form was
        /// disposed after the IsDisposed check.
        /// </summary>
        public void updateMain()
        {
            while (!this.IsDisposed)
            {
                MethodInvoker inv = delegate
                {
                    TachoDownloadClient.getCardData(this);
                };

                MethodInvoker inv2 = delegate
                {
                    TachoDownloadClient.getStatus(this);
                };

                MethodInvoker inv3 = delegate
                {
                    TachoDownloadClient.getPending(this);
                };

                MethodInvoker inv4 = delegate
                {
                    TachoDownloadClient.getPendingDownloadFiles(this);
                };

                try
                {
                    // The card read is skipped while a download is running, but the status and
                    // pending queries below run on every pass.
                    if (!TachoDownloadClient.getDownloadInProgress() && !this.IsDisposed)
                    {
                        this.Invoke(inv);
                    }

                }
                catch (Exception e)
                {
                    log.Debug(e, e.Message);
                }

               
                try
                {
                    if (!this.IsDisposed)
                    {

                        this.Invoke(inv2);
                    }


                }
                catch (Exception e)
                {
                    log.Debug(e, e.Message);
                }


                try
                {
                    if (!this.IsDisposed)
                    {
                        this.Invoke(inv3);
                    }


                }
                catch (Exception e)
                {
                    log.Debug(e, e.Message);
                }

                try
                {
                    if (!this.IsDisposed)
                    {
                        this.Invoke(inv4);
                    }


                }
                catch (Exception e)
                {
                    log.Debug(e, e.Message);
                }

                // The pass period is about 5 seconds plus the time the four Invoke calls take.
                Thread.Sleep(5000);
            }
  
        }

        /// <summary>
        /// Returns the public address reported by the service at Settings.PublicIpUrl, not a local
        /// adapter address. Any failure returns an empty string.
        /// </summary>
        public static string GetPublicIPAddress()
        {
            try
            {
                // The Replace patterns are verbatim strings, so they remove the literal
                // backslash-escape text; Trim then strips real line breaks. IPAddress.Parse throws
                // on any body that is not an address, which sends control to the catch.
                return IPAddress.Parse(new WebClient().DownloadString(Settings.PublicIpUrl).Replace(@"\r\n", "").Replace(@"\n", "").Trim()).ToString();
            }
            catch (Exception e)
            {
                log.Warn(e, "No network adapters with an IPv4 address in the system!");
            }
            return "";
        }

        /// <summary>
        /// Each pass logs the current state, then decides whether to attempt a download. The sleep
        /// takes its length in seconds from settings; for example, a value of 30 sleeps 30000 ms
        /// between passes.
        /// </summary>
        public void trydownload()
        {
            // MainForm_Disposed clears the login flag when the form is disposed, so this loop ends
            // after its current sleep.
            while (!this.IsDisposed && TachoDownloadClient.getHasLogin())
            {
                log.Info("IP= " + GetPublicIPAddress() + " CompanyID=" + TachoDownloadClient.getCompanyID().ToString() + ",CardAvailable=" + TachoDownloadClient.getCardAvailable().ToString() + ",DownloadInProgress=" + TachoDownloadClient.getDownloadInProgress().ToString());
                // A company ID of -1 counts as having no company, so no download is attempted
                // regardless of the card.
                if (!(TachoDownloadClient.getCompanyID() == -1) && TachoDownloadClient.getCardAvailable())
                {
                    // The flag is set before the download call, so updateMain stops reading card
                    // data from the moment the attempt begins.
                    TachoDownloadClient.setDownloadInProgress(true);

                    log.Info("trying download with CompanyID:" + TachoDownloadClient.getCompanyID().ToString());
                    TachoDownloadClient.trydownload(TachoDownloadClient.getCompanyID());
                }
                else
                {
                    log.Info("no conditions to try download");
                }
                Thread.Sleep(Settings.PingDownloadTryTimeSeconds * 1000);
            }
        }


        /// <summary>
        /// Also wired to TabControl.SelectedIndexChanged, so switching tabs reloads both lists.
        /// Each list is fetched again, stored in TachoDownloadClient and rebound to its grid.
        /// </summary>
        private void RefreshData_Btn_Click(object sender, EventArgs e)
        {
            TachoDownloadClient.setVehicleTachoList(TachoDownloadClient.getVehicleTacho());
            VehicleGridView.DataSource = TachoDownloadClient.getVehicleTachoList();
            VehicleGridView.Refresh();

            TachoDownloadClient.setDriverTachoList(TachoDownloadClient.getDriverTacho());
            DriverGridView.DataSource = TachoDownloadClient.getDriverTachoList();
            DriverGridView.Refresh();

        }

        private void DownloadFolder_btn_Click(object sender, EventArgs e)
        {
            TachoDownloadClient.ChooseFolder();
        }

        private void VehicleGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row index of the clicked cell is passed unchanged, and no reference to the new
            // form is kept here.
            new VehicleDownloadsForm(e.RowIndex);
        }

        private void DriverGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            new DriverDownloadsForm(e.RowIndex);
        }

        private void DownloadFolder_btn_MouseHover(object sender, EventArgs e)
        {
            ToolTipDownloadFolder.SetToolTip(DownloadFolder_btn, TachoDownloadClient.getFilePath());
        }
    }
}
