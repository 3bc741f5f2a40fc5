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
            this.SuspendLayout();
            // 
            // lstPrinters
            // 
            this.lstPrinters.Location = new System.Drawing.Point(12, 12);
            this.lstPrinters.Name = "lstPrinters";
            this.lstPrinters.Size = new System.Drawing.Size(360, 238);
            this.lstPrinters.TabIndex = 0;
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(384, 262);
            this.Controls.Add(this.lstPrinters);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Printer";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListBox lstPrinters;
    }
}
