namespace DPS8Calibration
{
    public partial class frmMain : System.Windows.Forms.Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.gbxBoardInformation = new System.Windows.Forms.GroupBox();
            this.tbxVersion = new System.Windows.Forms.TextBox();
            this.tbxBuildDate = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnGetBoardInfor = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.gbxRelayCtrl = new System.Windows.Forms.GroupBox();
            this.lblText = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.btnGetCurrentRelayStatus = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.btnRes_0P5RX4_Switch = new System.Windows.Forms.Button();
            this.btnRes_49P9K_Switch = new System.Windows.Forms.Button();
            this.btnRes_4P99K_Switch = new System.Windows.Forms.Button();
            this.btnRes_49P9R_Switch = new System.Windows.Forms.Button();
            this.btnRes_0P5R_Switch = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnDPS_08_Switch = new System.Windows.Forms.Button();
            this.btnDPS_07_Switch = new System.Windows.Forms.Button();
            this.btnDPS_06_Switch = new System.Windows.Forms.Button();
            this.btnDPS_05_Switch = new System.Windows.Forms.Button();
            this.btnDPS_04_Switch = new System.Windows.Forms.Button();
            this.btnDPS_03_Switch = new System.Windows.Forms.Button();
            this.btnDPS_02_Switch = new System.Windows.Forms.Button();
            this.btnDPS_01_Switch = new System.Windows.Forms.Button();
            this.gbxBoardInformation.SuspendLayout();
            this.gbxRelayCtrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxBoardInformation
            // 
            this.gbxBoardInformation.Controls.Add(this.tbxVersion);
            this.gbxBoardInformation.Controls.Add(this.tbxBuildDate);
            this.gbxBoardInformation.Controls.Add(this.label12);
            this.gbxBoardInformation.Controls.Add(this.label14);
            this.gbxBoardInformation.Controls.Add(this.btnGetBoardInfor);
            this.gbxBoardInformation.Location = new System.Drawing.Point(12, 2);
            this.gbxBoardInformation.Name = "gbxBoardInformation";
            this.gbxBoardInformation.Size = new System.Drawing.Size(375, 89);
            this.gbxBoardInformation.TabIndex = 2;
            this.gbxBoardInformation.TabStop = false;
            this.gbxBoardInformation.Text = "Board Information";
            // 
            // tbxVersion
            // 
            this.tbxVersion.Location = new System.Drawing.Point(277, 23);
            this.tbxVersion.Name = "tbxVersion";
            this.tbxVersion.ReadOnly = true;
            this.tbxVersion.Size = new System.Drawing.Size(82, 21);
            this.tbxVersion.TabIndex = 13;
            // 
            // tbxBuildDate
            // 
            this.tbxBuildDate.Location = new System.Drawing.Point(104, 23);
            this.tbxBuildDate.Name = "tbxBuildDate";
            this.tbxBuildDate.ReadOnly = true;
            this.tbxBuildDate.Size = new System.Drawing.Size(78, 21);
            this.tbxBuildDate.TabIndex = 13;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(226, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 12);
            this.label12.TabIndex = 12;
            this.label12.Text = "Version";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 26);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(95, 12);
            this.label14.TabIndex = 10;
            this.label14.Text = "FPGA Bulid Date";
            // 
            // btnGetBoardInfor
            // 
            this.btnGetBoardInfor.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnGetBoardInfor.Location = new System.Drawing.Point(140, 54);
            this.btnGetBoardInfor.Name = "btnGetBoardInfor";
            this.btnGetBoardInfor.Size = new System.Drawing.Size(75, 21);
            this.btnGetBoardInfor.TabIndex = 15;
            this.btnGetBoardInfor.Text = "Read";
            this.btnGetBoardInfor.UseVisualStyleBackColor = false;
            this.btnGetBoardInfor.Click += new System.EventHandler(this.btnGetBoardInfor_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "DPS1 Switch";
            // 
            // gbxRelayCtrl
            // 
            this.gbxRelayCtrl.Controls.Add(this.lblText);
            this.gbxRelayCtrl.Controls.Add(this.label34);
            this.gbxRelayCtrl.Controls.Add(this.label33);
            this.gbxRelayCtrl.Controls.Add(this.label32);
            this.gbxRelayCtrl.Controls.Add(this.label31);
            this.gbxRelayCtrl.Controls.Add(this.btnGetCurrentRelayStatus);
            this.gbxRelayCtrl.Controls.Add(this.label30);
            this.gbxRelayCtrl.Controls.Add(this.btnRes_0P5RX4_Switch);
            this.gbxRelayCtrl.Controls.Add(this.btnRes_49P9K_Switch);
            this.gbxRelayCtrl.Controls.Add(this.btnRes_4P99K_Switch);
            this.gbxRelayCtrl.Controls.Add(this.btnRes_49P9R_Switch);
            this.gbxRelayCtrl.Controls.Add(this.btnRes_0P5R_Switch);
            this.gbxRelayCtrl.Controls.Add(this.label29);
            this.gbxRelayCtrl.Controls.Add(this.label28);
            this.gbxRelayCtrl.Controls.Add(this.label27);
            this.gbxRelayCtrl.Controls.Add(this.label26);
            this.gbxRelayCtrl.Controls.Add(this.label24);
            this.gbxRelayCtrl.Controls.Add(this.label3);
            this.gbxRelayCtrl.Controls.Add(this.label2);
            this.gbxRelayCtrl.Controls.Add(this.label1);
            this.gbxRelayCtrl.Controls.Add(this.btnDPS_08_Switch);
            this.gbxRelayCtrl.Controls.Add(this.btnDPS_07_Switch);
            this.gbxRelayCtrl.Controls.Add(this.btnDPS_06_Switch);
            this.gbxRelayCtrl.Controls.Add(this.btnDPS_05_Switch);
            this.gbxRelayCtrl.Controls.Add(this.btnDPS_04_Switch);
            this.gbxRelayCtrl.Controls.Add(this.btnDPS_03_Switch);
            this.gbxRelayCtrl.Controls.Add(this.btnDPS_02_Switch);
            this.gbxRelayCtrl.Controls.Add(this.btnDPS_01_Switch);
            this.gbxRelayCtrl.Location = new System.Drawing.Point(12, 97);
            this.gbxRelayCtrl.Name = "gbxRelayCtrl";
            this.gbxRelayCtrl.Size = new System.Drawing.Size(375, 250);
            this.gbxRelayCtrl.TabIndex = 18;
            this.gbxRelayCtrl.TabStop = false;
            this.gbxRelayCtrl.Text = "Relay Control";
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(265, 215);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(83, 12);
            this.lblText.TabIndex = 16;
            this.lblText.Text = "EXIO_0 status";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(188, 134);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(83, 12);
            this.label34.TabIndex = 16;
            this.label34.Text = "0.5Rx4 Switch";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(188, 107);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(77, 12);
            this.label33.TabIndex = 16;
            this.label33.Text = "49.9K Switch";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(188, 78);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(77, 12);
            this.label32.TabIndex = 16;
            this.label32.Text = "4.99K Switch";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(188, 53);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(77, 12);
            this.label31.TabIndex = 16;
            this.label31.Text = "49.9R Switch";
            // 
            // btnGetCurrentRelayStatus
            // 
            this.btnGetCurrentRelayStatus.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnGetCurrentRelayStatus.Location = new System.Drawing.Point(273, 181);
            this.btnGetCurrentRelayStatus.Name = "btnGetCurrentRelayStatus";
            this.btnGetCurrentRelayStatus.Size = new System.Drawing.Size(75, 21);
            this.btnGetCurrentRelayStatus.TabIndex = 15;
            this.btnGetCurrentRelayStatus.Text = "Read";
            this.btnGetCurrentRelayStatus.UseVisualStyleBackColor = false;
            this.btnGetCurrentRelayStatus.Click += new System.EventHandler(this.btnGetCurrentRelayStatus_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(188, 27);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 12);
            this.label30.TabIndex = 16;
            this.label30.Text = "0.5R Switch";
            // 
            // btnRes_0P5RX4_Switch
            // 
            this.btnRes_0P5RX4_Switch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRes_0P5RX4_Switch.Location = new System.Drawing.Point(273, 127);
            this.btnRes_0P5RX4_Switch.Name = "btnRes_0P5RX4_Switch";
            this.btnRes_0P5RX4_Switch.Size = new System.Drawing.Size(75, 21);
            this.btnRes_0P5RX4_Switch.TabIndex = 15;
            this.btnRes_0P5RX4_Switch.Text = "On";
            this.btnRes_0P5RX4_Switch.UseVisualStyleBackColor = false;
            this.btnRes_0P5RX4_Switch.Click += new System.EventHandler(this.btnRes_0P5RX4_Switch_Click);
            // 
            // btnRes_49P9K_Switch
            // 
            this.btnRes_49P9K_Switch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRes_49P9K_Switch.Location = new System.Drawing.Point(273, 100);
            this.btnRes_49P9K_Switch.Name = "btnRes_49P9K_Switch";
            this.btnRes_49P9K_Switch.Size = new System.Drawing.Size(75, 21);
            this.btnRes_49P9K_Switch.TabIndex = 15;
            this.btnRes_49P9K_Switch.Text = "On";
            this.btnRes_49P9K_Switch.UseVisualStyleBackColor = false;
            this.btnRes_49P9K_Switch.Click += new System.EventHandler(this.btnRes_49P9K_Switch_Click);
            // 
            // btnRes_4P99K_Switch
            // 
            this.btnRes_4P99K_Switch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRes_4P99K_Switch.Location = new System.Drawing.Point(273, 71);
            this.btnRes_4P99K_Switch.Name = "btnRes_4P99K_Switch";
            this.btnRes_4P99K_Switch.Size = new System.Drawing.Size(75, 21);
            this.btnRes_4P99K_Switch.TabIndex = 15;
            this.btnRes_4P99K_Switch.Text = "On";
            this.btnRes_4P99K_Switch.UseVisualStyleBackColor = false;
            this.btnRes_4P99K_Switch.Click += new System.EventHandler(this.btnRes_4P99K_Switch_Click);
            // 
            // btnRes_49P9R_Switch
            // 
            this.btnRes_49P9R_Switch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRes_49P9R_Switch.Location = new System.Drawing.Point(273, 46);
            this.btnRes_49P9R_Switch.Name = "btnRes_49P9R_Switch";
            this.btnRes_49P9R_Switch.Size = new System.Drawing.Size(75, 21);
            this.btnRes_49P9R_Switch.TabIndex = 15;
            this.btnRes_49P9R_Switch.Text = "On";
            this.btnRes_49P9R_Switch.UseVisualStyleBackColor = false;
            this.btnRes_49P9R_Switch.Click += new System.EventHandler(this.btnRes_49P9R_Switch_Click);
            // 
            // btnRes_0P5R_Switch
            // 
            this.btnRes_0P5R_Switch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRes_0P5R_Switch.Location = new System.Drawing.Point(273, 20);
            this.btnRes_0P5R_Switch.Name = "btnRes_0P5R_Switch";
            this.btnRes_0P5R_Switch.Size = new System.Drawing.Size(75, 21);
            this.btnRes_0P5R_Switch.TabIndex = 15;
            this.btnRes_0P5R_Switch.Text = "On";
            this.btnRes_0P5R_Switch.UseVisualStyleBackColor = false;
            this.btnRes_0P5R_Switch.Click += new System.EventHandler(this.btnRes_0P5R_Switch_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 215);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(71, 12);
            this.label29.TabIndex = 14;
            this.label29.Text = "DPS8 Switch";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 188);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(71, 12);
            this.label28.TabIndex = 14;
            this.label28.Text = "DPS7 Switch";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 161);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(71, 12);
            this.label27.TabIndex = 14;
            this.label27.Text = "DPS6 Switch";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 134);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(71, 12);
            this.label26.TabIndex = 14;
            this.label26.Text = "DPS5 Switch";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 107);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(71, 12);
            this.label24.TabIndex = 14;
            this.label24.Text = "DPS4 Switch";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "DPS3 Switch";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "DPS2 Switch";
            // 
            // btnDPS_08_Switch
            // 
            this.btnDPS_08_Switch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnDPS_08_Switch.Location = new System.Drawing.Point(83, 208);
            this.btnDPS_08_Switch.Name = "btnDPS_08_Switch";
            this.btnDPS_08_Switch.Size = new System.Drawing.Size(75, 21);
            this.btnDPS_08_Switch.TabIndex = 0;
            this.btnDPS_08_Switch.Text = "On";
            this.btnDPS_08_Switch.UseVisualStyleBackColor = false;
            this.btnDPS_08_Switch.Click += new System.EventHandler(this.btnDPS_08_Switch_Click);
            // 
            // btnDPS_07_Switch
            // 
            this.btnDPS_07_Switch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnDPS_07_Switch.Location = new System.Drawing.Point(83, 181);
            this.btnDPS_07_Switch.Name = "btnDPS_07_Switch";
            this.btnDPS_07_Switch.Size = new System.Drawing.Size(75, 21);
            this.btnDPS_07_Switch.TabIndex = 0;
            this.btnDPS_07_Switch.Text = "On";
            this.btnDPS_07_Switch.UseVisualStyleBackColor = false;
            this.btnDPS_07_Switch.Click += new System.EventHandler(this.btnDPS_07_Switch_Click);
            // 
            // btnDPS_06_Switch
            // 
            this.btnDPS_06_Switch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnDPS_06_Switch.Location = new System.Drawing.Point(83, 154);
            this.btnDPS_06_Switch.Name = "btnDPS_06_Switch";
            this.btnDPS_06_Switch.Size = new System.Drawing.Size(75, 21);
            this.btnDPS_06_Switch.TabIndex = 0;
            this.btnDPS_06_Switch.Text = "On";
            this.btnDPS_06_Switch.UseVisualStyleBackColor = false;
            this.btnDPS_06_Switch.Click += new System.EventHandler(this.btnDPS_06_Switch_Click);
            // 
            // btnDPS_05_Switch
            // 
            this.btnDPS_05_Switch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnDPS_05_Switch.Location = new System.Drawing.Point(83, 127);
            this.btnDPS_05_Switch.Name = "btnDPS_05_Switch";
            this.btnDPS_05_Switch.Size = new System.Drawing.Size(75, 21);
            this.btnDPS_05_Switch.TabIndex = 0;
            this.btnDPS_05_Switch.Text = "On";
            this.btnDPS_05_Switch.UseVisualStyleBackColor = false;
            this.btnDPS_05_Switch.Click += new System.EventHandler(this.btnDPS_05_Switch_Click);
            // 
            // btnDPS_04_Switch
            // 
            this.btnDPS_04_Switch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnDPS_04_Switch.Location = new System.Drawing.Point(83, 100);
            this.btnDPS_04_Switch.Name = "btnDPS_04_Switch";
            this.btnDPS_04_Switch.Size = new System.Drawing.Size(75, 21);
            this.btnDPS_04_Switch.TabIndex = 0;
            this.btnDPS_04_Switch.Text = "On";
            this.btnDPS_04_Switch.UseVisualStyleBackColor = false;
            this.btnDPS_04_Switch.Click += new System.EventHandler(this.btnDPS_04_Switch_Click);
            // 
            // btnDPS_03_Switch
            // 
            this.btnDPS_03_Switch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnDPS_03_Switch.Location = new System.Drawing.Point(83, 73);
            this.btnDPS_03_Switch.Name = "btnDPS_03_Switch";
            this.btnDPS_03_Switch.Size = new System.Drawing.Size(75, 21);
            this.btnDPS_03_Switch.TabIndex = 0;
            this.btnDPS_03_Switch.Text = "On";
            this.btnDPS_03_Switch.UseVisualStyleBackColor = false;
            this.btnDPS_03_Switch.Click += new System.EventHandler(this.btnDPS_03_Switch_Click);
            // 
            // btnDPS_02_Switch
            // 
            this.btnDPS_02_Switch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnDPS_02_Switch.Location = new System.Drawing.Point(83, 46);
            this.btnDPS_02_Switch.Name = "btnDPS_02_Switch";
            this.btnDPS_02_Switch.Size = new System.Drawing.Size(75, 21);
            this.btnDPS_02_Switch.TabIndex = 0;
            this.btnDPS_02_Switch.Text = "On";
            this.btnDPS_02_Switch.UseVisualStyleBackColor = false;
            this.btnDPS_02_Switch.Click += new System.EventHandler(this.btnDPS_02_Switch_Click);
            // 
            // btnDPS_01_Switch
            // 
            this.btnDPS_01_Switch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnDPS_01_Switch.Location = new System.Drawing.Point(83, 20);
            this.btnDPS_01_Switch.Name = "btnDPS_01_Switch";
            this.btnDPS_01_Switch.Size = new System.Drawing.Size(75, 21);
            this.btnDPS_01_Switch.TabIndex = 0;
            this.btnDPS_01_Switch.Text = "On";
            this.btnDPS_01_Switch.UseVisualStyleBackColor = false;
            this.btnDPS_01_Switch.Click += new System.EventHandler(this.btnDPS_01_Switch_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 362);
            this.Controls.Add(this.gbxRelayCtrl);
            this.Controls.Add(this.gbxBoardInformation);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DPS8 Calibration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.gbxBoardInformation.ResumeLayout(false);
            this.gbxBoardInformation.PerformLayout();
            this.gbxRelayCtrl.ResumeLayout(false);
            this.gbxRelayCtrl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxBoardInformation;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbxRelayCtrl;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btnRes_0P5RX4_Switch;
        private System.Windows.Forms.Button btnRes_49P9K_Switch;
        private System.Windows.Forms.Button btnRes_4P99K_Switch;
        private System.Windows.Forms.Button btnRes_49P9R_Switch;
        private System.Windows.Forms.Button btnRes_0P5R_Switch;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnDPS_08_Switch;
        private System.Windows.Forms.Button btnDPS_07_Switch;
        private System.Windows.Forms.Button btnDPS_06_Switch;
        private System.Windows.Forms.Button btnDPS_05_Switch;
        private System.Windows.Forms.Button btnDPS_04_Switch;
        private System.Windows.Forms.Button btnDPS_03_Switch;
        private System.Windows.Forms.Button btnDPS_02_Switch;
        private System.Windows.Forms.Button btnDPS_01_Switch;
        private System.Windows.Forms.TextBox tbxVersion;
        private System.Windows.Forms.TextBox tbxBuildDate;
        private System.Windows.Forms.Button btnGetBoardInfor;
        private System.Windows.Forms.Button btnGetCurrentRelayStatus;
        private System.Windows.Forms.Label lblText;
    }
}
