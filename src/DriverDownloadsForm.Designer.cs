namespace TachoClient
{
    partial class DriverDownloadsForm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GridView = new System.Windows.Forms.DataGridView();
            this.DownloadRequestButton = new System.Windows.Forms.Button();
            this.detailsstatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteButton = new System.Windows.Forms.DataGridViewButtonColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.requestdateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startdateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enddateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conclusiondateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.triesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tachoDownloadBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tachoDownloadBindingSource)).BeginInit();
            this.SuspendLayout();
            this.MaximizeBox = false;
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
            this.conclusiondateDataGridViewTextBoxColumn,
            this.triesDataGridViewTextBoxColumn,
            this.DeleteButton});
            this.GridView.DataSource = this.tachoDownloadBindingSource;
            this.GridView.GridColor = System.Drawing.SystemColors.ControlLight;
            this.GridView.Location = new System.Drawing.Point(12, 12);
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersWidth = 4;
            this.GridView.Size = new System.Drawing.Size(632, 279);
            this.GridView.TabIndex = 5;
            this.GridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellContentClick);
            this.GridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.GridView_CellFormatting);
            // 
            // DownloadRequestButton
            // 
            this.DownloadRequestButton.Location = new System.Drawing.Point(462, 297);
            this.DownloadRequestButton.Name = "DownloadRequestButton";
            this.DownloadRequestButton.Size = new System.Drawing.Size(182, 23);
            this.DownloadRequestButton.TabIndex = 6;
            this.DownloadRequestButton.Text = "Pedir Download";
            this.DownloadRequestButton.UseVisualStyleBackColor = true;
            this.DownloadRequestButton.Click += new System.EventHandler(this.DownloadRequestButton_Click);
            // 
            // detailsstatusDataGridViewTextBoxColumn
            // 
            this.detailsstatusDataGridViewTextBoxColumn.DataPropertyName = "detailsstatus";
            this.detailsstatusDataGridViewTextBoxColumn.HeaderText = "Estado Detalhado";
            this.detailsstatusDataGridViewTextBoxColumn.Name = "detailsstatusDataGridViewTextBoxColumn";
            this.detailsstatusDataGridViewTextBoxColumn.ReadOnly = true;
            this.detailsstatusDataGridViewTextBoxColumn.Width = 80;
            // 
            // DeleteButton
            // 
            this.DeleteButton.HeaderText = "Apagar";
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.ReadOnly = true;
            this.DeleteButton.Width = 25;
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
            this.triesDataGridViewTextBoxColumn.Width = 63;
            // 
            // tachoDownloadBindingSource
            // 
            this.tachoDownloadBindingSource.DataSource = typeof(TachoClient.Domain.TachoDownload);
            // 
            // DriverDownloadsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 340);
            this.Controls.Add(this.DownloadRequestButton);
            this.Controls.Add(this.GridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DriverDownloadsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tachograph Remote Download";
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tachoDownloadBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView GridView;
        private System.Windows.Forms.BindingSource tachoDownloadBindingSource;
        private System.Windows.Forms.Button DownloadRequestButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn detailsstatusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn requestdateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn startdateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn enddateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn conclusiondateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn triesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn DeleteButton;
    }
}
