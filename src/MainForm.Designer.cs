namespace TachoClient
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer? components = null;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txB_CardReader = new System.Windows.Forms.Label();
            this.txB_CompanyID = new System.Windows.Forms.Label();
            this.RefreshData_Btn = new System.Windows.Forms.Button();
            this.StatusIcon = new System.Windows.Forms.PictureBox();
            this.DownloadFolder_btn = new System.Windows.Forms.Button();
            this.txB_PendingCount = new System.Windows.Forms.Label();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.VehicleTab = new System.Windows.Forms.TabPage();
            this.VehicleGridView = new System.Windows.Forms.DataGridView();
            this.licenseplateVehicle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vehicledesignationVehicle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupdesignationVehicle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tachotypeVehicle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tachomodeldatatypeVehicle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tachomodelVehicle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastdownloadVehicle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vehicleTachoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DriverTab = new System.Windows.Forms.TabPage();
            this.DriverGridView = new System.Windows.Forms.DataGridView();
            this.nameDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hardwarekeyDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastenddatedownloadedDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastdownloadDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driverTachoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.StatusIcon)).BeginInit();
            this.TabControl.SuspendLayout();
            this.VehicleTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VehicleGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehicleTachoBindingSource)).BeginInit();
            this.DriverTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DriverGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverTachoBindingSource)).BeginInit();
            this.SuspendLayout();
            this.MaximizeBox = false;
            // 
            // txB_CardReader
            // 
            this.txB_CardReader.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txB_CardReader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txB_CardReader.Location = new System.Drawing.Point(61, 356);
            this.txB_CardReader.Margin = new System.Windows.Forms.Padding(1);
            this.txB_CardReader.Name = "txB_CardReader";
            this.txB_CardReader.Size = new System.Drawing.Size(299, 16);
            this.txB_CardReader.TabIndex = 0;
            this.txB_CardReader.Text = "Card Reader";
            // 
            // txB_CompanyID
            // 
            this.txB_CompanyID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txB_CompanyID.BackColor = System.Drawing.SystemColors.Control;
            this.txB_CompanyID.Font = new System.Drawing.Font("Arial", 10F);
            this.txB_CompanyID.Location = new System.Drawing.Point(405, 7);
            this.txB_CompanyID.Margin = new System.Windows.Forms.Padding(1);
            this.txB_CompanyID.Name = "txB_CompanyID";
            this.txB_CompanyID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txB_CompanyID.Size = new System.Drawing.Size(344, 32);
            this.txB_CompanyID.TabIndex = 2;
            this.txB_CompanyID.Text = "CompanyID_0000000000000000";
            this.txB_CompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RefreshData_Btn
            // 
            this.RefreshData_Btn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.RefreshData_Btn.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RefreshData_Btn.Location = new System.Drawing.Point(12, 12);
            this.RefreshData_Btn.Name = "RefreshData_Btn";
            this.RefreshData_Btn.Size = new System.Drawing.Size(121, 25);
            this.RefreshData_Btn.TabIndex = 5;
            this.RefreshData_Btn.Text = "Actualizar Dados";
            this.RefreshData_Btn.UseVisualStyleBackColor = true;
            this.RefreshData_Btn.Click += new System.EventHandler(this.RefreshData_Btn_Click);
            // 
            // StatusIcon
            // 
            this.StatusIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.StatusIcon.BackColor = System.Drawing.Color.Transparent;
            this.StatusIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.StatusIcon.Location = new System.Drawing.Point(12, 347);
            this.StatusIcon.Name = "StatusIcon";
            this.StatusIcon.Size = new System.Drawing.Size(25, 25);
            this.StatusIcon.TabIndex = 6;
            this.StatusIcon.TabStop = false;
            // 
            // DownloadFolder_btn
            // 
            this.DownloadFolder_btn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DownloadFolder_btn.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DownloadFolder_btn.Location = new System.Drawing.Point(139, 12);
            this.DownloadFolder_btn.Name = "DownloadFolder_btn";
            this.DownloadFolder_btn.Size = new System.Drawing.Size(211, 25);
            this.DownloadFolder_btn.TabIndex = 8;
            this.DownloadFolder_btn.Text = "Alterar pasta de Download";
            this.DownloadFolder_btn.UseVisualStyleBackColor = true;
            this.DownloadFolder_btn.Click += new System.EventHandler(this.DownloadFolder_btn_Click);
            this.DownloadFolder_btn.MouseHover += new System.EventHandler(this.DownloadFolder_btn_MouseHover);
            // 
            // txB_PendingCount
            // 
            this.txB_PendingCount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txB_PendingCount.BackColor = System.Drawing.SystemColors.Control;
            this.txB_PendingCount.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txB_PendingCount.Location = new System.Drawing.Point(387, 356);
            this.txB_PendingCount.Margin = new System.Windows.Forms.Padding(1);
            this.txB_PendingCount.Name = "txB_PendingCount";
            this.txB_PendingCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txB_PendingCount.Size = new System.Drawing.Size(372, 16);
            this.txB_PendingCount.TabIndex = 9;
            this.txB_PendingCount.Text = "txB_PendingCount";
            this.txB_PendingCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.VehicleTab);
            this.TabControl.Controls.Add(this.DriverTab);
            this.TabControl.Location = new System.Drawing.Point(12, 43);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(747, 298);
            this.TabControl.TabIndex = 10;
            this.TabControl.SelectedIndexChanged += new System.EventHandler(this.RefreshData_Btn_Click);
            // 
            // VehicleTab
            // 
            this.VehicleTab.Controls.Add(this.VehicleGridView);
            this.VehicleTab.Location = new System.Drawing.Point(4, 23);
            this.VehicleTab.Name = "VehicleTab";
            this.VehicleTab.Padding = new System.Windows.Forms.Padding(3);
            this.VehicleTab.Size = new System.Drawing.Size(739, 271);
            this.VehicleTab.TabIndex = 0;
            this.VehicleTab.Text = "Vehicles";
            this.VehicleTab.UseVisualStyleBackColor = true;
            // 
            // VehicleGridView
            // 
            this.VehicleGridView.AllowUserToAddRows = false;
            this.VehicleGridView.AllowUserToDeleteRows = false;
            this.VehicleGridView.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.VehicleGridView.AutoGenerateColumns = false;
            this.VehicleGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.VehicleGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.licenseplateVehicle,
            this.vehicledesignationVehicle,
            this.groupdesignationVehicle,
            this.tachotypeVehicle,
            this.tachomodeldatatypeVehicle,
            this.tachomodelVehicle,
            this.lastdownloadVehicle});
            this.VehicleGridView.DataSource = this.vehicleTachoBindingSource;
            this.VehicleGridView.GridColor = System.Drawing.SystemColors.ControlLight;
            this.VehicleGridView.Location = new System.Drawing.Point(0, 0);
            this.VehicleGridView.Name = "VehicleGridView";
            this.VehicleGridView.ReadOnly = true;
            this.VehicleGridView.RowHeadersWidth = 4;
            this.VehicleGridView.Size = new System.Drawing.Size(739, 269);
            this.VehicleGridView.TabIndex = 4;
            this.VehicleGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.VehicleGridView_CellDoubleClick);
            // 
            // licenseplateVehicle
            // 
            this.licenseplateVehicle.DataPropertyName = "licenseplate";
            this.licenseplateVehicle.HeaderText = "Matrícula";
            this.licenseplateVehicle.Name = "licenseplateVehicle";
            this.licenseplateVehicle.ReadOnly = true;
            // 
            // vehicledesignationVehicle
            // 
            this.vehicledesignationVehicle.DataPropertyName = "vehicledesignation";
            this.vehicledesignationVehicle.HeaderText = "Designação";
            this.vehicledesignationVehicle.Name = "vehicledesignationVehicle";
            this.vehicledesignationVehicle.ReadOnly = true;
            this.vehicledesignationVehicle.Width = 114;
            // 
            // groupdesignationVehicle
            // 
            this.groupdesignationVehicle.DataPropertyName = "groupdesignation";
            this.groupdesignationVehicle.HeaderText = "Grupo";
            this.groupdesignationVehicle.Name = "groupdesignationVehicle";
            this.groupdesignationVehicle.ReadOnly = true;
            // 
            // tachotypeVehicle
            // 
            this.tachotypeVehicle.DataPropertyName = "tachotype";
            this.tachotypeVehicle.HeaderText = "Tipo de Tacógrafo";
            this.tachotypeVehicle.Name = "tachotypeVehicle";
            this.tachotypeVehicle.ReadOnly = true;
            // 
            // tachomodeldatatypeVehicle
            // 
            this.tachomodeldatatypeVehicle.DataPropertyName = "tachomodeldatatype";
            this.tachomodeldatatypeVehicle.HeaderText = "Modelo de Dados Tacógrafo";
            this.tachomodeldatatypeVehicle.Name = "tachomodeldatatypeVehicle";
            this.tachomodeldatatypeVehicle.ReadOnly = true;
            // 
            // tachomodelVehicle
            // 
            this.tachomodelVehicle.DataPropertyName = "tachomodel";
            this.tachomodelVehicle.HeaderText = "Modelo de Tacógrafo";
            this.tachomodelVehicle.Name = "tachomodelVehicle";
            this.tachomodelVehicle.ReadOnly = true;
            // 
            // lastdownloadVehicle
            // 
            this.lastdownloadVehicle.DataPropertyName = "lastdownload";
            dataGridViewCellStyle1.NullValue = null;
            this.lastdownloadVehicle.DefaultCellStyle = dataGridViewCellStyle1;
            this.lastdownloadVehicle.HeaderText = "Último Download";
            this.lastdownloadVehicle.Name = "lastdownloadVehicle";
            this.lastdownloadVehicle.ReadOnly = true;
            this.lastdownloadVehicle.Width = 119;
            // 
            // vehicleTachoBindingSource
            // 
            this.vehicleTachoBindingSource.DataSource = typeof(TachoClient.Domain.VehicleTacho);
            // 
            // DriverTab
            // 
            this.DriverTab.Controls.Add(this.DriverGridView);
            this.DriverTab.Location = new System.Drawing.Point(4, 22);
            this.DriverTab.Name = "DriverTab";
            this.DriverTab.Padding = new System.Windows.Forms.Padding(3);
            this.DriverTab.Size = new System.Drawing.Size(739, 272);
            this.DriverTab.TabIndex = 1;
            this.DriverTab.Text = "Drivers";
            this.DriverTab.UseVisualStyleBackColor = true;
            // 
            // DriverGridView
            // 
            this.DriverGridView.AllowUserToAddRows = false;
            this.DriverGridView.AllowUserToDeleteRows = false;
            this.DriverGridView.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DriverGridView.AutoGenerateColumns = false;
            this.DriverGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DriverGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDriver,
            this.hardwarekeyDriver,
            this.lastenddatedownloadedDriver,
            this.lastdownloadDriver});
            this.DriverGridView.DataSource = this.driverTachoBindingSource;
            this.DriverGridView.GridColor = System.Drawing.SystemColors.ControlLight;
            this.DriverGridView.Location = new System.Drawing.Point(0, 1);
            this.DriverGridView.Name = "DriverGridView";
            this.DriverGridView.ReadOnly = true;
            this.DriverGridView.RowHeadersWidth = 4;
            this.DriverGridView.Size = new System.Drawing.Size(739, 269);
            this.DriverGridView.TabIndex = 5;
            this.DriverGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DriverGridView_CellDoubleClick);
            // 
            // nameDriver
            // 
            this.nameDriver.DataPropertyName = "name";
            this.nameDriver.HeaderText = "Nome";
            this.nameDriver.Name = "nameDriver";
            this.nameDriver.ReadOnly = true;
            this.nameDriver.Width = 130;
            // 
            // hardwarekeyDriver
            // 
            this.hardwarekeyDriver.DataPropertyName = "hardwarekey";
            this.hardwarekeyDriver.HeaderText = "Hardware Key";
            this.hardwarekeyDriver.Name = "hardwarekeyDriver";
            this.hardwarekeyDriver.ReadOnly = true;
            this.hardwarekeyDriver.Width = 180;
            // 
            // lastenddatedownloadedDriver
            // 
            this.lastenddatedownloadedDriver.DataPropertyName = "lastenddatedownloaded";
            this.lastenddatedownloadedDriver.HeaderText = "Última Data de Download";
            this.lastenddatedownloadedDriver.Name = "lastenddatedownloadedDriver";
            this.lastenddatedownloadedDriver.ReadOnly = true;
            this.lastenddatedownloadedDriver.Width = 140;
            // 
            // lastdownloadDriver
            // 
            this.lastdownloadDriver.DataPropertyName = "lastdownload";
            dataGridViewCellStyle2.NullValue = null;
            this.lastdownloadDriver.DefaultCellStyle = dataGridViewCellStyle2;
            this.lastdownloadDriver.HeaderText = "Último Download";
            this.lastdownloadDriver.Name = "lastdownloadDriver";
            this.lastdownloadDriver.ReadOnly = true;
            this.lastdownloadDriver.Width = 140;
            // 
            // driverTachoBindingSource
            // 
            this.driverTachoBindingSource.DataSource = typeof(TachoClient.Domain.DriverTacho);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(774, 391);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.txB_CardReader);
            this.Controls.Add(this.txB_PendingCount);
            this.Controls.Add(this.DownloadFolder_btn);
            this.Controls.Add(this.StatusIcon);
            this.Controls.Add(this.RefreshData_Btn);
            this.Controls.Add(this.txB_CompanyID);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tachograph Remote Download";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Disposed += new System.EventHandler(this.MainForm_Disposed);
            ((System.ComponentModel.ISupportInitialize)(this.StatusIcon)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.VehicleTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VehicleGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehicleTachoBindingSource)).EndInit();
            this.DriverTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DriverGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverTachoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label txB_CardReader;
        private System.Windows.Forms.Label txB_CompanyID;
        private System.Windows.Forms.DataGridView VehicleGridView;
        private System.Windows.Forms.BindingSource vehicleTachoBindingSource;
        private System.Windows.Forms.Button RefreshData_Btn;
        private System.Windows.Forms.PictureBox StatusIcon;
        private System.Windows.Forms.Button DownloadFolder_btn;
        private System.Windows.Forms.Label txB_PendingCount;
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage VehicleTab;
        private System.Windows.Forms.TabPage DriverTab;
        private System.Windows.Forms.DataGridView DriverGridView;
        private System.Windows.Forms.BindingSource driverTachoBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn licenseplateVehicle;
        private System.Windows.Forms.DataGridViewTextBoxColumn vehicledesignationVehicle;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupdesignationVehicle;
        private System.Windows.Forms.DataGridViewTextBoxColumn tachotypeVehicle;
        private System.Windows.Forms.DataGridViewTextBoxColumn tachomodeldatatypeVehicle;
        private System.Windows.Forms.DataGridViewTextBoxColumn tachomodelVehicle;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastdownloadVehicle;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDriver;
        private System.Windows.Forms.DataGridViewTextBoxColumn hardwarekeyDriver;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastenddatedownloadedDriver;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastdownloadDriver;
    }
}
