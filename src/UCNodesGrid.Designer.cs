namespace SSOAgentUI
{
    partial class UCNodesGrid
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
            this.nodeDataGridView = new System.Windows.Forms.DataGridView();
            this.Image = new System.Windows.Forms.DataGridViewImageColumn();
            this.NodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.nodeDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // nodeDataGridView
            // 
            this.nodeDataGridView.AllowUserToAddRows = false;
            this.nodeDataGridView.AllowUserToDeleteRows = false;
            this.nodeDataGridView.AllowUserToResizeRows = false;
            this.nodeDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.nodeDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.nodeDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.nodeDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.nodeDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Image,
            this.NodeColumn});
            this.nodeDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nodeDataGridView.EnableHeadersVisualStyles = false;
            this.nodeDataGridView.Location = new System.Drawing.Point(0, 0);
            this.nodeDataGridView.Name = "nodeDataGridView";
            this.nodeDataGridView.ReadOnly = true;
            this.nodeDataGridView.RowHeadersVisible = false;
            this.nodeDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.nodeDataGridView.Size = new System.Drawing.Size(500, 500);
            this.nodeDataGridView.TabIndex = 0;
            // 
            // Image
            // 
            this.Image.Frozen = true;
            this.Image.HeaderText = "";
            this.Image.Name = "Image";
            this.Image.ReadOnly = true;
            this.Image.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Image.Width = 20;
            // 
            // NodeColumn
            // 
            this.NodeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NodeColumn.HeaderText = "Node";
            this.NodeColumn.Name = "NodeColumn";
            this.NodeColumn.ReadOnly = true;
            this.NodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UCNodesGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nodeDataGridView);
            this.Name = "UCNodesGrid";
            this.Size = new System.Drawing.Size(500, 500);
            ((System.ComponentModel.ISupportInitialize)(this.nodeDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView nodeDataGridView;
        private System.Windows.Forms.DataGridViewImageColumn Image;
        private System.Windows.Forms.DataGridViewTextBoxColumn NodeColumn;
    }
}
