/*
 * Lays out the password panel: a disabled existing-password box that only displays, an editable
 * new-password box, and a confirm button in the lower right. The panel's Enter event is wired to
 * refresh the values. Both text boxes limit typing to four characters, matching the length check
 * in btnSure_Click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SetupToolK18_v_1_0
{
    partial class panPassword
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
            this.labExistPwd = new System.Windows.Forms.Label();
            this.labNewPwd = new System.Windows.Forms.Label();
            this.txtExistPwd = new System.Windows.Forms.TextBox();
            this.txtNewPwd = new System.Windows.Forms.TextBox();
            this.btnSure = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labExistPwd
            // 
            this.labExistPwd.AutoSize = true;
            this.labExistPwd.Location = new System.Drawing.Point(40, 57);
            this.labExistPwd.Name = "labExistPwd";
            this.labExistPwd.Size = new System.Drawing.Size(89, 12);
            this.labExistPwd.TabIndex = 0;
            this.labExistPwd.Text = "Existing Password";
            // 
            // labNewPwd
            // 
            this.labNewPwd.AutoSize = true;
            this.labNewPwd.Location = new System.Drawing.Point(40, 97);
            this.labNewPwd.Name = "labNewPwd";
            this.labNewPwd.Size = new System.Drawing.Size(72, 12);
            this.labNewPwd.TabIndex = 1;
            this.labNewPwd.Text = "New Password";
            // 
            // txtExistPwd
            // 
            this.txtExistPwd.Enabled = false;
            this.txtExistPwd.Location = new System.Drawing.Point(173, 54);
            this.txtExistPwd.MaxLength = 4;
            this.txtExistPwd.Name = "txtExistPwd";
            this.txtExistPwd.Size = new System.Drawing.Size(100, 22);
            this.txtExistPwd.TabIndex = 3;
            // 
            // txtNewPwd
            // 
            this.txtNewPwd.Location = new System.Drawing.Point(173, 94);
            this.txtNewPwd.MaxLength = 4;
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.Size = new System.Drawing.Size(100, 22);
            this.txtNewPwd.TabIndex = 4;
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(511, 465);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 5;
            this.btnSure.Text = "Sure";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // panPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.txtNewPwd);
            this.Controls.Add(this.txtExistPwd);
            this.Controls.Add(this.labNewPwd);
            this.Controls.Add(this.labExistPwd);
            this.Name = "panPassword";
            this.Size = new System.Drawing.Size(600, 500);
            this.Enter += new System.EventHandler(this.panPassword_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label labExistPwd;
        private Label labNewPwd;
        private TextBox txtExistPwd;
        private TextBox txtNewPwd;
        private Button btnSure;
    }
}
