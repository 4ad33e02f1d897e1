namespace SetupToolK18_v_1_0
{
    partial class panSettingK18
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labSecToRecordGPS = new System.Windows.Forms.Label();
            this.txtSecToRecordGPS = new System.Windows.Forms.TextBox();
            this.labSkipStaticGPSLoc = new System.Windows.Forms.Label();
            this.labMinToWakeup = new System.Windows.Forms.Label();
            this.txtMinToWakeup = new System.Windows.Forms.TextBox();
            this.labMinToPowerSave = new System.Windows.Forms.Label();
            this.txtMinToPowerSave = new System.Windows.Forms.TextBox();
            this.labForcedPowerSave = new System.Windows.Forms.Label();
            this.labSensibility = new System.Windows.Forms.Label();
            this.txtSensibility = new System.Windows.Forms.TextBox();
            this.labAntiFakeChecksum = new System.Windows.Forms.Label();
            this.rdSkipY = new System.Windows.Forms.RadioButton();
            this.rdSkipN = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labOFF = new System.Windows.Forms.Label();
            this.labON = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labOFF2 = new System.Windows.Forms.Label();
            this.labON2 = new System.Windows.Forms.Label();
            this.rdForceN = new System.Windows.Forms.RadioButton();
            this.rdForceY = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labOFF3 = new System.Windows.Forms.Label();
            this.labON3 = new System.Windows.Forms.Label();
            this.rdAntiN = new System.Windows.Forms.RadioButton();
            this.rdAntiY = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.labSec = new System.Windows.Forms.Label();
            this.labMin = new System.Windows.Forms.Label();
            this.labMin2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // labSecToRecordGPS
            // 
            this.labSecToRecordGPS.AutoSize = true;
            this.labSecToRecordGPS.Location = new System.Drawing.Point(67, 60);
            this.labSecToRecordGPS.Name = "labSecToRecordGPS";
            this.labSecToRecordGPS.Size = new System.Drawing.Size(102, 12);
            this.labSecToRecordGPS.TabIndex = 0;
            this.labSecToRecordGPS.Text = "labSecToRecordGPS";
            // 
            // txtSecToRecordGPS
            // 
            this.txtSecToRecordGPS.Location = new System.Drawing.Point(320, 55);
            this.txtSecToRecordGPS.Name = "txtSecToRecordGPS";
            this.txtSecToRecordGPS.Size = new System.Drawing.Size(100, 22);
            this.txtSecToRecordGPS.TabIndex = 1;
            // 
            // labSkipStaticGPSLoc
            // 
            this.labSkipStaticGPSLoc.AutoSize = true;
            this.labSkipStaticGPSLoc.Location = new System.Drawing.Point(67, 112);
            this.labSkipStaticGPSLoc.Name = "labSkipStaticGPSLoc";
            this.labSkipStaticGPSLoc.Size = new System.Drawing.Size(103, 12);
            this.labSkipStaticGPSLoc.TabIndex = 2;
            this.labSkipStaticGPSLoc.Text = "labSkipStaticGPSLoc";
            // 
            // labMinToWakeup
            // 
            this.labMinToWakeup.AutoSize = true;
            this.labMinToWakeup.Location = new System.Drawing.Point(67, 215);
            this.labMinToWakeup.Name = "labMinToWakeup";
            this.labMinToWakeup.Size = new System.Drawing.Size(90, 12);
            this.labMinToWakeup.TabIndex = 4;
            this.labMinToWakeup.Text = "labMinToWakeup";
            // 
            // txtMinToWakeup
            // 
            this.txtMinToWakeup.Location = new System.Drawing.Point(320, 210);
            this.txtMinToWakeup.Name = "txtMinToWakeup";
            this.txtMinToWakeup.Size = new System.Drawing.Size(100, 22);
            this.txtMinToWakeup.TabIndex = 5;
            // 
            // labMinToPowerSave
            // 
            this.labMinToPowerSave.AutoSize = true;
            this.labMinToPowerSave.Location = new System.Drawing.Point(68, 166);
            this.labMinToPowerSave.Name = "labMinToPowerSave";
            this.labMinToPowerSave.Size = new System.Drawing.Size(102, 12);
            this.labMinToPowerSave.TabIndex = 6;
            this.labMinToPowerSave.Text = "labMinToPowerSave";
            // 
            // txtMinToPowerSave
            // 
            this.txtMinToPowerSave.Location = new System.Drawing.Point(320, 161);
            this.txtMinToPowerSave.Name = "txtMinToPowerSave";
            this.txtMinToPowerSave.Size = new System.Drawing.Size(100, 22);
            this.txtMinToPowerSave.TabIndex = 7;
            // 
            // labForcedPowerSave
            // 
            this.labForcedPowerSave.AutoSize = true;
            this.labForcedPowerSave.Location = new System.Drawing.Point(67, 417);
            this.labForcedPowerSave.Name = "labForcedPowerSave";
            this.labForcedPowerSave.Size = new System.Drawing.Size(102, 12);
            this.labForcedPowerSave.TabIndex = 8;
            this.labForcedPowerSave.Text = "labForcedPowerSave";
            this.labForcedPowerSave.Visible = false;
            // 
            // labSensibility
            // 
            this.labSensibility.AutoSize = true;
            this.labSensibility.Location = new System.Drawing.Point(67, 267);
            this.labSensibility.Name = "labSensibility";
            this.labSensibility.Size = new System.Drawing.Size(67, 12);
            this.labSensibility.TabIndex = 9;
            this.labSensibility.Text = "labSensibility";
            // 
            // txtSensibility
            // 
            this.txtSensibility.Location = new System.Drawing.Point(320, 262);
            this.txtSensibility.Name = "txtSensibility";
            this.txtSensibility.Size = new System.Drawing.Size(100, 22);
            this.txtSensibility.TabIndex = 10;
            // 
            // labAntiFakeChecksum
            // 
            this.labAntiFakeChecksum.AutoSize = true;
            this.labAntiFakeChecksum.Location = new System.Drawing.Point(67, 319);
            this.labAntiFakeChecksum.Name = "labAntiFakeChecksum";
            this.labAntiFakeChecksum.Size = new System.Drawing.Size(110, 12);
            this.labAntiFakeChecksum.TabIndex = 11;
            this.labAntiFakeChecksum.Text = "labAntiFakeChecksum";
            // 
            // rdSkipY
            // 
            this.rdSkipY.AutoSize = true;
            this.rdSkipY.Checked = true;
            this.rdSkipY.Location = new System.Drawing.Point(146, 9);
            this.rdSkipY.Name = "rdSkipY";
            this.rdSkipY.Size = new System.Drawing.Size(14, 13);
            this.rdSkipY.TabIndex = 12;
            this.rdSkipY.TabStop = true;
            this.rdSkipY.UseVisualStyleBackColor = true;
            // 
            // rdSkipN
            // 
            this.rdSkipN.AutoSize = true;
            this.rdSkipN.Location = new System.Drawing.Point(23, 9);
            this.rdSkipN.Name = "rdSkipN";
            this.rdSkipN.Size = new System.Drawing.Size(14, 13);
            this.rdSkipN.TabIndex = 13;
            this.rdSkipN.TabStop = true;
            this.rdSkipN.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labOFF);
            this.panel1.Controls.Add(this.labON);
            this.panel1.Controls.Add(this.rdSkipN);
            this.panel1.Controls.Add(this.rdSkipY);
            this.panel1.Location = new System.Drawing.Point(270, 99);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(249, 33);
            this.panel1.TabIndex = 19;
            // 
            // labOFF
            // 
            this.labOFF.AutoSize = true;
            this.labOFF.Location = new System.Drawing.Point(39, 9);
            this.labOFF.Name = "labOFF";
            this.labOFF.Size = new System.Drawing.Size(21, 12);
            this.labOFF.TabIndex = 15;
            this.labOFF.Text = "ON";
            // 
            // labON
            // 
            this.labON.AutoSize = true;
            this.labON.Location = new System.Drawing.Point(163, 10);
            this.labON.Name = "labON";
            this.labON.Size = new System.Drawing.Size(25, 12);
            this.labON.TabIndex = 14;
            this.labON.Text = "OFF";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labOFF2);
            this.panel2.Controls.Add(this.labON2);
            this.panel2.Controls.Add(this.rdForceN);
            this.panel2.Controls.Add(this.rdForceY);
            this.panel2.Location = new System.Drawing.Point(270, 408);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(249, 33);
            this.panel2.TabIndex = 20;
            this.panel2.Visible = false;
            // 
            // labOFF2
            // 
            this.labOFF2.AutoSize = true;
            this.labOFF2.Location = new System.Drawing.Point(107, 10);
            this.labOFF2.Name = "labOFF2";
            this.labOFF2.Size = new System.Drawing.Size(25, 12);
            this.labOFF2.TabIndex = 15;
            this.labOFF2.Text = "OFF";
            // 
            // labON2
            // 
            this.labON2.AutoSize = true;
            this.labON2.Location = new System.Drawing.Point(40, 10);
            this.labON2.Name = "labON2";
            this.labON2.Size = new System.Drawing.Size(21, 12);
            this.labON2.TabIndex = 14;
            this.labON2.Text = "ON";
            // 
            // rdForceN
            // 
            this.rdForceN.AutoSize = true;
            this.rdForceN.Location = new System.Drawing.Point(91, 9);
            this.rdForceN.Name = "rdForceN";
            this.rdForceN.Size = new System.Drawing.Size(14, 13);
            this.rdForceN.TabIndex = 13;
            this.rdForceN.TabStop = true;
            this.rdForceN.UseVisualStyleBackColor = true;
            // 
            // rdForceY
            // 
            this.rdForceY.AutoSize = true;
            this.rdForceY.Checked = true;
            this.rdForceY.Location = new System.Drawing.Point(23, 9);
            this.rdForceY.Name = "rdForceY";
            this.rdForceY.Size = new System.Drawing.Size(14, 13);
            this.rdForceY.TabIndex = 12;
            this.rdForceY.TabStop = true;
            this.rdForceY.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labOFF3);
            this.panel3.Controls.Add(this.labON3);
            this.panel3.Controls.Add(this.rdAntiN);
            this.panel3.Controls.Add(this.rdAntiY);
            this.panel3.Location = new System.Drawing.Point(270, 310);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(249, 33);
            this.panel3.TabIndex = 21;
            // 
            // labOFF3
            // 
            this.labOFF3.AutoSize = true;
            this.labOFF3.Location = new System.Drawing.Point(107, 10);
            this.labOFF3.Name = "labOFF3";
            this.labOFF3.Size = new System.Drawing.Size(25, 12);
            this.labOFF3.TabIndex = 15;
            this.labOFF3.Text = "OFF";
            // 
            // labON3
            // 
            this.labON3.AutoSize = true;
            this.labON3.Location = new System.Drawing.Point(40, 10);
            this.labON3.Name = "labON3";
            this.labON3.Size = new System.Drawing.Size(21, 12);
            this.labON3.TabIndex = 14;
            this.labON3.Text = "ON";
            // 
            // rdAntiN
            // 
            this.rdAntiN.AutoSize = true;
            this.rdAntiN.Location = new System.Drawing.Point(91, 9);
            this.rdAntiN.Name = "rdAntiN";
            this.rdAntiN.Size = new System.Drawing.Size(14, 13);
            this.rdAntiN.TabIndex = 13;
            this.rdAntiN.TabStop = true;
            this.rdAntiN.UseVisualStyleBackColor = true;
            // 
            // rdAntiY
            // 
            this.rdAntiY.AutoSize = true;
            this.rdAntiY.Checked = true;
            this.rdAntiY.Location = new System.Drawing.Point(23, 9);
            this.rdAntiY.Name = "rdAntiY";
            this.rdAntiY.Size = new System.Drawing.Size(14, 13);
            this.rdAntiY.TabIndex = 12;
            this.rdAntiY.TabStop = true;
            this.rdAntiY.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(151, 439);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 22;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // labSec
            // 
            this.labSec.AutoSize = true;
            this.labSec.Location = new System.Drawing.Point(426, 60);
            this.labSec.Name = "labSec";
            this.labSec.Size = new System.Drawing.Size(33, 12);
            this.labSec.TabIndex = 23;
            this.labSec.Text = "label1";
            // 
            // labMin
            // 
            this.labMin.AutoSize = true;
            this.labMin.Location = new System.Drawing.Point(426, 215);
            this.labMin.Name = "labMin";
            this.labMin.Size = new System.Drawing.Size(33, 12);
            this.labMin.TabIndex = 24;
            this.labMin.Text = "label1";
            // 
            // labMin2
            // 
            this.labMin2.AutoSize = true;
            this.labMin2.Location = new System.Drawing.Point(426, 166);
            this.labMin2.Name = "labMin2";
            this.labMin2.Size = new System.Drawing.Size(33, 12);
            this.labMin2.TabIndex = 25;
            this.labMin2.Text = "label2";
            // 
            // panSettingK18
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labMin2);
            this.Controls.Add(this.labMin);
            this.Controls.Add(this.labSec);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labAntiFakeChecksum);
            this.Controls.Add(this.txtSensibility);
            this.Controls.Add(this.labSensibility);
            this.Controls.Add(this.labForcedPowerSave);
            this.Controls.Add(this.txtMinToPowerSave);
            this.Controls.Add(this.labMinToPowerSave);
            this.Controls.Add(this.txtMinToWakeup);
            this.Controls.Add(this.labMinToWakeup);
            this.Controls.Add(this.labSkipStaticGPSLoc);
            this.Controls.Add(this.txtSecToRecordGPS);
            this.Controls.Add(this.labSecToRecordGPS);
            this.Name = "panSettingK18";
            this.Size = new System.Drawing.Size(600, 500);
            this.Enter += new System.EventHandler(this.panSettingK18_Enter);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
