namespace SetupToolK18_v_1_0
{
    partial class panLang
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbLangList = new System.Windows.Forms.ComboBox();
            this.btnSure = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmbLangList
            // 
            this.cmbLangList.FormattingEnabled = true;
            this.cmbLangList.Location = new System.Drawing.Point(151, 86);
            this.cmbLangList.Name = "cmbLangList";
            this.cmbLangList.Size = new System.Drawing.Size(121, 20);
            this.cmbLangList.TabIndex = 0;
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(294, 86);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(121, 23);
            this.btnSure.TabIndex = 1;
            this.btnSure.Text = "Sure";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // panLang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.cmbLangList);
            this.Name = "panLang";
            this.Size = new System.Drawing.Size(600, 500);
            this.Enter += new System.EventHandler(this.panLang_Enter);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbLangList;
        private System.Windows.Forms.Button btnSure;
    }
}
