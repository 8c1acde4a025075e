namespace SSOAgentUI
{
    partial class UCExchangeServerEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCExchangeServerEditor));
            this.lblTitle = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblPullSeconds = new System.Windows.Forms.Label();
            this.rbPullEveryTime = new System.Windows.Forms.RadioButton();
            this.rbUseEventSubscription = new System.Windows.Forms.RadioButton();
            this.tbFriendlyName = new SSOAgentUI.Extensions.RequiredTextBox();
            this.tbIP = new SSOAgentUI.Extensions.IPTextBox();
            this.tbPullSeconds = new SSOAgentUI.Extensions.RangeTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblTitle.Location = new System.Drawing.Point(193, 104);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(168, 18);
            this.lblTitle.TabIndex = 5;
            this.lblTitle.Text = "Add Exchange Server";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(17, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(480, 85);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(280, 355);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 37;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(162, 355);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(100, 23);
            this.OKButton.TabIndex = 36;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(79, 242);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 13);
            this.label5.TabIndex = 35;
            this.label5.Text = "Friendly Name:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(51, 211);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Exchange Server IP:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(24, 270);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(132, 13);
            this.label10.TabIndex = 49;
            this.label10.Text = "Server Monitoring Method:";
            // 
            // lblPullSeconds
            // 
            this.lblPullSeconds.AutoSize = true;
            this.lblPullSeconds.Location = new System.Drawing.Point(305, 298);
            this.lblPullSeconds.Name = "lblPullSeconds";
            this.lblPullSeconds.Size = new System.Drawing.Size(47, 13);
            this.lblPullSeconds.TabIndex = 58;
            this.lblPullSeconds.Text = "seconds";
            // 
            // rbPullEveryTime
            // 
            this.rbPullEveryTime.AutoSize = true;
            this.rbPullEveryTime.Location = new System.Drawing.Point(162, 296);
            this.rbPullEveryTime.Name = "rbPullEveryTime";
            this.rbPullEveryTime.Size = new System.Drawing.Size(71, 17);
            this.rbPullEveryTime.TabIndex = 56;
            this.rbPullEveryTime.Text = "Pull every";
            this.rbPullEveryTime.UseVisualStyleBackColor = true;
            this.rbPullEveryTime.CheckedChanged += new System.EventHandler(this.rbPullEveryTime_CheckedChanged);
            // 
            // rbUseEventSubscription
            // 
            this.rbUseEventSubscription.AutoSize = true;
            this.rbUseEventSubscription.Checked = true;
            this.rbUseEventSubscription.Location = new System.Drawing.Point(162, 268);
            this.rbUseEventSubscription.Name = "rbUseEventSubscription";
            this.rbUseEventSubscription.Size = new System.Drawing.Size(136, 17);
            this.rbUseEventSubscription.TabIndex = 55;
            this.rbUseEventSubscription.TabStop = true;
            this.rbUseEventSubscription.Text = "Use Event Subscription";
            this.rbUseEventSubscription.UseVisualStyleBackColor = true;
            this.rbUseEventSubscription.CheckedChanged += new System.EventHandler(this.rbUseEventSubscription_CheckedChanged);
            // 
            // tbFriendlyName
            // 
            this.tbFriendlyName.ErrorMessage = "Input Required!";
            this.tbFriendlyName.ForeColor = System.Drawing.Color.Gray;
            this.tbFriendlyName.Hint = "Friendly Name...";
            this.tbFriendlyName.Location = new System.Drawing.Point(162, 239);
            this.tbFriendlyName.Name = "tbFriendlyName";
            this.tbFriendlyName.Size = new System.Drawing.Size(218, 20);
            this.tbFriendlyName.TabIndex = 53;
            // 
            // tbIP
            // 
            this.tbIP.ErrorMessage = "Invalid IP Address!";
            this.tbIP.ForeColor = System.Drawing.Color.Gray;
            this.tbIP.Hint = "IP Address...";
            this.tbIP.Location = new System.Drawing.Point(162, 208);
            this.tbIP.Name = "tbIP";
            this.tbIP.Size = new System.Drawing.Size(218, 20);
            this.tbIP.TabIndex = 52;
            // 
            // tbPullSeconds
            // 
            this.tbPullSeconds.ErrorMessage = "Must be numeric, and between 1 and 60!";
            this.tbPullSeconds.ForeColor = System.Drawing.Color.Gray;
            this.tbPullSeconds.Hint = "(1 - 60)";
            this.tbPullSeconds.Location = new System.Drawing.Point(239, 295);
            this.tbPullSeconds.MaxValue = 60;
            this.tbPullSeconds.MinValue = 1;
            this.tbPullSeconds.Name = "tbPullSeconds";
            this.tbPullSeconds.Size = new System.Drawing.Size(51, 20);
            this.tbPullSeconds.TabIndex = 57;
            // 
            // UCExchangeServerEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.tbPullSeconds);
            this.Controls.Add(this.lblPullSeconds);
            this.Controls.Add(this.rbPullEveryTime);
            this.Controls.Add(this.rbUseEventSubscription);
            this.Controls.Add(this.tbFriendlyName);
            this.Controls.Add(this.tbIP);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pictureBox1);
            this.Name = "UCExchangeServerEditor";
            this.Size = new System.Drawing.Size(500, 500);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label10;
        private Extensions.IPTextBox tbIP;
        private Extensions.RequiredTextBox tbFriendlyName;
        private System.Windows.Forms.Label lblPullSeconds;
        private System.Windows.Forms.RadioButton rbPullEveryTime;
        private System.Windows.Forms.RadioButton rbUseEventSubscription;
        private Extensions.RangeTextBox tbPullSeconds;

    }
}
