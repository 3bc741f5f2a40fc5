namespace BRITETO.Printer.Settings
{
    partial class FormDownloadFiles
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
            this.lblMode = new System.Windows.Forms.Label();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblMode
            // 
            this.lblMode.Location = new System.Drawing.Point(8, 11);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(90, 15);
            this.lblMode.TabIndex = 0;
            this.lblMode.Text = "Storage mode:";
            // 
            // cmbMode
            // 
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.Items.AddRange(new object[] {
            "G mode (GS 8 L, key codes)",
            "F mode (FS q, numbered)"});
            this.cmbMode.Location = new System.Drawing.Point(104, 8);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(220, 21);
            this.cmbMode.TabIndex = 1;
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectedIndexChanged);
            // 
            // FormDownloadFiles
            // 
            this.ClientSize = new System.Drawing.Size(563, 330);
            this.Controls.Add(this.cmbMode);
            this.Controls.Add(this.lblMode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormDownloadFiles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Download images";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDownloadFiles_FormClosed);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.ComboBox cmbMode;
    }
}
