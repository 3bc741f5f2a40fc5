namespace BRITETO.Printer.PrinterConfigure
{
    partial class uscSerial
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
            this.cmbPortName = new System.Windows.Forms.ComboBox();
            this.btnSerialSettings = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBaudRate = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Port name:";
            // 
            // cmbPortName
            // 
            this.cmbPortName.FormattingEnabled = true;
            this.cmbPortName.Location = new System.Drawing.Point(88, 5);
            this.cmbPortName.Name = "cmbPortName";
            this.cmbPortName.Size = new System.Drawing.Size(170, 21);
            this.cmbPortName.TabIndex = 1;
            this.cmbPortName.TextChanged += new System.EventHandler(this.cmbPortName_TextChanged);
            // 
            // btnSerialSettings
            // 
            this.btnSerialSettings.Location = new System.Drawing.Point(264, 4);
            this.btnSerialSettings.Name = "btnSerialSettings";
            this.btnSerialSettings.Size = new System.Drawing.Size(36, 23);
            this.btnSerialSettings.TabIndex = 2;
            this.btnSerialSettings.Text = "...";
            this.btnSerialSettings.UseVisualStyleBackColor = true;
            this.btnSerialSettings.Click += new System.EventHandler(this.btnSerialSettings_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(0, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Baud rate:";
            // 
            // txtBaudRate
            // 
            this.txtBaudRate.Location = new System.Drawing.Point(88, 34);
            this.txtBaudRate.Name = "txtBaudRate";
            this.txtBaudRate.ReadOnly = true;
            this.txtBaudRate.Size = new System.Drawing.Size(170, 20);
            this.txtBaudRate.TabIndex = 4;
            // 
            // uscSerial
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbPortName);
            this.Controls.Add(this.btnSerialSettings);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBaudRate);
            this.Name = "uscSerial";
            this.Size = new System.Drawing.Size(313, 100);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbPortName;
        private System.Windows.Forms.Button btnSerialSettings;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBaudRate;
    }
}
