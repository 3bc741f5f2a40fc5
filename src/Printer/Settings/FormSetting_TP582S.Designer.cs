using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer.Settings
{
    partial class FormSetting_TP582S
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
            if (disposing && (components != null))//释放资源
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_TP582S));
            this.btnOK = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbxUsbType = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbPaperWidth = new System.Windows.Forms.ComboBox();
            this.cbxPrintDensity = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cbxLanguageMode = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.cbxBuzzerVolume = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbxBuzzerEnable = new System.Windows.Forms.CheckBox();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            //
            // btnOK
            //
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.ImageKey = ResourceMine.String1;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // button2
            //
            resources.ApplyResources(this.button2, "button2");
            this.button2.ImageKey = ResourceMine.String1;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            //
            // groupBox6
            //
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.cbxUsbType);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.cmbPaperWidth);
            this.groupBox6.Controls.Add(this.cbxPrintDensity);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            //
            // cbxUsbType
            //
            resources.ApplyResources(this.cbxUsbType, "cbxUsbType");
            this.cbxUsbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUsbType.FormattingEnabled = true;
            this.cbxUsbType.Items.AddRange(new object[] {
            resources.GetString("cbxUsbType.Items"),
            resources.GetString("cbxUsbType.Items1")});
            this.cbxUsbType.Name = "cbxUsbType";
            //
            // label17
            //
            resources.ApplyResources(this.label17, "label17");
            this.label17.ImageKey = ResourceMine.String1;
            this.label17.Name = "label17";
            //
            // label13
            //
            resources.ApplyResources(this.label13, "label13");
            this.label13.ImageKey = ResourceMine.String1;
            this.label13.Name = "label13";
            //
            // cmbPaperWidth
            //
            resources.ApplyResources(this.cmbPaperWidth, "cmbPaperWidth");
            this.cmbPaperWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperWidth.FormattingEnabled = true;
            this.cmbPaperWidth.Items.AddRange(new object[] {
            resources.GetString("cmbPaperWidth.Items"),
            resources.GetString("cmbPaperWidth.Items1")});
            this.cmbPaperWidth.Name = "cmbPaperWidth";
            //
            // cbxPrintDensity
            //
            resources.ApplyResources(this.cbxPrintDensity, "cbxPrintDensity");
            this.cbxPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPrintDensity.FormattingEnabled = true;
            this.cbxPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cbxPrintDensity.Items"),
            resources.GetString("cbxPrintDensity.Items1"),
            resources.GetString("cbxPrintDensity.Items2"),
            resources.GetString("cbxPrintDensity.Items3")});
            this.cbxPrintDensity.Name = "cbxPrintDensity";
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = ResourceMine.String1;
            this.label1.Name = "label1";
            //
            // groupBox7
            //
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.cbxLanguageMode);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.cmbCodepage);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            //
            // cbxLanguageMode
            //
            resources.ApplyResources(this.cbxLanguageMode, "cbxLanguageMode");
            this.cbxLanguageMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLanguageMode.FormattingEnabled = true;
            this.cbxLanguageMode.Items.AddRange(new object[] {
            resources.GetString("cbxLanguageMode.Items"),
            resources.GetString("cbxLanguageMode.Items1")});
            this.cbxLanguageMode.Name = "cbxLanguageMode";
            //
            // label3
            //
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = ResourceMine.String1;
            this.label3.Name = "label3";
            //
            // cmbCodepage
            //
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            this.cmbCodepage.Items.AddRange(new object[] {
            resources.GetString("cmbCodepage.Items"),
            resources.GetString("cmbCodepage.Items1"),
            resources.GetString("cmbCodepage.Items2"),
            resources.GetString("cmbCodepage.Items3"),
            resources.GetString("cmbCodepage.Items4"),
            resources.GetString("cmbCodepage.Items5"),
            resources.GetString("cmbCodepage.Items6"),
            resources.GetString("cmbCodepage.Items7"),
            resources.GetString("cmbCodepage.Items8"),
            resources.GetString("cmbCodepage.Items9"),
            resources.GetString("cmbCodepage.Items10"),
            resources.GetString("cmbCodepage.Items11"),
            resources.GetString("cmbCodepage.Items12"),
            resources.GetString("cmbCodepage.Items13"),
            resources.GetString("cmbCodepage.Items14"),
            resources.GetString("cmbCodepage.Items15"),
            resources.GetString("cmbCodepage.Items16"),
            resources.GetString("cmbCodepage.Items17"),
            resources.GetString("cmbCodepage.Items18"),
            resources.GetString("cmbCodepage.Items19"),
            resources.GetString("cmbCodepage.Items20"),
            resources.GetString("cmbCodepage.Items21"),
            resources.GetString("cmbCodepage.Items22"),
            resources.GetString("cmbCodepage.Items23"),
            resources.GetString("cmbCodepage.Items24"),
            resources.GetString("cmbCodepage.Items25"),
            resources.GetString("cmbCodepage.Items26"),
            resources.GetString("cmbCodepage.Items27"),
            resources.GetString("cmbCodepage.Items28"),
            resources.GetString("cmbCodepage.Items29"),
            resources.GetString("cmbCodepage.Items30"),
            resources.GetString("cmbCodepage.Items31"),
            resources.GetString("cmbCodepage.Items32"),
            resources.GetString("cmbCodepage.Items33"),
            resources.GetString("cmbCodepage.Items34"),
            resources.GetString("cmbCodepage.Items35"),
            resources.GetString("cmbCodepage.Items36"),
            resources.GetString("cmbCodepage.Items37"),
            resources.GetString("cmbCodepage.Items38"),
            resources.GetString("cmbCodepage.Items39"),
            resources.GetString("cmbCodepage.Items40"),
            resources.GetString("cmbCodepage.Items41"),
            resources.GetString("cmbCodepage.Items42"),
            resources.GetString("cmbCodepage.Items43"),
            resources.GetString("cmbCodepage.Items44"),
            resources.GetString("cmbCodepage.Items45")});
            this.cmbCodepage.Name = "cmbCodepage";
            //
            // label6
            //
            resources.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = ResourceMine.String1;
            this.label6.Name = "label6";
            //
            // groupBox12
            //
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Controls.Add(this.cbxBuzzerVolume);
            this.groupBox12.Controls.Add(this.label4);
            this.groupBox12.Controls.Add(this.cbxBuzzerEnable);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            //
            // cbxBuzzerVolume
            //
            resources.ApplyResources(this.cbxBuzzerVolume, "cbxBuzzerVolume");
            this.cbxBuzzerVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBuzzerVolume.FormattingEnabled = true;
            this.cbxBuzzerVolume.Items.AddRange(new object[] {
            resources.GetString("cbxBuzzerVolume.Items"),
            resources.GetString("cbxBuzzerVolume.Items1"),
            resources.GetString("cbxBuzzerVolume.Items2"),
            resources.GetString("cbxBuzzerVolume.Items3")});
            this.cbxBuzzerVolume.Name = "cbxBuzzerVolume";
            //
            // label4
            //
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = ResourceMine.String1;
            this.label4.Name = "label4";
            //
            // cbxBuzzerEnable
            //
            resources.ApplyResources(this.cbxBuzzerEnable, "cbxBuzzerEnable");
            this.cbxBuzzerEnable.ImageKey = ResourceMine.String1;
            this.cbxBuzzerEnable.Name = "cbxBuzzerEnable";
            this.cbxBuzzerEnable.UseVisualStyleBackColor = true;
            //
            // FormSetting_TP582S
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_TP582S";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormSetting_TP582S_Load);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cbxUsbType;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbPaperWidth;
        private System.Windows.Forms.ComboBox cbxPrintDensity;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.ComboBox cbxBuzzerVolume;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbxBuzzerEnable;
        private System.Windows.Forms.ComboBox cbxLanguageMode;
        private System.Windows.Forms.Label label3;
    }
}
