namespace SSOAgentUI
{
    partial class UCExchangeServerGrid
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvExchangeServer = new System.Windows.Forms.DataGridView();
            this.colImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.colFriendlyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExchangeServer)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvExchangeServer
            // 
            this.dgvExchangeServer.AllowUserToAddRows = false;
            this.dgvExchangeServer.AllowUserToDeleteRows = false;
            this.dgvExchangeServer.AllowUserToResizeRows = false;
            this.dgvExchangeServer.BackgroundColor = System.Drawing.Color.White;
            this.dgvExchangeServer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExchangeServer.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvExchangeServer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExchangeServer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colImage,
            this.colFriendlyname,
            this.colIP,
            this.colStatus});
            this.dgvExchangeServer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExchangeServer.EnableHeadersVisualStyles = false;
            this.dgvExchangeServer.Location = new System.Drawing.Point(0, 0);
            this.dgvExchangeServer.MultiSelect = false;
            this.dgvExchangeServer.Name = "dgvExchangeServer";
            this.dgvExchangeServer.ReadOnly = true;
            this.dgvExchangeServer.RowHeadersVisible = false;
            this.dgvExchangeServer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExchangeServer.Size = new System.Drawing.Size(500, 500);
            this.dgvExchangeServer.TabIndex = 0;
            this.dgvExchangeServer.SelectionChanged += new System.EventHandler(this.dgvExchangeServer_SelectionChanged);
            // 
            // colImage
            // 
            this.colImage.HeaderText = "";
            this.colImage.Name = "colImage";
            this.colImage.ReadOnly = true;
            this.colImage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colImage.Width = 20;
            // 
            // colFriendlyname
            // 
            this.colFriendlyname.HeaderText = "Friendly Name";
            this.colFriendlyname.Name = "colFriendlyname";
            this.colFriendlyname.ReadOnly = true;
            this.colFriendlyname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFriendlyname.Width = 120;
            // 
            // colIP
            // 
            this.colIP.HeaderText = "IP";
            this.colIP.Name = "colIP";
            this.colIP.ReadOnly = true;
            this.colIP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIP.Width = 120;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 5000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // UCExchangeServerGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvExchangeServer);
            this.Name = "UCExchangeServerGrid";
            this.Size = new System.Drawing.Size(500, 500);
            this.Load += new System.EventHandler(this.UCExchangeServerGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExchangeServer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvExchangeServer;
        private System.Windows.Forms.DataGridViewImageColumn colImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFriendlyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.Timer timerRefresh;
    }
}
