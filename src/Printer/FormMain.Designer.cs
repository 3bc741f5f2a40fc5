namespace BRITETO.Printer
{
    partial class FormMain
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
            this.lstPrinters = new System.Windows.Forms.ListBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnIPSetting = new System.Windows.Forms.Button();
            this.btnArabic = new System.Windows.Forms.Button();
            this.btnDownloadFiles = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstPrinters
            // 
            this.lstPrinters.Location = new System.Drawing.Point(12, 12);
            this.lstPrinters.Name = "lstPrinters";
            this.lstPrinters.Size = new System.Drawing.Size(360, 238);
            this.lstPrinters.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 258);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 25);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnModify
            // 
            this.btnModify.Location = new System.Drawing.Point(93, 258);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 25);
            this.btnModify.TabIndex = 2;
            this.btnModify.Text = "Modify";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnIPSetting
            // 
            this.btnIPSetting.Location = new System.Drawing.Point(255, 258);
            this.btnIPSetting.Name = "btnIPSetting";
            this.btnIPSetting.Size = new System.Drawing.Size(90, 25);
            this.btnIPSetting.TabIndex = 4;
            this.btnIPSetting.Text = "IP setting";
            this.btnIPSetting.UseVisualStyleBackColor = true;
            this.btnIPSetting.Click += new System.EventHandler(this.btnIPSetting_Click);
            // 
            // btnArabic
            // 
            this.btnArabic.Location = new System.Drawing.Point(12, 289);
            this.btnArabic.Name = "btnArabic";
            this.btnArabic.Size = new System.Drawing.Size(75, 25);
            this.btnArabic.TabIndex = 5;
            this.btnArabic.Text = "Arabic";
            this.btnArabic.UseVisualStyleBackColor = true;
            this.btnArabic.Click += new System.EventHandler(this.btnArabic_Click);
            // 
            // btnDownloadFiles
            // 
            this.btnDownloadFiles.Location = new System.Drawing.Point(93, 289);
            this.btnDownloadFiles.Name = "btnDownloadFiles";
            this.btnDownloadFiles.Size = new System.Drawing.Size(110, 25);
            this.btnDownloadFiles.TabIndex = 6;
            this.btnDownloadFiles.Text = "Download images";
            this.btnDownloadFiles.UseVisualStyleBackColor = true;
            this.btnDownloadFiles.Click += new System.EventHandler(this.btnDownloadFiles_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Location = new System.Drawing.Point(174, 258);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(75, 25);
            this.btnSettings.TabIndex = 3;
            this.btnSettings.Text = "Settings";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(384, 326);
            this.Controls.Add(this.lstPrinters);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnIPSetting);
            this.Controls.Add(this.btnArabic);
            this.Controls.Add(this.btnDownloadFiles);
            this.Controls.Add(this.btnSettings);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Printer";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListBox lstPrinters;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnIPSetting;
        private System.Windows.Forms.Button btnArabic;
        private System.Windows.Forms.Button btnDownloadFiles;
        private System.Windows.Forms.Button btnSettings;
    }
}
