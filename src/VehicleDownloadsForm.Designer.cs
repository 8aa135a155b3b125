namespace TachoClient;

partial class VehicleDownloadsForm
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

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GridView = new System.Windows.Forms.DataGridView();
            this.DownloadRequestButton = new System.Windows.Forms.Button();
            this.tachoDownloadBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailsstatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.requestdateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startdateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enddateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileOverviewDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.fileActivitiesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.fileEventsandFaultsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.fileDetailedSpeedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.fileTechnicalDataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.conclusiondateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.triesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tachoDownloadBindingSource)).BeginInit();
            this.SuspendLayout();
            //
            // GridView
            //
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GridView.AutoGenerateColumns = false;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.statusDataGridViewTextBoxColumn,
            this.detailsstatusDataGridViewTextBoxColumn,
            this.requestdateDataGridViewTextBoxColumn,
            this.startdateDataGridViewTextBoxColumn,
            this.enddateDataGridViewTextBoxColumn,
            this.fileOverviewDataGridViewTextBoxColumn,
            this.fileActivitiesDataGridViewTextBoxColumn,
            this.fileEventsandFaultsDataGridViewTextBoxColumn,
            this.fileDetailedSpeedDataGridViewTextBoxColumn,
            this.fileTechnicalDataDataGridViewTextBoxColumn,
            this.conclusiondateDataGridViewTextBoxColumn,
            this.triesDataGridViewTextBoxColumn,
            this.DeleteDataGridViewTextBoxColumn});
            this.GridView.DataSource = this.tachoDownloadBindingSource;
            this.GridView.GridColor = System.Drawing.SystemColors.ControlLight;
            this.GridView.Location = new System.Drawing.Point(12, 12);
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersWidth = 4;
            this.GridView.Size = new System.Drawing.Size(827, 292);
            this.GridView.TabIndex = 5;
            this.GridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellContentClick);
            this.GridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.GridView_CellFormatting);
            //
            // DownloadRequestButton
            //
            this.DownloadRequestButton.Location = new System.Drawing.Point(657, 310);
            this.DownloadRequestButton.Name = "DownloadRequestButton";
            this.DownloadRequestButton.Size = new System.Drawing.Size(182, 23);
            this.DownloadRequestButton.TabIndex = 6;
            this.DownloadRequestButton.Text = "Pedir Download";
            this.DownloadRequestButton.UseVisualStyleBackColor = true;
            this.DownloadRequestButton.Click += new System.EventHandler(this.DownloadRequestButton_Click);
            //
            // tachoDownloadBindingSource
            //
            this.tachoDownloadBindingSource.DataSource = typeof(TachoClient.Domain.TachoDownload);
            //
            // statusDataGridViewTextBoxColumn
            //
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Estado";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            this.statusDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.statusDataGridViewTextBoxColumn.Width = 70;
            //
            // detailsstatusDataGridViewTextBoxColumn
            //
            this.detailsstatusDataGridViewTextBoxColumn.DataPropertyName = "detailsstatus";
            this.detailsstatusDataGridViewTextBoxColumn.HeaderText = "Estado Detalhado";
            this.detailsstatusDataGridViewTextBoxColumn.Name = "detailsstatusDataGridViewTextBoxColumn";
            this.detailsstatusDataGridViewTextBoxColumn.ReadOnly = true;
            this.detailsstatusDataGridViewTextBoxColumn.Width = 80;
            //
            // requestdateDataGridViewTextBoxColumn
            //
            this.requestdateDataGridViewTextBoxColumn.DataPropertyName = "requestdate";
            dataGridViewCellStyle1.Format = "g";
            dataGridViewCellStyle1.NullValue = null;
            this.requestdateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.requestdateDataGridViewTextBoxColumn.HeaderText = "Data Pedido";
            this.requestdateDataGridViewTextBoxColumn.Name = "requestdateDataGridViewTextBoxColumn";
            this.requestdateDataGridViewTextBoxColumn.ReadOnly = true;
            this.requestdateDataGridViewTextBoxColumn.Width = 90;
            //
            // startdateDataGridViewTextBoxColumn
            //
            this.startdateDataGridViewTextBoxColumn.DataPropertyName = "startdate";
            dataGridViewCellStyle2.Format = "g";
            dataGridViewCellStyle2.NullValue = null;
            this.startdateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.startdateDataGridViewTextBoxColumn.HeaderText = "Data Início";
            this.startdateDataGridViewTextBoxColumn.Name = "startdateDataGridViewTextBoxColumn";
            this.startdateDataGridViewTextBoxColumn.ReadOnly = true;
            this.startdateDataGridViewTextBoxColumn.Width = 90;
            //
            // enddateDataGridViewTextBoxColumn
            //
            this.enddateDataGridViewTextBoxColumn.DataPropertyName = "enddate";
            dataGridViewCellStyle3.Format = "g";
            dataGridViewCellStyle3.NullValue = null;
            this.enddateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.enddateDataGridViewTextBoxColumn.HeaderText = "Data Final";
            this.enddateDataGridViewTextBoxColumn.Name = "enddateDataGridViewTextBoxColumn";
            this.enddateDataGridViewTextBoxColumn.ReadOnly = true;
            this.enddateDataGridViewTextBoxColumn.Width = 90;
            //
            // fileOverviewDataGridViewTextBoxColumn
            //
            this.fileOverviewDataGridViewTextBoxColumn.DataPropertyName = "fileOverview";
            this.fileOverviewDataGridViewTextBoxColumn.HeaderText = "G";
            this.fileOverviewDataGridViewTextBoxColumn.Name = "fileOverviewDataGridViewTextBoxColumn";
            this.fileOverviewDataGridViewTextBoxColumn.ReadOnly = true;
            this.fileOverviewDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fileOverviewDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.fileOverviewDataGridViewTextBoxColumn.ToolTipText = "Geral";
            this.fileOverviewDataGridViewTextBoxColumn.Width = 40;
            //
            // fileActivitiesDataGridViewTextBoxColumn
            //
            this.fileActivitiesDataGridViewTextBoxColumn.DataPropertyName = "fileActivities";
            this.fileActivitiesDataGridViewTextBoxColumn.HeaderText = "A";
            this.fileActivitiesDataGridViewTextBoxColumn.Name = "fileActivitiesDataGridViewTextBoxColumn";
            this.fileActivitiesDataGridViewTextBoxColumn.ReadOnly = true;
            this.fileActivitiesDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fileActivitiesDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.fileActivitiesDataGridViewTextBoxColumn.ToolTipText = "Actividades";
            this.fileActivitiesDataGridViewTextBoxColumn.Width = 40;
            //
            // fileEventsandFaultsDataGridViewTextBoxColumn
            //
            this.fileEventsandFaultsDataGridViewTextBoxColumn.DataPropertyName = "fileEventsandFaults";
            this.fileEventsandFaultsDataGridViewTextBoxColumn.HeaderText = "EF";
            this.fileEventsandFaultsDataGridViewTextBoxColumn.Name = "fileEventsandFaultsDataGridViewTextBoxColumn";
            this.fileEventsandFaultsDataGridViewTextBoxColumn.ReadOnly = true;
            this.fileEventsandFaultsDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fileEventsandFaultsDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.fileEventsandFaultsDataGridViewTextBoxColumn.ToolTipText = "Eventos e Falhas";
            this.fileEventsandFaultsDataGridViewTextBoxColumn.Width = 40;
            //
            // fileDetailedSpeedDataGridViewTextBoxColumn
            //
            this.fileDetailedSpeedDataGridViewTextBoxColumn.DataPropertyName = "fileDetailedSpeed";
            this.fileDetailedSpeedDataGridViewTextBoxColumn.HeaderText = "VD";
            this.fileDetailedSpeedDataGridViewTextBoxColumn.Name = "fileDetailedSpeedDataGridViewTextBoxColumn";
            this.fileDetailedSpeedDataGridViewTextBoxColumn.ReadOnly = true;
            this.fileDetailedSpeedDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fileDetailedSpeedDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.fileDetailedSpeedDataGridViewTextBoxColumn.ToolTipText = "Velocidade Detalhada";
            this.fileDetailedSpeedDataGridViewTextBoxColumn.Width = 40;
            //
            // fileTechnicalDataDataGridViewTextBoxColumn
            //
            this.fileTechnicalDataDataGridViewTextBoxColumn.DataPropertyName = "fileTechnicalData";
            this.fileTechnicalDataDataGridViewTextBoxColumn.HeaderText = "DT";
            this.fileTechnicalDataDataGridViewTextBoxColumn.Name = "fileTechnicalDataDataGridViewTextBoxColumn";
            this.fileTechnicalDataDataGridViewTextBoxColumn.ReadOnly = true;
            this.fileTechnicalDataDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fileTechnicalDataDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.fileTechnicalDataDataGridViewTextBoxColumn.ToolTipText = "Dados Técnicos";
            this.fileTechnicalDataDataGridViewTextBoxColumn.Width = 40;
            //
            // conclusiondateDataGridViewTextBoxColumn
            //
            this.conclusiondateDataGridViewTextBoxColumn.DataPropertyName = "conclusiondate";
            dataGridViewCellStyle4.NullValue = null;
            this.conclusiondateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.conclusiondateDataGridViewTextBoxColumn.HeaderText = "Data Conclusão";
            this.conclusiondateDataGridViewTextBoxColumn.Name = "conclusiondateDataGridViewTextBoxColumn";
            this.conclusiondateDataGridViewTextBoxColumn.ReadOnly = true;
            //
            // triesDataGridViewTextBoxColumn
            //
            this.triesDataGridViewTextBoxColumn.DataPropertyName = "tries";
            this.triesDataGridViewTextBoxColumn.HeaderText = "Tentativas";
            this.triesDataGridViewTextBoxColumn.Name = "triesDataGridViewTextBoxColumn";
            this.triesDataGridViewTextBoxColumn.ReadOnly = true;
            this.triesDataGridViewTextBoxColumn.Width = 61;
            //
            // DeleteDataGridViewTextBoxColumn
            //
            this.DeleteDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DeleteDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.DeleteDataGridViewTextBoxColumn.HeaderText = "Apagar";
            this.DeleteDataGridViewTextBoxColumn.Name = "DeleteDataGridViewTextBoxColumn";
            this.DeleteDataGridViewTextBoxColumn.ReadOnly = true;
            this.DeleteDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            //
            // VehicleDownloadsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 351);
            this.Controls.Add(this.DownloadRequestButton);
            this.Controls.Add(this.GridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "VehicleDownloadsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tachograph Remote Download";
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tachoDownloadBindingSource)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.DataGridView GridView;
    private System.Windows.Forms.BindingSource tachoDownloadBindingSource;
    private System.Windows.Forms.Button DownloadRequestButton;
    private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn detailsstatusDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn requestdateDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn startdateDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn enddateDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewImageColumn fileOverviewDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewImageColumn fileActivitiesDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewImageColumn fileEventsandFaultsDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewImageColumn fileDetailedSpeedDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewImageColumn fileTechnicalDataDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn conclusiondateDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn triesDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewButtonColumn DeleteDataGridViewTextBoxColumn;
}
