namespace BRITETO.Printer.PrinterConfigure
{
    partial class uscParallel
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
            this.txtPortName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Port:";
            // 
            // txtPortName
            // 
            this.txtPortName.Location = new System.Drawing.Point(88, 5);
            this.txtPortName.Name = "txtPortName";
            this.txtPortName.Size = new System.Drawing.Size(170, 20);
            this.txtPortName.TabIndex = 1;
            this.txtPortName.TextChanged += new System.EventHandler(this.txtPortName_TextChanged);
            // 
            // uscParallel
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPortName);
            this.Name = "uscParallel";
            this.Size = new System.Drawing.Size(308, 78);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPortName;
    }
}
