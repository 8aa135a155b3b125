/*
 * Collects a user name and password, logs in through Traccar and, on success, fills
 * TachoDownloadClient's shared session state before replacing itself with the main form. Enter and
 * Escape act as shortcuts for logging in and closing. The assembly version is appended to the
 * title and passed to the NLog configuration, and failures to set NLog variables are logged
 * without stopping the flow.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using TachoClient.Domain;

namespace TachoClient
{
    public partial class LoginForm : Form
    {
        private static NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();
        public LoginForm()
        {
            try
            {
                this.InitializeComponent();

                // Lang
                Text = Program.langActive["TachographRemoteDownload"];
                Controls["Lbl_UserName"].Text = Program.langActive["User"] + ":";
                Controls["Lbl_Password"].Text = Program.langActive["Password"] + ":";
                Controls["Btn_Login"].Text = Program.langActive["Login"];
                // End Lang

                this.KeyPreview = true;
                // KeyPreview lets the form see key presses before the focused text box does, so
                // Enter submits from either field.
                KeyPress += new KeyPressEventHandler(this.LoginKeyPress);
            }
            catch (Exception ex)
            {
                // Any failure while setting up texts is shown to the user instead of aborting
                // construction.
                MessageBox.Show(ex.Message);
            }
        }
        private void LoginKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter)) //13 == '\r'
            {
                Btn_Login.PerformClick();
            }
            // Escape closes the form without logging in.
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                this.Close();
            }
        }

        private async void Btn_Login_Click(object sender, EventArgs e)
        {
            // Both fields being empty gets its own message before the single-field checks run.
            if (txB_UserName.Text == "" && txB_Password.Text == "")
            {
                MessageBox.Show(Program.langActive["InsertUserAndPassword"]);
                return;
            }
            if (txB_UserName.Text == "")
            {
                MessageBox.Show(Program.langActive["InsertUser"]);
                return;
            }
            if (txB_Password.Text == "")
            {
                MessageBox.Show(Program.langActive["InsertPassword"]);
                return;
            }
            try
            {
                int id = Traccar.Instance.Login(txB_UserName.Text, txB_Password.Text);
                // A non-positive id counts as a failed login and stops here.
                if (id <= 0)
                {
                    MessageBox.Show("companyId missing");
                    return;
                }
                try
                {
                    NLog.LogManager.Configuration.Variables["User"] = new NLog.Layouts.SimpleLayout(txB_UserName.Text);
                }
                catch (Exception ex)
                {
                    log.Error(ex, "Could not set user {0} on Cloudwatch logs", txB_UserName.Text);
                }
                // Stores the session state and loads the vehicle and driver lists before the main
                // form is shown. An exception in any of these calls skips LoadForm and is reported
                // by the outer catch.
                TachoDownloadClient.setHasLogin(true);
                TachoDownloadClient.setCompanyID(id);
                TachoDownloadClient.setCompanyName(Traccar.Instance.GetCompanyName(id));
                TachoDownloadClient.setVehicleTachoList(TachoDownloadClient.getVehicleTacho());
                TachoDownloadClient.setDriverTachoList(TachoDownloadClient.getDriverTacho());
                LoadForm(TachoDownloadClient.mainf);
            }
            catch (Exception ex)
            {
                log.Error(ex, "Login Error: " + ex.Message);
                MessageBox.Show(ex.Message);
            }

        }

        private void LoadForm(Form frm)
        {
            // Hides this form first, shows the target, then closes this one.
            this.Hide();
            frm.Show();
            this.Close();
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            // Version.ToString gives the full major.minor.build.revision form, used both for the
            // NLog Version variable and for the title suffix.
            Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            try
            {
                NLog.LogManager.Configuration.Variables["Version"] = new NLog.Layouts.SimpleLayout(version.ToString());
            }
            catch (Exception ex)
            {
                log.Error(ex, "Could not set version for Cloudwatch logs");
            }
            // Runs after the constructor has set the localized title, so the version is appended
            // to that text.
            this.Text = this.Text + " " + version;
        }
    }
}
