namespace SSOAgentUI
{
    partial class UCProperties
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCProperties));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.loggingLevelComboBox = new System.Windows.Forms.ComboBox();
            this.IPComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.perserveUsersCheckBox = new System.Windows.Forms.CheckBox();
            this.applyButton = new System.Windows.Forms.Button();
            this.discardButton = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboUserProbingMethod = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.scanUsersCheckBox = new System.Windows.Forms.CheckBox();
            this.comboDomainNameType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.scanIntervalTextBox = new SSOAgentUI.Extensions.RangeTextBox();
            this.cacheDurationTextBox = new SSOAgentUI.Extensions.RangeTextBox();
            this.maxThreadCountTextBox = new SSOAgentUI.Extensions.RangeTextBox();
            this.syncPortTextBox = new SSOAgentUI.Extensions.PortTextBox();
            this.portTextBox = new SSOAgentUI.Extensions.PortTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(16, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(43, 41);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.titleLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.titleLabel.Location = new System.Drawing.Point(65, 16);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(428, 41);
            this.titleLabel.TabIndex = 2;
            this.titleLabel.Text = "Use this to edit the default PritaVio SSO Agent configuration settings";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(108, 138);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Port (1-65535):";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(108, 197);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Logging Level:";
            // 
            // loggingLevelComboBox
            // 
            this.loggingLevelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.loggingLevelComboBox.FormattingEnabled = true;
            this.loggingLevelComboBox.Items.AddRange(new object[] {
            "1- Error",
            "2- Warning",
            "3- Notice",
            "4- Info",
            "5- Debug"});
            this.loggingLevelComboBox.Location = new System.Drawing.Point(190, 195);
            this.loggingLevelComboBox.Name = "loggingLevelComboBox";
            this.loggingLevelComboBox.Size = new System.Drawing.Size(224, 21);
            this.loggingLevelComboBox.TabIndex = 42;
            // 
            // IPComboBox
            // 
            this.IPComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IPComboBox.FormattingEnabled = true;
            this.IPComboBox.Location = new System.Drawing.Point(190, 104);
            this.IPComboBox.Name = "IPComboBox";
            this.IPComboBox.Size = new System.Drawing.Size(224, 21);
            this.IPComboBox.TabIndex = 38;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(140, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Host IP:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(44, 229);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Max Thread Count (50-999):";
            // 
            // perserveUsersCheckBox
            // 
            this.perserveUsersCheckBox.AutoSize = true;
            this.perserveUsersCheckBox.Location = new System.Drawing.Point(190, 286);
            this.perserveUsersCheckBox.Name = "perserveUsersCheckBox";
            this.perserveUsersCheckBox.Size = new System.Drawing.Size(15, 14);
            this.perserveUsersCheckBox.TabIndex = 45;
            this.perserveUsersCheckBox.UseVisualStyleBackColor = true;
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(190, 442);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(105, 23);
            this.applyButton.TabIndex = 47;
            this.applyButton.Text = "Apply";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // discardButton
            // 
            this.discardButton.Location = new System.Drawing.Point(309, 442);
            this.discardButton.Name = "discardButton";
            this.discardButton.Size = new System.Drawing.Size(105, 23);
            this.discardButton.TabIndex = 48;
            this.discardButton.Text = "Cancel";
            this.discardButton.UseVisualStyleBackColor = true;
            this.discardButton.Click += new System.EventHandler(this.discardButton_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 259);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(172, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "Cache Duration (1800-21600 Sec):";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(70, 365);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 13);
            this.label7.TabIndex = 36;
            this.label7.Text = "Client Probing Method:";
            // 
            // comboUserProbingMethod
            // 
            this.comboUserProbingMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUserProbingMethod.FormattingEnabled = true;
            this.comboUserProbingMethod.Items.AddRange(new object[] {
            "Disabled",
            "Probe user using NetAPI",
            "Probe user using WMI",
            "Probe user using NetAPI first, then WMI",
            "Probe user using WMI first, then NetAPI"});
            this.comboUserProbingMethod.Location = new System.Drawing.Point(190, 362);
            this.comboUserProbingMethod.Name = "comboUserProbingMethod";
            this.comboUserProbingMethod.Size = new System.Drawing.Size(224, 21);
            this.comboUserProbingMethod.TabIndex = 47;
            this.comboUserProbingMethod.SelectedIndexChanged += new System.EventHandler(this.comboUserProbingMethod_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(81, 168);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 13);
            this.label5.TabIndex = 40;
            this.label5.Text = "Sync Port (1-65535):";
            // 
            // scanUsersCheckBox
            // 
            this.scanUsersCheckBox.AutoSize = true;
            this.scanUsersCheckBox.Location = new System.Drawing.Point(190, 313);
            this.scanUsersCheckBox.Name = "scanUsersCheckBox";
            this.scanUsersCheckBox.Size = new System.Drawing.Size(15, 14);
            this.scanUsersCheckBox.TabIndex = 46;
            this.scanUsersCheckBox.UseVisualStyleBackColor = true;
            this.scanUsersCheckBox.CheckedChanged += new System.EventHandler(this.scanUsersCheckBox_CheckedChanged);
            // 
            // comboDomainNameType
            // 
            this.comboDomainNameType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDomainNameType.FormattingEnabled = true;
            this.comboDomainNameType.Items.AddRange(new object[] {
            "NetBIOS Domain Name",
            "FQDN Domain Name"});
            this.comboDomainNameType.Location = new System.Drawing.Point(190, 389);
            this.comboDomainNameType.Name = "comboDomainNameType";
            this.comboDomainNameType.Size = new System.Drawing.Size(224, 21);
            this.comboDomainNameType.TabIndex = 49;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(86, 392);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 13);
            this.label6.TabIndex = 50;
            this.label6.Text = "Domain name type:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(119, 313);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 13);
            this.label8.TabIndex = 51;
            this.label8.Text = "Scan Users:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(41, 339);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(143, 13);
            this.label10.TabIndex = 53;
            this.label10.Text = "Scan Interval (10-1800 Sec):";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(31, 286);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(153, 13);
            this.label11.TabIndex = 54;
            this.label11.Text = "Preserve Users During Restart:";
            // 
            // scanIntervalTextBox
            // 
            this.scanIntervalTextBox.ErrorMessage = "Invalid Input!";
            this.scanIntervalTextBox.ForeColor = System.Drawing.Color.Gray;
            this.scanIntervalTextBox.Hint = "Interval...";
            this.scanIntervalTextBox.Location = new System.Drawing.Point(190, 336);
            this.scanIntervalTextBox.MaxValue = 1800;
            this.scanIntervalTextBox.MinValue = 10;
            this.scanIntervalTextBox.Name = "scanIntervalTextBox";
            this.scanIntervalTextBox.Size = new System.Drawing.Size(80, 20);
            this.scanIntervalTextBox.TabIndex = 55;
            // 
            // cacheDurationTextBox
            // 
            this.cacheDurationTextBox.ErrorMessage = "Invalid Input!";
            this.cacheDurationTextBox.ForeColor = System.Drawing.Color.Gray;
            this.cacheDurationTextBox.Hint = "Duration...";
            this.cacheDurationTextBox.Location = new System.Drawing.Point(190, 256);
            this.cacheDurationTextBox.MaxValue = 21600;
            this.cacheDurationTextBox.MinValue = 1800;
            this.cacheDurationTextBox.Name = "cacheDurationTextBox";
            this.cacheDurationTextBox.Size = new System.Drawing.Size(80, 20);
            this.cacheDurationTextBox.TabIndex = 44;
            // 
            // maxThreadCountTextBox
            // 
            this.maxThreadCountTextBox.ErrorMessage = "Invalid Input!";
            this.maxThreadCountTextBox.ForeColor = System.Drawing.Color.Gray;
            this.maxThreadCountTextBox.Hint = "Count...";
            this.maxThreadCountTextBox.Location = new System.Drawing.Point(190, 226);
            this.maxThreadCountTextBox.MaxValue = 999;
            this.maxThreadCountTextBox.MinValue = 50;
            this.maxThreadCountTextBox.Name = "maxThreadCountTextBox";
            this.maxThreadCountTextBox.Size = new System.Drawing.Size(80, 20);
            this.maxThreadCountTextBox.TabIndex = 43;
            // 
            // syncPortTextBox
            // 
            this.syncPortTextBox.ErrorMessage = "Invalid Port!";
            this.syncPortTextBox.ForeColor = System.Drawing.Color.Gray;
            this.syncPortTextBox.Hint = "Port...";
            this.syncPortTextBox.Location = new System.Drawing.Point(190, 165);
            this.syncPortTextBox.Name = "syncPortTextBox";
            this.syncPortTextBox.Size = new System.Drawing.Size(80, 20);
            this.syncPortTextBox.TabIndex = 41;
            // 
            // portTextBox
            // 
            this.portTextBox.ErrorMessage = "Invalid Port!";
            this.portTextBox.ForeColor = System.Drawing.Color.Gray;
            this.portTextBox.Hint = "Port...";
            this.portTextBox.Location = new System.Drawing.Point(190, 135);
            this.portTextBox.Name = "portTextBox";
            this.portTextBox.Size = new System.Drawing.Size(80, 20);
            this.portTextBox.TabIndex = 39;
            // 
            // UCProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.scanIntervalTextBox);
            this.Controls.Add(this.cacheDurationTextBox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboDomainNameType);
            this.Controls.Add(this.scanUsersCheckBox);
            this.Controls.Add(this.maxThreadCountTextBox);
            this.Controls.Add(this.syncPortTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.portTextBox);
            this.Controls.Add(this.comboUserProbingMethod);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.discardButton);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.perserveUsersCheckBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.IPComboBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.loggingLevelComboBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.pictureBox1);
            this.Name = "UCProperties";
            this.Size = new System.Drawing.Size(496, 496);
            this.Load += new System.EventHandler(this.UCProperties_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox loggingLevelComboBox;
        private System.Windows.Forms.ComboBox IPComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox perserveUsersCheckBox;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.Button discardButton;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboUserProbingMethod;
        private SSOAgentUI.Extensions.PortTextBox portTextBox;
        private System.Windows.Forms.Label label5;
        private SSOAgentUI.Extensions.PortTextBox syncPortTextBox;
        private SSOAgentUI.Extensions.RangeTextBox maxThreadCountTextBox;
        private System.Windows.Forms.CheckBox scanUsersCheckBox;
        private System.Windows.Forms.ComboBox comboDomainNameType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private SSOAgentUI.Extensions.RangeTextBox cacheDurationTextBox;
        private SSOAgentUI.Extensions.RangeTextBox scanIntervalTextBox;
    }
}
