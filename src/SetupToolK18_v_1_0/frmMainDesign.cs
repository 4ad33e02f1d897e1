/*
 * Builds the main window's controls: a fixed-size tool window with a gray menu column on the left,
 * the content panel panMain on the right, and the logo picture below the menu. The menu buttons
 * sit in a FlowLayoutPanel, so hidden ones take no space. The port selector group, the port,
 * language and password buttons and the firmware labels are all created hidden. Dispose releases
 * the designer container before the base form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SetupToolK18_v_1_0
{
    partial class FrmMain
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labComPort = new System.Windows.Forms.Label();
            this.cmbComPort = new System.Windows.Forms.ComboBox();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnComport = new System.Windows.Forms.Button();
            this.btnLang = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnPwd = new System.Windows.Forms.Button();
            this.labCurrentFirmware = new System.Windows.Forms.Label();
            this.labCurFM = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labCompatibleFirmware = new System.Windows.Forms.Label();
            this.labCptFM = new System.Windows.Forms.Label();
            this.panMain = new System.Windows.Forms.Panel();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.panMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // panMenu
            // 
            this.panMenu.BackColor = System.Drawing.Color.Gray;
            this.panMenu.Controls.Add(this.panel1);
            this.panMenu.Controls.Add(this.btnUpload);
            this.panMenu.Controls.Add(this.btnSaveAs);
            this.panMenu.Controls.Add(this.btnDownload);
            this.panMenu.Controls.Add(this.btnComport);
            this.panMenu.Controls.Add(this.btnLang);
            this.panMenu.Controls.Add(this.btnExit);
            this.panMenu.Controls.Add(this.btnPwd);
            this.panMenu.Controls.Add(this.labCurrentFirmware);
            this.panMenu.Controls.Add(this.labCurFM);
            this.panMenu.Controls.Add(this.label1);
            this.panMenu.Controls.Add(this.labCompatibleFirmware);
            this.panMenu.Controls.Add(this.labCptFM);
            this.panMenu.Location = new System.Drawing.Point(2, 4);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(210, 440);
            this.panMenu.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labComPort);
            this.panel1.Controls.Add(this.cmbComPort);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 34);
            this.panel1.TabIndex = 17;
            this.panel1.Visible = false;
            // 
            // labComPort
            // 
            this.labComPort.AutoSize = true;
            this.labComPort.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labComPort.ForeColor = System.Drawing.Color.White;
            this.labComPort.Location = new System.Drawing.Point(3, 14);
            this.labComPort.Name = "labComPort";
            this.labComPort.Size = new System.Drawing.Size(54, 12);
            this.labComPort.TabIndex = 17;
            this.labComPort.Text = "Comport";
            // 
            // cmbComPort
            // 
            this.cmbComPort.FormattingEnabled = true;
            this.cmbComPort.Location = new System.Drawing.Point(67, 11);
            this.cmbComPort.Name = "cmbComPort";
            this.cmbComPort.Size = new System.Drawing.Size(121, 20);
            this.cmbComPort.TabIndex = 16;
            // 
            // btnUpload
            // 
            this.btnUpload.BackColor = System.Drawing.Color.DimGray;
            this.btnUpload.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnUpload.ForeColor = System.Drawing.Color.Cyan;
            this.btnUpload.Location = new System.Drawing.Point(0, 40);
            this.btnUpload.Margin = new System.Windows.Forms.Padding(0);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(210, 40);
            this.btnUpload.TabIndex = 7;
            this.btnUpload.Text = "Upload settings from tracking unit";
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.BackColor = System.Drawing.Color.DimGray;
            this.btnSaveAs.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSaveAs.ForeColor = System.Drawing.Color.Plum;
            this.btnSaveAs.Location = new System.Drawing.Point(0, 80);
            this.btnSaveAs.Margin = new System.Windows.Forms.Padding(0);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(210, 40);
            this.btnSaveAs.TabIndex = 18;
            this.btnSaveAs.Text = "Save AS";
            this.btnSaveAs.UseVisualStyleBackColor = false;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.BackColor = System.Drawing.Color.DimGray;
            this.btnDownload.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnDownload.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnDownload.Location = new System.Drawing.Point(0, 120);
            this.btnDownload.Margin = new System.Windows.Forms.Padding(0);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(210, 40);
            this.btnDownload.TabIndex = 6;
            this.btnDownload.Text = "Download settings to tracking unit";
            this.btnDownload.UseVisualStyleBackColor = false;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnComport
            // 
            this.btnComport.BackColor = System.Drawing.Color.DimGray;
            this.btnComport.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnComport.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnComport.Location = new System.Drawing.Point(0, 160);
            this.btnComport.Margin = new System.Windows.Forms.Padding(0);
            this.btnComport.Name = "btnComport";
            this.btnComport.Size = new System.Drawing.Size(210, 40);
            this.btnComport.TabIndex = 15;
            this.btnComport.Text = "btnComport";
            this.btnComport.UseVisualStyleBackColor = false;
            this.btnComport.Visible = false;
            this.btnComport.Click += new System.EventHandler(this.btnComport_Click);
            // 
            // btnLang
            // 
            this.btnLang.BackColor = System.Drawing.Color.DimGray;
            this.btnLang.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnLang.ForeColor = System.Drawing.Color.White;
            this.btnLang.Location = new System.Drawing.Point(0, 200);
            this.btnLang.Margin = new System.Windows.Forms.Padding(0);
            this.btnLang.Name = "btnLang";
            this.btnLang.Size = new System.Drawing.Size(210, 40);
            this.btnLang.TabIndex = 8;
            this.btnLang.Text = "Language";
            this.btnLang.UseVisualStyleBackColor = false;
            this.btnLang.Visible = false;
            this.btnLang.Click += new System.EventHandler(this.btnLang_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.DimGray;
            this.btnExit.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnExit.ForeColor = System.Drawing.Color.White;
            this.btnExit.Location = new System.Drawing.Point(0, 240);
            this.btnExit.Margin = new System.Windows.Forms.Padding(0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(210, 40);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "EXIT";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPwd
            // 
            this.btnPwd.BackColor = System.Drawing.Color.DimGray;
            this.btnPwd.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnPwd.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnPwd.Location = new System.Drawing.Point(0, 280);
            this.btnPwd.Margin = new System.Windows.Forms.Padding(0);
            this.btnPwd.Name = "btnPwd";
            this.btnPwd.Size = new System.Drawing.Size(210, 40);
            this.btnPwd.TabIndex = 4;
            this.btnPwd.Text = "Password";
            this.btnPwd.UseVisualStyleBackColor = false;
            this.btnPwd.Visible = false;
            this.btnPwd.Click += new System.EventHandler(this.btnPwd_Click);
            // 
            // labCurrentFirmware
            // 
            this.labCurrentFirmware.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labCurrentFirmware.Location = new System.Drawing.Point(0, 320);
            this.labCurrentFirmware.Margin = new System.Windows.Forms.Padding(0);
            this.labCurrentFirmware.Name = "labCurrentFirmware";
            this.labCurrentFirmware.Size = new System.Drawing.Size(210, 16);
            this.labCurrentFirmware.TabIndex = 10;
            this.labCurrentFirmware.Text = "labCurrentFirmware:";
            this.labCurrentFirmware.Visible = false;
            // 
            // labCurFM
            // 
            this.labCurFM.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labCurFM.ForeColor = System.Drawing.Color.Blue;
            this.labCurFM.Location = new System.Drawing.Point(0, 336);
            this.labCurFM.Margin = new System.Windows.Forms.Padding(0);
            this.labCurFM.Name = "labCurFM";
            this.labCurFM.Size = new System.Drawing.Size(210, 16);
            this.labCurFM.TabIndex = 11;
            this.labCurFM.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 352);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(201, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "-------------------------------------------------";
            this.label1.Visible = false;
            // 
            // labCompatibleFirmware
            // 
            this.labCompatibleFirmware.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labCompatibleFirmware.Location = new System.Drawing.Point(0, 364);
            this.labCompatibleFirmware.Margin = new System.Windows.Forms.Padding(0);
            this.labCompatibleFirmware.Name = "labCompatibleFirmware";
            this.labCompatibleFirmware.Size = new System.Drawing.Size(210, 20);
            this.labCompatibleFirmware.TabIndex = 12;
            this.labCompatibleFirmware.Text = "Compatible Firmware:";
            this.labCompatibleFirmware.Visible = false;
            // 
            // labCptFM
            // 
            this.labCptFM.AutoSize = true;
            this.labCptFM.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labCptFM.Location = new System.Drawing.Point(210, 364);
            this.labCptFM.Margin = new System.Windows.Forms.Padding(0);
            this.labCptFM.Name = "labCptFM";
            this.labCptFM.Size = new System.Drawing.Size(0, 12);
            this.labCptFM.TabIndex = 13;
            this.labCptFM.Visible = false;
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.SystemColors.Control;
            this.panMain.Location = new System.Drawing.Point(218, 4);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(587, 500);
            this.panMain.TabIndex = 2;
            // 
            // picLogo
            // 
            this.picLogo.Location = new System.Drawing.Point(2, 449);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(210, 55);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 3;
            this.picLogo.TabStop = false;
            this.picLogo.Click += new System.EventHandler(this.picLogo_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(817, 571);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.panMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SetupTool";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.panMenu.ResumeLayout(false);
            this.panMenu.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FlowLayoutPanel panMenu;
        private Button btnExit;
        public Panel panMain;
        private Button btnPwd;
        private Button btnDownload;
        private Button btnUpload;
        private Button btnLang;
        private PictureBox picLogo;
        private Label labCurrentFirmware;
        /// <summary>
        /// Public, unlike most controls here, so code outside this form can set the firmware text.
        /// </summary>
        public System.Windows.Forms.Label labCurFM;
        private System.Windows.Forms.Label labCompatibleFirmware;
        private System.Windows.Forms.Label labCptFM;
        private System.Windows.Forms.Label label1;
        private Button btnComport;
        private Panel panel1;
        private Label labComPort;
        public ComboBox cmbComPort;
        private Button btnSaveAs;
    }
}
