namespace BRITETO.Printer.PrinterConfigure
{
    partial class uscUSB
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtDevicePath = new System.Windows.Forms.TextBox();
            this.lblUsbPos = new System.Windows.Forms.Label();
            this.txtUsbPos = new System.Windows.Forms.TextBox();
            this.lblUsbAutoIs = new System.Windows.Forms.Label();
            this.cmbUsbAutoIs = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Device:";
            // 
            // txtDevicePath
            // 
            this.txtDevicePath.Location = new System.Drawing.Point(88, 5);
            this.txtDevicePath.Name = "txtDevicePath";
            this.txtDevicePath.Size = new System.Drawing.Size(170, 20);
            this.txtDevicePath.TabIndex = 1;
            this.txtDevicePath.TextChanged += new System.EventHandler(this.txtDevicePath_TextChanged);
            // 
            // lblUsbPos
            // 
            this.lblUsbPos.Location = new System.Drawing.Point(0, 37);
            this.lblUsbPos.Name = "lblUsbPos";
            this.lblUsbPos.Size = new System.Drawing.Size(82, 16);
            this.lblUsbPos.TabIndex = 2;
            this.lblUsbPos.Text = "USB-POS:";
            // 
            // txtUsbPos
            // 
            this.txtUsbPos.Location = new System.Drawing.Point(88, 34);
            this.txtUsbPos.Name = "txtUsbPos";
            this.txtUsbPos.Size = new System.Drawing.Size(60, 20);
            this.txtUsbPos.TabIndex = 3;
            // 
            // lblUsbAutoIs
            // 
            this.lblUsbAutoIs.Location = new System.Drawing.Point(156, 37);
            this.lblUsbAutoIs.Name = "lblUsbAutoIs";
            this.lblUsbAutoIs.Size = new System.Drawing.Size(70, 16);
            this.lblUsbAutoIs.TabIndex = 4;
            this.lblUsbAutoIs.Text = "USB-AUTO:";
            // 
            // cmbUsbAutoIs
            // 
            this.cmbUsbAutoIs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUsbAutoIs.FormattingEnabled = true;
            this.cmbUsbAutoIs.Items.AddRange(new object[] { "Y", "N" });
            this.cmbUsbAutoIs.Location = new System.Drawing.Point(228, 34);
            this.cmbUsbAutoIs.Name = "cmbUsbAutoIs";
            this.cmbUsbAutoIs.Size = new System.Drawing.Size(50, 21);
            this.cmbUsbAutoIs.TabIndex = 5;
            // 
            // uscUSB
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDevicePath);
            this.Controls.Add(this.lblUsbPos);
            this.Controls.Add(this.txtUsbPos);
            this.Controls.Add(this.lblUsbAutoIs);
            this.Controls.Add(this.cmbUsbAutoIs);
            this.Name = "uscUSB";
            this.Size = new System.Drawing.Size(308, 78);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDevicePath;
        private System.Windows.Forms.Label lblUsbPos;
        private System.Windows.Forms.TextBox txtUsbPos;
        private System.Windows.Forms.Label lblUsbAutoIs;
        private System.Windows.Forms.ComboBox cmbUsbAutoIs;
    }
}
