namespace BRITETO.Printer.Settings
{
    partial class FormSetting_TP80BE
    {
        private void InitializeComponent()
        {
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.tabpUserParaB = new System.Windows.Forms.TabPage();
            this.tabpUserParaOther = new System.Windows.Forms.TabPage();
            this.tabpUserParaLangAndCharConfig = new System.Windows.Forms.TabPage();
            this.tabpUserParaCutter = new System.Windows.Forms.TabPage();
            this.tabpUserParaBuzzer = new System.Windows.Forms.TabPage();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbDataLength = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbParitySelecttion = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbHandshaking = new System.Windows.Forms.ComboBox();
            this.pnlUserParaB = new System.Windows.Forms.Panel();
            this.txtlbl_AdValue = new System.Windows.Forms.TextBox();
            this.txtAdValue = new System.Windows.Forms.TextBox();
            this.txtSupport_AdValue = new System.Windows.Forms.TextBox();
            this.txtlbl_AdThreshold = new System.Windows.Forms.TextBox();
            this.txtAdThreshold = new System.Windows.Forms.TextBox();
            this.txtSupport_AdThreshold = new System.Windows.Forms.TextBox();
            this.btnGetAdA = new System.Windows.Forms.Button();
            this.btnSetAdA = new System.Windows.Forms.Button();
            this.pnlUserParaOther = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbPaperWidth = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.comboBox18 = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.comboBox19 = new System.Windows.Forms.ComboBox();
            this.lblPaperMode = new System.Windows.Forms.Label();
            this.cmbPaperMode = new System.Windows.Forms.ComboBox();
            this.lblSetEps = new System.Windows.Forms.Label();
            this.cbxSetEps = new System.Windows.Forms.ComboBox();
            this.pnlUserParaLangAndCharConfig = new System.Windows.Forms.Panel();
            this.grpLangAndCharConfig = new System.Windows.Forms.GroupBox();
            this.lblCodepage = new System.Windows.Forms.Label();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.lblInternatCharSet = new System.Windows.Forms.Label();
            this.cmbInternatCharSet = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.lblLang1 = new System.Windows.Forms.Label();
            this.pnlUserParaCutter = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton16 = new System.Windows.Forms.RadioButton();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.radioButton21 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.radioButton22 = new System.Windows.Forms.RadioButton();
            this.radioButton23 = new System.Windows.Forms.RadioButton();
            this.radioButton24 = new System.Windows.Forms.RadioButton();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.pnlUserParaBuzzer = new System.Windows.Forms.Panel();
            this.grpBuzzer = new System.Windows.Forms.GroupBox();
            this.lblBuzzerState = new System.Windows.Forms.Label();
            this.chkBuzzerState = new System.Windows.Forms.CheckBox();
            this.lblBuzzerSoundVolume = new System.Windows.Forms.Label();
            this.cmbBuzzerSoundVolume = new System.Windows.Forms.ComboBox();
            this.grpBuzzerInBuzzerState = new System.Windows.Forms.GroupBox();
            this.lblBuzzerInBuzzerState = new System.Windows.Forms.Label();
            this.chkBuzzerInBuzzerState = new System.Windows.Forms.CheckBox();
            this.lblBuzzerInBuzzerBeepTimes = new System.Windows.Forms.Label();
            this.txtBuzzerInBuzzerBeepTimes = new System.Windows.Forms.TextBox();
            this.lblTip_BuzzerInBuzzerBeepTimes = new System.Windows.Forms.Label();
            this.lblBuzzerInBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.txtBuzzerInBuzzerBeepingTime = new System.Windows.Forms.TextBox();
            this.lblTip1_BuzzerInBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.lblTip2_BuzzerInBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.lblBuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.Label();
            this.txtBuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.TextBox();
            this.lblTip1_BuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.Label();
            this.lblTip2_BuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.Label();
            this.grpBuzzerOutBuzzer = new System.Windows.Forms.GroupBox();
            this.lblBuzzerOutBuzzerState = new System.Windows.Forms.Label();
            this.chkBuzzerOutBuzzerState = new System.Windows.Forms.CheckBox();
            this.lblBuzzerOutBuzzerBeepTimes = new System.Windows.Forms.Label();
            this.txtBuzzerOutBuzzerBeepTimes = new System.Windows.Forms.TextBox();
            this.lblTip_BuzzerOutBuzzerBeepTimes = new System.Windows.Forms.Label();
            this.BuzzerB_groupBox9 = new System.Windows.Forms.GroupBox();
            this.BuzzerB_lblBuzzerBuzzerState = new System.Windows.Forms.Label();
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2 = new System.Windows.Forms.CheckBox();
            this.BuzzerB_lblBuzzerType = new System.Windows.Forms.Label();
            this.BuzzerB_cmbBuzzerType = new System.Windows.Forms.ComboBox();
            this.BuzzerB_lblBuzzerBuzzerBeepingTime_label23 = new System.Windows.Forms.Label();
            this.BuzzerB_txtBeepingTime = new System.Windows.Forms.TextBox();
            this.BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25 = new System.Windows.Forms.Label();
            this.BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20 = new System.Windows.Forms.Label();
            this.BuzzerC_grpBuzzerInBuzzerState = new System.Windows.Forms.GroupBox();
            this.BuzzerC_lblBuzzerInBuzzerState = new System.Windows.Forms.Label();
            this.BuzzerC_chkBuzzerInBuzzerState = new System.Windows.Forms.CheckBox();
            this.BuzzerC_lblBuzzerInBuzzerBeepTimes = new System.Windows.Forms.Label();
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes = new System.Windows.Forms.TextBox();
            this.BuzzerC_lblTip_BuzzerInBuzzerBeepTimes = new System.Windows.Forms.Label();
            this.BuzzerC_lblBuzzerInBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime = new System.Windows.Forms.TextBox();
            this.BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.Label();
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.TextBox();
            this.BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.Label();
            this.BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.Label();
            this.BuzzerC_grpBuzzerOutBuzzer = new System.Windows.Forms.GroupBox();
            this.BuzzerC_lblBuzzerOutBuzzerState = new System.Windows.Forms.Label();
            this.BuzzerC_chkBuzzerOutBuzzerState = new System.Windows.Forms.CheckBox();
            this.BuzzerC_lblBuzzerOutBuzzerType = new System.Windows.Forms.Label();
            this.BuzzerC_cmbBuzzerOutBuzzerType = new System.Windows.Forms.ComboBox();
            this.BuzzerC_lblBuzzerOutBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime = new System.Windows.Forms.TextBox();
            this.BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabpUserParaA_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaA_2 = new System.Windows.Forms.Panel();
            this.tabpUserParaB_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaB_2 = new System.Windows.Forms.Panel();
            this.tabpUserParaC_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaC_2 = new System.Windows.Forms.Panel();
            this.btnRemark = new System.Windows.Forms.Button();
            this.btnGet = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.statusStripA = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelA = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabcA.SuspendLayout();
            this.tabpUserParaA.SuspendLayout();
            this.tabpUserParaB.SuspendLayout();
            this.tabpUserParaOther.SuspendLayout();
            this.tabpUserParaLangAndCharConfig.SuspendLayout();
            this.tabpUserParaCutter.SuspendLayout();
            this.tabpUserParaBuzzer.SuspendLayout();
            this.pnlUserParaA.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.pnlUserParaB.SuspendLayout();
            this.pnlUserParaOther.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.pnlUserParaLangAndCharConfig.SuspendLayout();
            this.grpLangAndCharConfig.SuspendLayout();
            this.pnlUserParaCutter.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.pnlUserParaBuzzer.SuspendLayout();
            this.grpBuzzer.SuspendLayout();
            this.grpBuzzerInBuzzerState.SuspendLayout();
            this.grpBuzzerOutBuzzer.SuspendLayout();
            this.BuzzerB_groupBox9.SuspendLayout();
            this.BuzzerC_grpBuzzerInBuzzerState.SuspendLayout();
            this.BuzzerC_grpBuzzerOutBuzzer.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabpUserParaA_2.SuspendLayout();
            this.tabpUserParaB_2.SuspendLayout();
            this.tabpUserParaC_2.SuspendLayout();
            this.statusStripA.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpUserParaA);
            this.tabcA.Controls.Add(this.tabpUserParaB);
            this.tabcA.Controls.Add(this.tabpUserParaOther);
            this.tabcA.Controls.Add(this.tabpUserParaLangAndCharConfig);
            this.tabcA.Controls.Add(this.tabpUserParaCutter);
            this.tabcA.Controls.Add(this.tabpUserParaBuzzer);
            this.tabcA.Location = new System.Drawing.Point(12, 12);
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            this.tabcA.Size = new System.Drawing.Size(720, 500);
            this.tabcA.TabIndex = 0;
            // 
            // tabpUserParaA
            // 
            this.tabpUserParaA.Controls.Add(this.pnlUserParaA);
            this.tabpUserParaA.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaA.Name = "tabpUserParaA";
            this.tabpUserParaA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaA.Size = new System.Drawing.Size(712, 474);
            this.tabpUserParaA.TabIndex = 0;
            this.tabpUserParaA.Text = "Serial Port";
            this.tabpUserParaA.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA
            // 
            this.pnlUserParaA.Controls.Add(this.groupBox5);
            this.pnlUserParaA.Location = new System.Drawing.Point(3, 3);
            this.pnlUserParaA.Name = "pnlUserParaA";
            this.pnlUserParaA.Size = new System.Drawing.Size(706, 230);
            this.pnlUserParaA.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.cmbBaudRate);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.cmbDataLength);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.comboBox6);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.cmbParitySelecttion);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.cmbHandshaking);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(494, 215);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Serial Port";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(15, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(160, 21);
            this.label8.TabIndex = 0;
            this.label8.Text = "Baud rate:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbBaudRate.Location = new System.Drawing.Point(180, 30);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(200, 20);
            this.cmbBaudRate.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(15, 64);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(160, 21);
            this.label9.TabIndex = 2;
            this.label9.Text = "Data bits:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbDataLength
            // 
            this.cmbDataLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataLength.FormattingEnabled = true;
            this.cmbDataLength.Items.AddRange(new object[] {
            "7",
            "8"});
            this.cmbDataLength.Location = new System.Drawing.Point(180, 64);
            this.cmbDataLength.Name = "cmbDataLength";
            this.cmbDataLength.Size = new System.Drawing.Size(200, 20);
            this.cmbDataLength.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(15, 98);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(160, 21);
            this.label12.TabIndex = 4;
            this.label12.Text = "Stop bits:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox6.Location = new System.Drawing.Point(180, 98);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(200, 20);
            this.comboBox6.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(15, 132);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(160, 21);
            this.label10.TabIndex = 6;
            this.label10.Text = "Parity:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbParitySelecttion
            // 
            this.cmbParitySelecttion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParitySelecttion.FormattingEnabled = true;
            this.cmbParitySelecttion.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.cmbParitySelecttion.Location = new System.Drawing.Point(180, 132);
            this.cmbParitySelecttion.Name = "cmbParitySelecttion";
            this.cmbParitySelecttion.Size = new System.Drawing.Size(200, 20);
            this.cmbParitySelecttion.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(15, 166);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(160, 21);
            this.label11.TabIndex = 8;
            this.label11.Text = "Flow control:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbHandshaking
            // 
            this.cmbHandshaking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHandshaking.FormattingEnabled = true;
            this.cmbHandshaking.Location = new System.Drawing.Point(180, 166);
            this.cmbHandshaking.Name = "cmbHandshaking";
            this.cmbHandshaking.Size = new System.Drawing.Size(200, 20);
            this.cmbHandshaking.TabIndex = 9;
            // 
            // tabpUserParaB
            // 
            this.tabpUserParaB.Controls.Add(this.pnlUserParaB);
            this.tabpUserParaB.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaB.Name = "tabpUserParaB";
            this.tabpUserParaB.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaB.Size = new System.Drawing.Size(712, 474);
            this.tabpUserParaB.TabIndex = 1;
            this.tabpUserParaB.Text = "AD";
            this.tabpUserParaB.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaB
            // 
            this.pnlUserParaB.Controls.Add(this.txtlbl_AdValue);
            this.pnlUserParaB.Controls.Add(this.txtAdValue);
            this.pnlUserParaB.Controls.Add(this.txtSupport_AdValue);
            this.pnlUserParaB.Controls.Add(this.txtlbl_AdThreshold);
            this.pnlUserParaB.Controls.Add(this.txtAdThreshold);
            this.pnlUserParaB.Controls.Add(this.txtSupport_AdThreshold);
            this.pnlUserParaB.Controls.Add(this.btnGetAdA);
            this.pnlUserParaB.Controls.Add(this.btnSetAdA);
            this.pnlUserParaB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUserParaB.Location = new System.Drawing.Point(3, 3);
            this.pnlUserParaB.Name = "pnlUserParaB";
            this.pnlUserParaB.Size = new System.Drawing.Size(706, 468);
            this.pnlUserParaB.TabIndex = 0;
            // 
            // txtlbl_AdValue
            // 
            this.txtlbl_AdValue.BackColor = System.Drawing.SystemColors.Control;
            this.txtlbl_AdValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtlbl_AdValue.Location = new System.Drawing.Point(15, 23);
            this.txtlbl_AdValue.Name = "txtlbl_AdValue";
            this.txtlbl_AdValue.ReadOnly = true;
            this.txtlbl_AdValue.Size = new System.Drawing.Size(150, 21);
            this.txtlbl_AdValue.TabIndex = 0;
            this.txtlbl_AdValue.TabStop = false;
            this.txtlbl_AdValue.Text = "AD value:";
            // 
            // txtAdValue
            // 
            this.txtAdValue.Location = new System.Drawing.Point(170, 20);
            this.txtAdValue.Name = "txtAdValue";
            this.txtAdValue.Size = new System.Drawing.Size(120, 21);
            this.txtAdValue.TabIndex = 1;
            // 
            // txtSupport_AdValue
            // 
            this.txtSupport_AdValue.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_AdValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSupport_AdValue.Location = new System.Drawing.Point(300, 23);
            this.txtSupport_AdValue.Name = "txtSupport_AdValue";
            this.txtSupport_AdValue.ReadOnly = true;
            this.txtSupport_AdValue.Size = new System.Drawing.Size(200, 21);
            this.txtSupport_AdValue.TabIndex = 2;
            this.txtSupport_AdValue.TabStop = false;
            // 
            // txtlbl_AdThreshold
            // 
            this.txtlbl_AdThreshold.BackColor = System.Drawing.SystemColors.Control;
            this.txtlbl_AdThreshold.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtlbl_AdThreshold.Location = new System.Drawing.Point(15, 56);
            this.txtlbl_AdThreshold.Name = "txtlbl_AdThreshold";
            this.txtlbl_AdThreshold.ReadOnly = true;
            this.txtlbl_AdThreshold.Size = new System.Drawing.Size(150, 21);
            this.txtlbl_AdThreshold.TabIndex = 3;
            this.txtlbl_AdThreshold.TabStop = false;
            this.txtlbl_AdThreshold.Text = "AD threshold:";
            // 
            // txtAdThreshold
            // 
            this.txtAdThreshold.Location = new System.Drawing.Point(170, 53);
            this.txtAdThreshold.Name = "txtAdThreshold";
            this.txtAdThreshold.Size = new System.Drawing.Size(120, 21);
            this.txtAdThreshold.TabIndex = 4;
            // 
            // txtSupport_AdThreshold
            // 
            this.txtSupport_AdThreshold.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_AdThreshold.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSupport_AdThreshold.Location = new System.Drawing.Point(300, 56);
            this.txtSupport_AdThreshold.Name = "txtSupport_AdThreshold";
            this.txtSupport_AdThreshold.ReadOnly = true;
            this.txtSupport_AdThreshold.Size = new System.Drawing.Size(200, 21);
            this.txtSupport_AdThreshold.TabIndex = 5;
            this.txtSupport_AdThreshold.TabStop = false;
            // 
            // btnGetAdA
            // 
            this.btnGetAdA.Location = new System.Drawing.Point(170, 90);
            this.btnGetAdA.Name = "btnGetAdA";
            this.btnGetAdA.Size = new System.Drawing.Size(85, 25);
            this.btnGetAdA.TabIndex = 6;
            this.btnGetAdA.Text = "Get";
            this.btnGetAdA.UseVisualStyleBackColor = true;
            this.btnGetAdA.Click += new System.EventHandler(this.btnGetAdA_Click);
            // 
            // btnSetAdA
            // 
            this.btnSetAdA.Location = new System.Drawing.Point(265, 90);
            this.btnSetAdA.Name = "btnSetAdA";
            this.btnSetAdA.Size = new System.Drawing.Size(85, 25);
            this.btnSetAdA.TabIndex = 7;
            this.btnSetAdA.Text = "Set";
            this.btnSetAdA.UseVisualStyleBackColor = true;
            this.btnSetAdA.Click += new System.EventHandler(this.btnSetAdA_Click);
            // 
            // tabpUserParaOther
            // 
            this.tabpUserParaOther.Controls.Add(this.pnlUserParaOther);
            this.tabpUserParaOther.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaOther.Name = "tabpUserParaOther";
            this.tabpUserParaOther.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaOther.Size = new System.Drawing.Size(712, 474);
            this.tabpUserParaOther.TabIndex = 2;
            this.tabpUserParaOther.Text = "Other Settings";
            this.tabpUserParaOther.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaOther
            // 
            this.pnlUserParaOther.Controls.Add(this.groupBox6);
            this.pnlUserParaOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUserParaOther.Location = new System.Drawing.Point(3, 3);
            this.pnlUserParaOther.Name = "pnlUserParaOther";
            this.pnlUserParaOther.Size = new System.Drawing.Size(706, 468);
            this.pnlUserParaOther.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.comboBox1);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.cmbPaperWidth);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.comboBox7);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.comboBox9);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.comboBox10);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.comboBox4);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.comboBox5);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.comboBox8);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.comboBox13);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.comboBox14);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.comboBox15);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.comboBox16);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.comboBox17);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.comboBox18);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.comboBox19);
            this.groupBox6.Controls.Add(this.lblPaperMode);
            this.groupBox6.Controls.Add(this.cmbPaperMode);
            this.groupBox6.Controls.Add(this.lblSetEps);
            this.groupBox6.Controls.Add(this.cbxSetEps);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(0, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(706, 468);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Other Settings";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(175, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Print density:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBox1.Location = new System.Drawing.Point(195, 16);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(260, 20);
            this.comboBox1.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(15, 43);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(175, 21);
            this.label13.TabIndex = 2;
            this.label13.Text = "Paper width:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPaperWidth
            // 
            this.cmbPaperWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperWidth.FormattingEnabled = true;
            this.cmbPaperWidth.Items.AddRange(new object[] {
            "58mm(384dot)",
            "80mm(512dot)",
            "80mm(576dot)",
            "80mm(832dot)"});
            this.cmbPaperWidth.Location = new System.Drawing.Point(195, 43);
            this.cmbPaperWidth.Name = "cmbPaperWidth";
            this.cmbPaperWidth.Size = new System.Drawing.Size(260, 20);
            this.cmbPaperWidth.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(15, 70);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(175, 21);
            this.label14.TabIndex = 4;
            this.label14.Text = "Auto line feed:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox7
            // 
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBox7.Location = new System.Drawing.Point(195, 70);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(260, 20);
            this.comboBox7.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(15, 97);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(175, 21);
            this.label16.TabIndex = 6;
            this.label16.Text = "DPI:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox9
            // 
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[] {
            "203 DPI",
            "300 DPI"});
            this.comboBox9.Location = new System.Drawing.Point(195, 97);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(260, 20);
            this.comboBox9.TabIndex = 7;
            this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.comboBox9_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(15, 124);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(175, 21);
            this.label17.TabIndex = 8;
            this.label17.Text = "USB port:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox10
            // 
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Location = new System.Drawing.Point(195, 124);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(260, 20);
            this.comboBox10.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(15, 151);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(175, 21);
            this.label4.TabIndex = 10;
            this.label4.Text = "UTF-8 input mode:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "Enable",
            "Disable"});
            this.comboBox4.Location = new System.Drawing.Point(195, 151);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(260, 20);
            this.comboBox4.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(15, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(175, 21);
            this.label5.TabIndex = 12;
            this.label5.Text = "Networking:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(195, 178);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(260, 20);
            this.comboBox5.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(15, 205);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(175, 21);
            this.label6.TabIndex = 14;
            this.label6.Text = "Print protocol:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox8
            // 
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Location = new System.Drawing.Point(195, 205);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(260, 20);
            this.comboBox8.TabIndex = 15;
            this.comboBox8.SelectedIndexChanged += new System.EventHandler(this.comboBox8_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(15, 232);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(175, 21);
            this.label7.TabIndex = 16;
            this.label7.Text = "WiFi indicator:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox13
            // 
            this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBox13.Location = new System.Drawing.Point(195, 232);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(260, 20);
            this.comboBox13.TabIndex = 17;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(15, 259);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(175, 21);
            this.label15.TabIndex = 18;
            this.label15.Text = "Feed button:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox14
            // 
            this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox14.FormattingEnabled = true;
            this.comboBox14.Location = new System.Drawing.Point(195, 259);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(260, 20);
            this.comboBox14.TabIndex = 19;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(15, 286);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(175, 21);
            this.label20.TabIndex = 20;
            this.label20.Text = "QR code size:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox15
            // 
            this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.Location = new System.Drawing.Point(195, 286);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(260, 20);
            this.comboBox15.TabIndex = 21;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(15, 313);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(175, 21);
            this.label21.TabIndex = 22;
            this.label21.Text = "Take-paper detection:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox16
            // 
            this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox16.FormattingEnabled = true;
            this.comboBox16.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBox16.Location = new System.Drawing.Point(195, 313);
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Size = new System.Drawing.Size(260, 20);
            this.comboBox16.TabIndex = 23;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(15, 340);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(175, 21);
            this.label22.TabIndex = 24;
            this.label22.Text = "Paper retrieval detection:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox17
            // 
            this.comboBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox17.FormattingEnabled = true;
            this.comboBox17.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBox17.Location = new System.Drawing.Point(195, 340);
            this.comboBox17.Name = "comboBox17";
            this.comboBox17.Size = new System.Drawing.Size(260, 20);
            this.comboBox17.TabIndex = 25;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(15, 367);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(175, 21);
            this.label23.TabIndex = 26;
            this.label23.Text = "Buzzer:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox18
            // 
            this.comboBox18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox18.FormattingEnabled = true;
            this.comboBox18.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBox18.Location = new System.Drawing.Point(195, 367);
            this.comboBox18.Name = "comboBox18";
            this.comboBox18.Size = new System.Drawing.Size(260, 20);
            this.comboBox18.TabIndex = 27;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(15, 394);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(175, 21);
            this.label24.TabIndex = 28;
            this.label24.Text = "Character library:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox19
            // 
            this.comboBox19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox19.FormattingEnabled = true;
            this.comboBox19.Location = new System.Drawing.Point(195, 394);
            this.comboBox19.Name = "comboBox19";
            this.comboBox19.Size = new System.Drawing.Size(260, 20);
            this.comboBox19.TabIndex = 29;
            // 
            // lblPaperMode
            // 
            this.lblPaperMode.Location = new System.Drawing.Point(15, 421);
            this.lblPaperMode.Name = "lblPaperMode";
            this.lblPaperMode.Size = new System.Drawing.Size(175, 21);
            this.lblPaperMode.TabIndex = 30;
            this.lblPaperMode.Text = "Paper type:";
            this.lblPaperMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPaperMode
            // 
            this.cmbPaperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperMode.FormattingEnabled = true;
            this.cmbPaperMode.Location = new System.Drawing.Point(195, 421);
            this.cmbPaperMode.Name = "cmbPaperMode";
            this.cmbPaperMode.Size = new System.Drawing.Size(260, 20);
            this.cmbPaperMode.TabIndex = 31;
            // 
            // lblSetEps
            // 
            this.lblSetEps.Location = new System.Drawing.Point(15, 448);
            this.lblSetEps.Name = "lblSetEps";
            this.lblSetEps.Size = new System.Drawing.Size(175, 21);
            this.lblSetEps.TabIndex = 32;
            this.lblSetEps.Text = "EPSON OPOS:";
            this.lblSetEps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxSetEps
            // 
            this.cbxSetEps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSetEps.FormattingEnabled = true;
            this.cbxSetEps.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.cbxSetEps.Location = new System.Drawing.Point(195, 448);
            this.cbxSetEps.Name = "cbxSetEps";
            this.cbxSetEps.Size = new System.Drawing.Size(260, 20);
            this.cbxSetEps.TabIndex = 33;
            // 
            // tabpUserParaLangAndCharConfig
            // 
            this.tabpUserParaLangAndCharConfig.Controls.Add(this.pnlUserParaLangAndCharConfig);
            this.tabpUserParaLangAndCharConfig.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaLangAndCharConfig.Name = "tabpUserParaLangAndCharConfig";
            this.tabpUserParaLangAndCharConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaLangAndCharConfig.Size = new System.Drawing.Size(712, 474);
            this.tabpUserParaLangAndCharConfig.TabIndex = 3;
            this.tabpUserParaLangAndCharConfig.Text = "Language and Characters";
            this.tabpUserParaLangAndCharConfig.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaLangAndCharConfig
            // 
            this.pnlUserParaLangAndCharConfig.Controls.Add(this.grpLangAndCharConfig);
            this.pnlUserParaLangAndCharConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUserParaLangAndCharConfig.Location = new System.Drawing.Point(3, 3);
            this.pnlUserParaLangAndCharConfig.Name = "pnlUserParaLangAndCharConfig";
            this.pnlUserParaLangAndCharConfig.Size = new System.Drawing.Size(706, 468);
            this.pnlUserParaLangAndCharConfig.TabIndex = 0;
            // 
            // grpLangAndCharConfig
            // 
            this.grpLangAndCharConfig.Controls.Add(this.lblCodepage);
            this.grpLangAndCharConfig.Controls.Add(this.cmbCodepage);
            this.grpLangAndCharConfig.Controls.Add(this.lblInternatCharSet);
            this.grpLangAndCharConfig.Controls.Add(this.cmbInternatCharSet);
            this.grpLangAndCharConfig.Controls.Add(this.label3);
            this.grpLangAndCharConfig.Controls.Add(this.comboBox3);
            this.grpLangAndCharConfig.Controls.Add(this.label19);
            this.grpLangAndCharConfig.Controls.Add(this.comboBox12);
            this.grpLangAndCharConfig.Controls.Add(this.label2);
            this.grpLangAndCharConfig.Controls.Add(this.comboBox2);
            this.grpLangAndCharConfig.Controls.Add(this.label18);
            this.grpLangAndCharConfig.Controls.Add(this.comboBox11);
            this.grpLangAndCharConfig.Controls.Add(this.lblLang1);
            this.grpLangAndCharConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLangAndCharConfig.Location = new System.Drawing.Point(0, 0);
            this.grpLangAndCharConfig.Name = "grpLangAndCharConfig";
            this.grpLangAndCharConfig.Size = new System.Drawing.Size(706, 468);
            this.grpLangAndCharConfig.TabIndex = 0;
            this.grpLangAndCharConfig.TabStop = false;
            this.grpLangAndCharConfig.Text = "Language and Characters";
            // 
            // lblCodepage
            // 
            this.lblCodepage.Location = new System.Drawing.Point(15, 28);
            this.lblCodepage.Name = "lblCodepage";
            this.lblCodepage.Size = new System.Drawing.Size(175, 21);
            this.lblCodepage.TabIndex = 0;
            this.lblCodepage.Text = "Code page:";
            this.lblCodepage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCodepage
            // 
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            this.cmbCodepage.Items.AddRange(BasePrinter.CodeTables);
            this.cmbCodepage.Location = new System.Drawing.Point(195, 28);
            this.cmbCodepage.Name = "cmbCodepage";
            this.cmbCodepage.Size = new System.Drawing.Size(260, 20);
            this.cmbCodepage.TabIndex = 1;
            // 
            // lblInternatCharSet
            // 
            this.lblInternatCharSet.Location = new System.Drawing.Point(15, 60);
            this.lblInternatCharSet.Name = "lblInternatCharSet";
            this.lblInternatCharSet.Size = new System.Drawing.Size(175, 21);
            this.lblInternatCharSet.TabIndex = 2;
            this.lblInternatCharSet.Text = "International characters:";
            this.lblInternatCharSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbInternatCharSet
            // 
            this.cmbInternatCharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInternatCharSet.FormattingEnabled = true;
            this.cmbInternatCharSet.Items.AddRange(new object[] {
            "USA",
            "France",
            "Germany",
            "UK",
            "Denmark I",
            "Sweden",
            "Italy",
            "Spain I",
            "Japan",
            "Norway",
            "Denmark II",
            "Spain II",
            "Latin America",
            "Korea",
            "Slovenia/Croatia",
            "China"});
            this.cmbInternatCharSet.Location = new System.Drawing.Point(195, 60);
            this.cmbInternatCharSet.Name = "cmbInternatCharSet";
            this.cmbInternatCharSet.Size = new System.Drawing.Size(260, 20);
            this.cmbInternatCharSet.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(175, 21);
            this.label3.TabIndex = 4;
            this.label3.Text = "Chinese mode:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "On",
            "Off"});
            this.comboBox3.Location = new System.Drawing.Point(195, 92);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(260, 20);
            this.comboBox3.TabIndex = 5;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(15, 124);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(175, 21);
            this.label19.TabIndex = 6;
            this.label19.Text = "Chinese encoding:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox12
            // 
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Location = new System.Drawing.Point(195, 124);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(260, 20);
            this.comboBox12.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(15, 156);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(175, 21);
            this.label2.TabIndex = 8;
            this.label2.Text = "Arabic mode:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBox2.Location = new System.Drawing.Point(195, 156);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(260, 20);
            this.comboBox2.TabIndex = 9;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(15, 188);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(175, 21);
            this.label18.TabIndex = 10;
            this.label18.Text = "Vietnamese mode:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox11
            // 
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBox11.Location = new System.Drawing.Point(195, 188);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(260, 20);
            this.comboBox11.TabIndex = 11;
            // 
            // lblLang1
            // 
            this.lblLang1.AutoSize = true;
            this.lblLang1.Location = new System.Drawing.Point(15, 224);
            this.lblLang1.Name = "lblLang1";
            this.lblLang1.Size = new System.Drawing.Size(7, 12);
            this.lblLang1.TabIndex = 12;
            this.lblLang1.Text = "";
            // 
            // tabpUserParaCutter
            // 
            this.tabpUserParaCutter.Controls.Add(this.pnlUserParaCutter);
            this.tabpUserParaCutter.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaCutter.Name = "tabpUserParaCutter";
            this.tabpUserParaCutter.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaCutter.Size = new System.Drawing.Size(712, 474);
            this.tabpUserParaCutter.TabIndex = 4;
            this.tabpUserParaCutter.Text = "Cutter";
            this.tabpUserParaCutter.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaCutter
            // 
            this.pnlUserParaCutter.Controls.Add(this.groupBox1);
            this.pnlUserParaCutter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUserParaCutter.Location = new System.Drawing.Point(3, 3);
            this.pnlUserParaCutter.Name = "pnlUserParaCutter";
            this.pnlUserParaCutter.Size = new System.Drawing.Size(706, 468);
            this.pnlUserParaCutter.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox8);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(706, 468);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(15, 16);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(97, 16);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Auto cutter";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.radioButton7);
            this.groupBox2.Controls.Add(this.radioButton8);
            this.groupBox2.Controls.Add(this.radioButton9);
            this.groupBox2.Controls.Add(this.radioButton10);
            this.groupBox2.Controls.Add(this.radioButton16);
            this.groupBox2.Controls.Add(this.radioButton19);
            this.groupBox2.Controls.Add(this.radioButton20);
            this.groupBox2.Controls.Add(this.radioButton21);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(9, 40);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(453, 90);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Action after the cover is closed";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(12, 18);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(62, 16);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.Text = "No cut";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(157, 18);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(41, 16);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.Text = "Cut";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(157, 18);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(97, 16);
            this.radioButton7.TabIndex = 2;
            this.radioButton7.Text = "Partial cut";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.Visible = false;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(302, 18);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(76, 16);
            this.radioButton8.TabIndex = 3;
            this.radioButton8.Text = "Full cut";
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.Visible = false;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(12, 41);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(139, 16);
            this.radioButton9.TabIndex = 4;
            this.radioButton9.Text = "Feed, partial cut";
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton9.Visible = false;
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(157, 41);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(118, 16);
            this.radioButton10.TabIndex = 5;
            this.radioButton10.Text = "Feed, full cut";
            this.radioButton10.UseVisualStyleBackColor = true;
            this.radioButton10.Visible = false;
            // 
            // radioButton16
            // 
            this.radioButton16.AutoSize = true;
            this.radioButton16.Location = new System.Drawing.Point(302, 41);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Size = new System.Drawing.Size(48, 16);
            this.radioButton16.TabIndex = 6;
            this.radioButton16.Text = "Feed";
            this.radioButton16.UseVisualStyleBackColor = true;
            this.radioButton16.Visible = false;
            // 
            // radioButton19
            // 
            this.radioButton19.AutoSize = true;
            this.radioButton19.Location = new System.Drawing.Point(12, 64);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Size = new System.Drawing.Size(111, 16);
            this.radioButton19.TabIndex = 7;
            this.radioButton19.Text = "To next label";
            this.radioButton19.UseVisualStyleBackColor = true;
            this.radioButton19.Visible = false;
            // 
            // radioButton20
            // 
            this.radioButton20.AutoSize = true;
            this.radioButton20.Location = new System.Drawing.Point(157, 64);
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.Size = new System.Drawing.Size(160, 16);
            this.radioButton20.TabIndex = 8;
            this.radioButton20.Text = "To tear-off position";
            this.radioButton20.UseVisualStyleBackColor = true;
            this.radioButton20.Visible = false;
            // 
            // radioButton21
            // 
            this.radioButton21.AutoSize = true;
            this.radioButton21.Location = new System.Drawing.Point(302, 64);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new System.Drawing.Size(125, 16);
            this.radioButton21.TabIndex = 9;
            this.radioButton21.Text = "To cut position";
            this.radioButton21.UseVisualStyleBackColor = true;
            this.radioButton21.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton3);
            this.groupBox3.Controls.Add(this.radioButton4);
            this.groupBox3.Controls.Add(this.radioButton11);
            this.groupBox3.Controls.Add(this.radioButton12);
            this.groupBox3.Controls.Add(this.radioButton13);
            this.groupBox3.Controls.Add(this.radioButton14);
            this.groupBox3.Controls.Add(this.radioButton15);
            this.groupBox3.Controls.Add(this.radioButton22);
            this.groupBox3.Controls.Add(this.radioButton23);
            this.groupBox3.Controls.Add(this.radioButton24);
            this.groupBox3.Enabled = false;
            this.groupBox3.Location = new System.Drawing.Point(9, 136);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(453, 90);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Action at power-on";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(12, 18);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(62, 16);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.Text = "No cut";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(157, 18);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(41, 16);
            this.radioButton4.TabIndex = 1;
            this.radioButton4.Text = "Cut";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(157, 18);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(97, 16);
            this.radioButton11.TabIndex = 2;
            this.radioButton11.Text = "Partial cut";
            this.radioButton11.UseVisualStyleBackColor = true;
            this.radioButton11.Visible = false;
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(302, 18);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(76, 16);
            this.radioButton12.TabIndex = 3;
            this.radioButton12.Text = "Full cut";
            this.radioButton12.UseVisualStyleBackColor = true;
            this.radioButton12.Visible = false;
            // 
            // radioButton13
            // 
            this.radioButton13.AutoSize = true;
            this.radioButton13.Location = new System.Drawing.Point(12, 41);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(139, 16);
            this.radioButton13.TabIndex = 4;
            this.radioButton13.Text = "Feed, partial cut";
            this.radioButton13.UseVisualStyleBackColor = true;
            this.radioButton13.Visible = false;
            // 
            // radioButton14
            // 
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new System.Drawing.Point(157, 41);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new System.Drawing.Size(118, 16);
            this.radioButton14.TabIndex = 5;
            this.radioButton14.Text = "Feed, full cut";
            this.radioButton14.UseVisualStyleBackColor = true;
            this.radioButton14.Visible = false;
            // 
            // radioButton15
            // 
            this.radioButton15.AutoSize = true;
            this.radioButton15.Location = new System.Drawing.Point(302, 41);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new System.Drawing.Size(48, 16);
            this.radioButton15.TabIndex = 6;
            this.radioButton15.Text = "Feed";
            this.radioButton15.UseVisualStyleBackColor = true;
            this.radioButton15.Visible = false;
            // 
            // radioButton22
            // 
            this.radioButton22.AutoSize = true;
            this.radioButton22.Location = new System.Drawing.Point(12, 64);
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.Size = new System.Drawing.Size(111, 16);
            this.radioButton22.TabIndex = 7;
            this.radioButton22.Text = "To next label";
            this.radioButton22.UseVisualStyleBackColor = true;
            this.radioButton22.Visible = false;
            // 
            // radioButton23
            // 
            this.radioButton23.AutoSize = true;
            this.radioButton23.Location = new System.Drawing.Point(157, 64);
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.Size = new System.Drawing.Size(160, 16);
            this.radioButton23.TabIndex = 8;
            this.radioButton23.Text = "To tear-off position";
            this.radioButton23.UseVisualStyleBackColor = true;
            this.radioButton23.Visible = false;
            // 
            // radioButton24
            // 
            this.radioButton24.AutoSize = true;
            this.radioButton24.Location = new System.Drawing.Point(302, 64);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Size = new System.Drawing.Size(125, 16);
            this.radioButton24.TabIndex = 9;
            this.radioButton24.Text = "To cut position";
            this.radioButton24.UseVisualStyleBackColor = true;
            this.radioButton24.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButton17);
            this.groupBox4.Controls.Add(this.radioButton18);
            this.groupBox4.Location = new System.Drawing.Point(9, 260);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(485, 48);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Cut mode";
            this.groupBox4.Visible = false;
            // 
            // radioButton17
            // 
            this.radioButton17.AutoSize = true;
            this.radioButton17.Location = new System.Drawing.Point(12, 20);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Size = new System.Drawing.Size(76, 16);
            this.radioButton17.TabIndex = 0;
            this.radioButton17.Text = "Full cut";
            this.radioButton17.UseVisualStyleBackColor = true;
            // 
            // radioButton18
            // 
            this.radioButton18.AutoSize = true;
            this.radioButton18.Location = new System.Drawing.Point(157, 20);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.Size = new System.Drawing.Size(97, 16);
            this.radioButton18.TabIndex = 1;
            this.radioButton18.Text = "Partial cut";
            this.radioButton18.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radioButton5);
            this.groupBox8.Controls.Add(this.radioButton6);
            this.groupBox8.Location = new System.Drawing.Point(9, 314);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(485, 48);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "";
            this.groupBox8.Visible = false;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(12, 20);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(34, 16);
            this.radioButton5.TabIndex = 0;
            this.radioButton5.Text = "On";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(157, 20);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(41, 16);
            this.radioButton6.TabIndex = 1;
            this.radioButton6.Text = "Off";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // tabpUserParaBuzzer
            // 
            this.tabpUserParaBuzzer.Controls.Add(this.pnlUserParaBuzzer);
            this.tabpUserParaBuzzer.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaBuzzer.Name = "tabpUserParaBuzzer";
            this.tabpUserParaBuzzer.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaBuzzer.Size = new System.Drawing.Size(712, 474);
            this.tabpUserParaBuzzer.TabIndex = 5;
            this.tabpUserParaBuzzer.Text = "Buzzer";
            this.tabpUserParaBuzzer.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaBuzzer
            // 
            this.pnlUserParaBuzzer.AutoScroll = true;
            this.pnlUserParaBuzzer.Controls.Add(this.grpBuzzer);
            this.pnlUserParaBuzzer.Controls.Add(this.grpBuzzerInBuzzerState);
            this.pnlUserParaBuzzer.Controls.Add(this.grpBuzzerOutBuzzer);
            this.pnlUserParaBuzzer.Controls.Add(this.BuzzerB_groupBox9);
            this.pnlUserParaBuzzer.Controls.Add(this.BuzzerC_grpBuzzerInBuzzerState);
            this.pnlUserParaBuzzer.Controls.Add(this.BuzzerC_grpBuzzerOutBuzzer);
            this.pnlUserParaBuzzer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUserParaBuzzer.Location = new System.Drawing.Point(3, 3);
            this.pnlUserParaBuzzer.Name = "pnlUserParaBuzzer";
            this.pnlUserParaBuzzer.Size = new System.Drawing.Size(706, 468);
            this.pnlUserParaBuzzer.TabIndex = 0;
            // 
            // grpBuzzer
            // 
            this.grpBuzzer.Controls.Add(this.lblBuzzerState);
            this.grpBuzzer.Controls.Add(this.chkBuzzerState);
            this.grpBuzzer.Controls.Add(this.lblBuzzerSoundVolume);
            this.grpBuzzer.Controls.Add(this.cmbBuzzerSoundVolume);
            this.grpBuzzer.Location = new System.Drawing.Point(6, 6);
            this.grpBuzzer.Name = "grpBuzzer";
            this.grpBuzzer.Size = new System.Drawing.Size(485, 75);
            this.grpBuzzer.TabIndex = 0;
            this.grpBuzzer.TabStop = false;
            this.grpBuzzer.Text = "";
            // 
            // lblBuzzerState
            // 
            this.lblBuzzerState.Location = new System.Drawing.Point(15, 18);
            this.lblBuzzerState.Name = "lblBuzzerState";
            this.lblBuzzerState.Size = new System.Drawing.Size(180, 21);
            this.lblBuzzerState.TabIndex = 0;
            this.lblBuzzerState.Text = "Buzzer:";
            this.lblBuzzerState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBuzzerState
            // 
            this.chkBuzzerState.AutoSize = true;
            this.chkBuzzerState.Location = new System.Drawing.Point(200, 21);
            this.chkBuzzerState.Name = "chkBuzzerState";
            this.chkBuzzerState.Size = new System.Drawing.Size(27, 16);
            this.chkBuzzerState.TabIndex = 1;
            this.chkBuzzerState.Text = "";
            this.chkBuzzerState.UseVisualStyleBackColor = true;
            // 
            // lblBuzzerSoundVolume
            // 
            this.lblBuzzerSoundVolume.Location = new System.Drawing.Point(15, 45);
            this.lblBuzzerSoundVolume.Name = "lblBuzzerSoundVolume";
            this.lblBuzzerSoundVolume.Size = new System.Drawing.Size(180, 21);
            this.lblBuzzerSoundVolume.TabIndex = 2;
            this.lblBuzzerSoundVolume.Text = "Volume:";
            this.lblBuzzerSoundVolume.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbBuzzerSoundVolume
            // 
            this.cmbBuzzerSoundVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuzzerSoundVolume.FormattingEnabled = true;
            this.cmbBuzzerSoundVolume.Location = new System.Drawing.Point(200, 45);
            this.cmbBuzzerSoundVolume.Name = "cmbBuzzerSoundVolume";
            this.cmbBuzzerSoundVolume.Size = new System.Drawing.Size(150, 20);
            this.cmbBuzzerSoundVolume.TabIndex = 3;
            // 
            // grpBuzzerInBuzzerState
            // 
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblBuzzerInBuzzerState);
            this.grpBuzzerInBuzzerState.Controls.Add(this.chkBuzzerInBuzzerState);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblBuzzerInBuzzerBeepTimes);
            this.grpBuzzerInBuzzerState.Controls.Add(this.txtBuzzerInBuzzerBeepTimes);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblTip_BuzzerInBuzzerBeepTimes);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblBuzzerInBuzzerBeepingTime);
            this.grpBuzzerInBuzzerState.Controls.Add(this.txtBuzzerInBuzzerBeepingTime);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblTip1_BuzzerInBuzzerBeepingTime);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblTip2_BuzzerInBuzzerBeepingTime);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblBuzzerInBuzzerTimeForStopBeeping);
            this.grpBuzzerInBuzzerState.Controls.Add(this.txtBuzzerInBuzzerTimeForStopBeeping);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblTip1_BuzzerInBuzzerTimeForStopBeeping);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblTip2_BuzzerInBuzzerTimeForStopBeeping);
            this.grpBuzzerInBuzzerState.Location = new System.Drawing.Point(6, 87);
            this.grpBuzzerInBuzzerState.Name = "grpBuzzerInBuzzerState";
            this.grpBuzzerInBuzzerState.Size = new System.Drawing.Size(485, 125);
            this.grpBuzzerInBuzzerState.TabIndex = 1;
            this.grpBuzzerInBuzzerState.TabStop = false;
            this.grpBuzzerInBuzzerState.Text = "Built-in buzzer";
            // 
            // lblBuzzerInBuzzerState
            // 
            this.lblBuzzerInBuzzerState.Location = new System.Drawing.Point(15, 18);
            this.lblBuzzerInBuzzerState.Name = "lblBuzzerInBuzzerState";
            this.lblBuzzerInBuzzerState.Size = new System.Drawing.Size(180, 21);
            this.lblBuzzerInBuzzerState.TabIndex = 0;
            this.lblBuzzerInBuzzerState.Text = "Enable:";
            this.lblBuzzerInBuzzerState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBuzzerInBuzzerState
            // 
            this.chkBuzzerInBuzzerState.AutoSize = true;
            this.chkBuzzerInBuzzerState.Location = new System.Drawing.Point(200, 21);
            this.chkBuzzerInBuzzerState.Name = "chkBuzzerInBuzzerState";
            this.chkBuzzerInBuzzerState.Size = new System.Drawing.Size(27, 16);
            this.chkBuzzerInBuzzerState.TabIndex = 1;
            this.chkBuzzerInBuzzerState.Text = "";
            this.chkBuzzerInBuzzerState.UseVisualStyleBackColor = true;
            // 
            // lblBuzzerInBuzzerBeepTimes
            // 
            this.lblBuzzerInBuzzerBeepTimes.Location = new System.Drawing.Point(15, 44);
            this.lblBuzzerInBuzzerBeepTimes.Name = "lblBuzzerInBuzzerBeepTimes";
            this.lblBuzzerInBuzzerBeepTimes.Size = new System.Drawing.Size(180, 21);
            this.lblBuzzerInBuzzerBeepTimes.TabIndex = 2;
            this.lblBuzzerInBuzzerBeepTimes.Text = "Beep times:";
            this.lblBuzzerInBuzzerBeepTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBuzzerInBuzzerBeepTimes
            // 
            this.txtBuzzerInBuzzerBeepTimes.Location = new System.Drawing.Point(200, 44);
            this.txtBuzzerInBuzzerBeepTimes.Name = "txtBuzzerInBuzzerBeepTimes";
            this.txtBuzzerInBuzzerBeepTimes.Size = new System.Drawing.Size(60, 21);
            this.txtBuzzerInBuzzerBeepTimes.TabIndex = 3;
            this.txtBuzzerInBuzzerBeepTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtBuzzerInBuzzerBeepTimes.Leave += new System.EventHandler(this.CheckValue);
            // 
            // lblTip_BuzzerInBuzzerBeepTimes
            // 
            this.lblTip_BuzzerInBuzzerBeepTimes.AutoSize = true;
            this.lblTip_BuzzerInBuzzerBeepTimes.Location = new System.Drawing.Point(268, 48);
            this.lblTip_BuzzerInBuzzerBeepTimes.Name = "lblTip_BuzzerInBuzzerBeepTimes";
            this.lblTip_BuzzerInBuzzerBeepTimes.Size = new System.Drawing.Size(49, 12);
            this.lblTip_BuzzerInBuzzerBeepTimes.TabIndex = 4;
            this.lblTip_BuzzerInBuzzerBeepTimes.Text = "(1-255)";
            // 
            // lblBuzzerInBuzzerBeepingTime
            // 
            this.lblBuzzerInBuzzerBeepingTime.Location = new System.Drawing.Point(15, 70);
            this.lblBuzzerInBuzzerBeepingTime.Name = "lblBuzzerInBuzzerBeepingTime";
            this.lblBuzzerInBuzzerBeepingTime.Size = new System.Drawing.Size(180, 21);
            this.lblBuzzerInBuzzerBeepingTime.TabIndex = 5;
            this.lblBuzzerInBuzzerBeepingTime.Text = "Beeping time:";
            this.lblBuzzerInBuzzerBeepingTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBuzzerInBuzzerBeepingTime
            // 
            this.txtBuzzerInBuzzerBeepingTime.Location = new System.Drawing.Point(200, 70);
            this.txtBuzzerInBuzzerBeepingTime.Name = "txtBuzzerInBuzzerBeepingTime";
            this.txtBuzzerInBuzzerBeepingTime.Size = new System.Drawing.Size(60, 21);
            this.txtBuzzerInBuzzerBeepingTime.TabIndex = 6;
            this.txtBuzzerInBuzzerBeepingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtBuzzerInBuzzerBeepingTime.Leave += new System.EventHandler(this.CheckValue);
            // 
            // lblTip1_BuzzerInBuzzerBeepingTime
            // 
            this.lblTip1_BuzzerInBuzzerBeepingTime.AutoSize = true;
            this.lblTip1_BuzzerInBuzzerBeepingTime.Location = new System.Drawing.Point(268, 74);
            this.lblTip1_BuzzerInBuzzerBeepingTime.Name = "lblTip1_BuzzerInBuzzerBeepingTime";
            this.lblTip1_BuzzerInBuzzerBeepingTime.Size = new System.Drawing.Size(42, 12);
            this.lblTip1_BuzzerInBuzzerBeepingTime.TabIndex = 7;
            this.lblTip1_BuzzerInBuzzerBeepingTime.Text = "(1-64)";
            // 
            // lblTip2_BuzzerInBuzzerBeepingTime
            // 
            this.lblTip2_BuzzerInBuzzerBeepingTime.AutoSize = true;
            this.lblTip2_BuzzerInBuzzerBeepingTime.Location = new System.Drawing.Point(330, 74);
            this.lblTip2_BuzzerInBuzzerBeepingTime.Name = "lblTip2_BuzzerInBuzzerBeepingTime";
            this.lblTip2_BuzzerInBuzzerBeepingTime.Size = new System.Drawing.Size(7, 12);
            this.lblTip2_BuzzerInBuzzerBeepingTime.TabIndex = 8;
            this.lblTip2_BuzzerInBuzzerBeepingTime.Text = "";
            this.lblTip2_BuzzerInBuzzerBeepingTime.Visible = false;
            // 
            // lblBuzzerInBuzzerTimeForStopBeeping
            // 
            this.lblBuzzerInBuzzerTimeForStopBeeping.Location = new System.Drawing.Point(15, 96);
            this.lblBuzzerInBuzzerTimeForStopBeeping.Name = "lblBuzzerInBuzzerTimeForStopBeeping";
            this.lblBuzzerInBuzzerTimeForStopBeeping.Size = new System.Drawing.Size(180, 21);
            this.lblBuzzerInBuzzerTimeForStopBeeping.TabIndex = 9;
            this.lblBuzzerInBuzzerTimeForStopBeeping.Text = "Pause time:";
            this.lblBuzzerInBuzzerTimeForStopBeeping.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBuzzerInBuzzerTimeForStopBeeping
            // 
            this.txtBuzzerInBuzzerTimeForStopBeeping.Location = new System.Drawing.Point(200, 96);
            this.txtBuzzerInBuzzerTimeForStopBeeping.Name = "txtBuzzerInBuzzerTimeForStopBeeping";
            this.txtBuzzerInBuzzerTimeForStopBeeping.Size = new System.Drawing.Size(60, 21);
            this.txtBuzzerInBuzzerTimeForStopBeeping.TabIndex = 10;
            this.txtBuzzerInBuzzerTimeForStopBeeping.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtBuzzerInBuzzerTimeForStopBeeping.Leave += new System.EventHandler(this.CheckValue);
            // 
            // lblTip1_BuzzerInBuzzerTimeForStopBeeping
            // 
            this.lblTip1_BuzzerInBuzzerTimeForStopBeeping.AutoSize = true;
            this.lblTip1_BuzzerInBuzzerTimeForStopBeeping.Location = new System.Drawing.Point(268, 100);
            this.lblTip1_BuzzerInBuzzerTimeForStopBeeping.Name = "lblTip1_BuzzerInBuzzerTimeForStopBeeping";
            this.lblTip1_BuzzerInBuzzerTimeForStopBeeping.Size = new System.Drawing.Size(42, 12);
            this.lblTip1_BuzzerInBuzzerTimeForStopBeeping.TabIndex = 11;
            this.lblTip1_BuzzerInBuzzerTimeForStopBeeping.Text = "(1-64)";
            // 
            // lblTip2_BuzzerInBuzzerTimeForStopBeeping
            // 
            this.lblTip2_BuzzerInBuzzerTimeForStopBeeping.AutoSize = true;
            this.lblTip2_BuzzerInBuzzerTimeForStopBeeping.Location = new System.Drawing.Point(330, 100);
            this.lblTip2_BuzzerInBuzzerTimeForStopBeeping.Name = "lblTip2_BuzzerInBuzzerTimeForStopBeeping";
            this.lblTip2_BuzzerInBuzzerTimeForStopBeeping.Size = new System.Drawing.Size(7, 12);
            this.lblTip2_BuzzerInBuzzerTimeForStopBeeping.TabIndex = 12;
            this.lblTip2_BuzzerInBuzzerTimeForStopBeeping.Text = "";
            this.lblTip2_BuzzerInBuzzerTimeForStopBeeping.Visible = false;
            // 
            // grpBuzzerOutBuzzer
            // 
            this.grpBuzzerOutBuzzer.Controls.Add(this.lblBuzzerOutBuzzerState);
            this.grpBuzzerOutBuzzer.Controls.Add(this.chkBuzzerOutBuzzerState);
            this.grpBuzzerOutBuzzer.Controls.Add(this.lblBuzzerOutBuzzerBeepTimes);
            this.grpBuzzerOutBuzzer.Controls.Add(this.txtBuzzerOutBuzzerBeepTimes);
            this.grpBuzzerOutBuzzer.Controls.Add(this.lblTip_BuzzerOutBuzzerBeepTimes);
            this.grpBuzzerOutBuzzer.Location = new System.Drawing.Point(6, 218);
            this.grpBuzzerOutBuzzer.Name = "grpBuzzerOutBuzzer";
            this.grpBuzzerOutBuzzer.Size = new System.Drawing.Size(485, 70);
            this.grpBuzzerOutBuzzer.TabIndex = 2;
            this.grpBuzzerOutBuzzer.TabStop = false;
            this.grpBuzzerOutBuzzer.Text = "External buzzer";
            // 
            // lblBuzzerOutBuzzerState
            // 
            this.lblBuzzerOutBuzzerState.Location = new System.Drawing.Point(15, 15);
            this.lblBuzzerOutBuzzerState.Name = "lblBuzzerOutBuzzerState";
            this.lblBuzzerOutBuzzerState.Size = new System.Drawing.Size(180, 21);
            this.lblBuzzerOutBuzzerState.TabIndex = 0;
            this.lblBuzzerOutBuzzerState.Text = "Enable:";
            this.lblBuzzerOutBuzzerState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBuzzerOutBuzzerState
            // 
            this.chkBuzzerOutBuzzerState.AutoSize = true;
            this.chkBuzzerOutBuzzerState.Location = new System.Drawing.Point(200, 18);
            this.chkBuzzerOutBuzzerState.Name = "chkBuzzerOutBuzzerState";
            this.chkBuzzerOutBuzzerState.Size = new System.Drawing.Size(27, 16);
            this.chkBuzzerOutBuzzerState.TabIndex = 1;
            this.chkBuzzerOutBuzzerState.Text = "";
            this.chkBuzzerOutBuzzerState.UseVisualStyleBackColor = true;
            // 
            // lblBuzzerOutBuzzerBeepTimes
            // 
            this.lblBuzzerOutBuzzerBeepTimes.Location = new System.Drawing.Point(15, 39);
            this.lblBuzzerOutBuzzerBeepTimes.Name = "lblBuzzerOutBuzzerBeepTimes";
            this.lblBuzzerOutBuzzerBeepTimes.Size = new System.Drawing.Size(180, 21);
            this.lblBuzzerOutBuzzerBeepTimes.TabIndex = 2;
            this.lblBuzzerOutBuzzerBeepTimes.Text = "Beep times:";
            this.lblBuzzerOutBuzzerBeepTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBuzzerOutBuzzerBeepTimes
            // 
            this.txtBuzzerOutBuzzerBeepTimes.Location = new System.Drawing.Point(200, 39);
            this.txtBuzzerOutBuzzerBeepTimes.Name = "txtBuzzerOutBuzzerBeepTimes";
            this.txtBuzzerOutBuzzerBeepTimes.Size = new System.Drawing.Size(60, 21);
            this.txtBuzzerOutBuzzerBeepTimes.TabIndex = 3;
            this.txtBuzzerOutBuzzerBeepTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtBuzzerOutBuzzerBeepTimes.Leave += new System.EventHandler(this.CheckValue);
            // 
            // lblTip_BuzzerOutBuzzerBeepTimes
            // 
            this.lblTip_BuzzerOutBuzzerBeepTimes.AutoSize = true;
            this.lblTip_BuzzerOutBuzzerBeepTimes.Location = new System.Drawing.Point(268, 43);
            this.lblTip_BuzzerOutBuzzerBeepTimes.Name = "lblTip_BuzzerOutBuzzerBeepTimes";
            this.lblTip_BuzzerOutBuzzerBeepTimes.Size = new System.Drawing.Size(49, 12);
            this.lblTip_BuzzerOutBuzzerBeepTimes.TabIndex = 4;
            this.lblTip_BuzzerOutBuzzerBeepTimes.Text = "(1-255)";
            // 
            // BuzzerB_groupBox9
            // 
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_lblBuzzerBuzzerState);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_chkBuzzerBuzzerState_checkBox2);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_lblBuzzerType);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_cmbBuzzerType);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_lblBuzzerBuzzerBeepingTime_label23);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_txtBeepingTime);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20);
            this.BuzzerB_groupBox9.Location = new System.Drawing.Point(6, 294);
            this.BuzzerB_groupBox9.Name = "BuzzerB_groupBox9";
            this.BuzzerB_groupBox9.Size = new System.Drawing.Size(485, 100);
            this.BuzzerB_groupBox9.TabIndex = 3;
            this.BuzzerB_groupBox9.TabStop = false;
            this.BuzzerB_groupBox9.Text = "";
            this.BuzzerB_groupBox9.Visible = false;
            // 
            // BuzzerB_lblBuzzerBuzzerState
            // 
            this.BuzzerB_lblBuzzerBuzzerState.Location = new System.Drawing.Point(15, 18);
            this.BuzzerB_lblBuzzerBuzzerState.Name = "BuzzerB_lblBuzzerBuzzerState";
            this.BuzzerB_lblBuzzerBuzzerState.Size = new System.Drawing.Size(180, 21);
            this.BuzzerB_lblBuzzerBuzzerState.TabIndex = 0;
            this.BuzzerB_lblBuzzerBuzzerState.Text = "Enable:";
            this.BuzzerB_lblBuzzerBuzzerState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BuzzerB_chkBuzzerBuzzerState_checkBox2
            // 
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2.AutoSize = true;
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2.Location = new System.Drawing.Point(200, 21);
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2.Name = "BuzzerB_chkBuzzerBuzzerState_checkBox2";
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2.Size = new System.Drawing.Size(27, 16);
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2.TabIndex = 1;
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2.Text = "";
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2.UseVisualStyleBackColor = true;
            // 
            // BuzzerB_lblBuzzerType
            // 
            this.BuzzerB_lblBuzzerType.Location = new System.Drawing.Point(15, 44);
            this.BuzzerB_lblBuzzerType.Name = "BuzzerB_lblBuzzerType";
            this.BuzzerB_lblBuzzerType.Size = new System.Drawing.Size(180, 21);
            this.BuzzerB_lblBuzzerType.TabIndex = 2;
            this.BuzzerB_lblBuzzerType.Text = "Buzzer type:";
            this.BuzzerB_lblBuzzerType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BuzzerB_cmbBuzzerType
            // 
            this.BuzzerB_cmbBuzzerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BuzzerB_cmbBuzzerType.FormattingEnabled = true;
            this.BuzzerB_cmbBuzzerType.Location = new System.Drawing.Point(200, 44);
            this.BuzzerB_cmbBuzzerType.Name = "BuzzerB_cmbBuzzerType";
            this.BuzzerB_cmbBuzzerType.Size = new System.Drawing.Size(200, 20);
            this.BuzzerB_cmbBuzzerType.TabIndex = 3;
            // 
            // BuzzerB_lblBuzzerBuzzerBeepingTime_label23
            // 
            this.BuzzerB_lblBuzzerBuzzerBeepingTime_label23.Location = new System.Drawing.Point(15, 70);
            this.BuzzerB_lblBuzzerBuzzerBeepingTime_label23.Name = "BuzzerB_lblBuzzerBuzzerBeepingTime_label23";
            this.BuzzerB_lblBuzzerBuzzerBeepingTime_label23.Size = new System.Drawing.Size(180, 21);
            this.BuzzerB_lblBuzzerBuzzerBeepingTime_label23.TabIndex = 4;
            this.BuzzerB_lblBuzzerBuzzerBeepingTime_label23.Text = "Beeping time:";
            this.BuzzerB_lblBuzzerBuzzerBeepingTime_label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BuzzerB_txtBeepingTime
            // 
            this.BuzzerB_txtBeepingTime.Location = new System.Drawing.Point(200, 70);
            this.BuzzerB_txtBeepingTime.Name = "BuzzerB_txtBeepingTime";
            this.BuzzerB_txtBeepingTime.Size = new System.Drawing.Size(60, 21);
            this.BuzzerB_txtBeepingTime.TabIndex = 5;
            this.BuzzerB_txtBeepingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.BuzzerB_txtBeepingTime.Leave += new System.EventHandler(this.CheckValue);
            // 
            // BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25
            // 
            this.BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25.AutoSize = true;
            this.BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25.Location = new System.Drawing.Point(268, 74);
            this.BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25.Name = "BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25";
            this.BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25.Size = new System.Drawing.Size(63, 12);
            this.BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25.TabIndex = 6;
            this.BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25.Text = "(1-26000)";
            // 
            // BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20
            // 
            this.BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20.AutoSize = true;
            this.BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20.Location = new System.Drawing.Point(380, 74);
            this.BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20.Name = "BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20";
            this.BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20.Size = new System.Drawing.Size(7, 12);
            this.BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20.TabIndex = 7;
            this.BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20.Text = "";
            // 
            // BuzzerC_grpBuzzerInBuzzerState
            // 
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblBuzzerInBuzzerState);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_chkBuzzerInBuzzerState);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblBuzzerInBuzzerBeepTimes);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_txtBuzzerInBuzzerBeepTimes);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblTip_BuzzerInBuzzerBeepTimes);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblBuzzerInBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_txtBuzzerInBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping);
            this.BuzzerC_grpBuzzerInBuzzerState.Location = new System.Drawing.Point(6, 400);
            this.BuzzerC_grpBuzzerInBuzzerState.Name = "BuzzerC_grpBuzzerInBuzzerState";
            this.BuzzerC_grpBuzzerInBuzzerState.Size = new System.Drawing.Size(485, 125);
            this.BuzzerC_grpBuzzerInBuzzerState.TabIndex = 4;
            this.BuzzerC_grpBuzzerInBuzzerState.TabStop = false;
            this.BuzzerC_grpBuzzerInBuzzerState.Text = "Built-in buzzer";
            this.BuzzerC_grpBuzzerInBuzzerState.Visible = false;
            // 
            // BuzzerC_lblBuzzerInBuzzerState
            // 
            this.BuzzerC_lblBuzzerInBuzzerState.Location = new System.Drawing.Point(15, 18);
            this.BuzzerC_lblBuzzerInBuzzerState.Name = "BuzzerC_lblBuzzerInBuzzerState";
            this.BuzzerC_lblBuzzerInBuzzerState.Size = new System.Drawing.Size(180, 21);
            this.BuzzerC_lblBuzzerInBuzzerState.TabIndex = 0;
            this.BuzzerC_lblBuzzerInBuzzerState.Text = "Enable:";
            this.BuzzerC_lblBuzzerInBuzzerState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BuzzerC_chkBuzzerInBuzzerState
            // 
            this.BuzzerC_chkBuzzerInBuzzerState.AutoSize = true;
            this.BuzzerC_chkBuzzerInBuzzerState.Location = new System.Drawing.Point(200, 21);
            this.BuzzerC_chkBuzzerInBuzzerState.Name = "BuzzerC_chkBuzzerInBuzzerState";
            this.BuzzerC_chkBuzzerInBuzzerState.Size = new System.Drawing.Size(27, 16);
            this.BuzzerC_chkBuzzerInBuzzerState.TabIndex = 1;
            this.BuzzerC_chkBuzzerInBuzzerState.Text = "";
            this.BuzzerC_chkBuzzerInBuzzerState.UseVisualStyleBackColor = true;
            // 
            // BuzzerC_lblBuzzerInBuzzerBeepTimes
            // 
            this.BuzzerC_lblBuzzerInBuzzerBeepTimes.Location = new System.Drawing.Point(15, 44);
            this.BuzzerC_lblBuzzerInBuzzerBeepTimes.Name = "BuzzerC_lblBuzzerInBuzzerBeepTimes";
            this.BuzzerC_lblBuzzerInBuzzerBeepTimes.Size = new System.Drawing.Size(180, 21);
            this.BuzzerC_lblBuzzerInBuzzerBeepTimes.TabIndex = 2;
            this.BuzzerC_lblBuzzerInBuzzerBeepTimes.Text = "Beep times:";
            this.BuzzerC_lblBuzzerInBuzzerBeepTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BuzzerC_txtBuzzerInBuzzerBeepTimes
            // 
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Location = new System.Drawing.Point(200, 44);
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Name = "BuzzerC_txtBuzzerInBuzzerBeepTimes";
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Size = new System.Drawing.Size(60, 21);
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes.TabIndex = 3;
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Leave += new System.EventHandler(this.CheckValue);
            // 
            // BuzzerC_lblTip_BuzzerInBuzzerBeepTimes
            // 
            this.BuzzerC_lblTip_BuzzerInBuzzerBeepTimes.AutoSize = true;
            this.BuzzerC_lblTip_BuzzerInBuzzerBeepTimes.Location = new System.Drawing.Point(268, 48);
            this.BuzzerC_lblTip_BuzzerInBuzzerBeepTimes.Name = "BuzzerC_lblTip_BuzzerInBuzzerBeepTimes";
            this.BuzzerC_lblTip_BuzzerInBuzzerBeepTimes.Size = new System.Drawing.Size(49, 12);
            this.BuzzerC_lblTip_BuzzerInBuzzerBeepTimes.TabIndex = 4;
            this.BuzzerC_lblTip_BuzzerInBuzzerBeepTimes.Text = "(1-255)";
            // 
            // BuzzerC_lblBuzzerInBuzzerBeepingTime
            // 
            this.BuzzerC_lblBuzzerInBuzzerBeepingTime.Location = new System.Drawing.Point(15, 70);
            this.BuzzerC_lblBuzzerInBuzzerBeepingTime.Name = "BuzzerC_lblBuzzerInBuzzerBeepingTime";
            this.BuzzerC_lblBuzzerInBuzzerBeepingTime.Size = new System.Drawing.Size(180, 21);
            this.BuzzerC_lblBuzzerInBuzzerBeepingTime.TabIndex = 5;
            this.BuzzerC_lblBuzzerInBuzzerBeepingTime.Text = "Beeping time:";
            this.BuzzerC_lblBuzzerInBuzzerBeepingTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BuzzerC_txtBuzzerInBuzzerBeepingTime
            // 
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Location = new System.Drawing.Point(200, 70);
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Name = "BuzzerC_txtBuzzerInBuzzerBeepingTime";
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Size = new System.Drawing.Size(60, 21);
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime.TabIndex = 6;
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Leave += new System.EventHandler(this.CheckValue);
            // 
            // BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime
            // 
            this.BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime.AutoSize = true;
            this.BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime.Location = new System.Drawing.Point(268, 74);
            this.BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime.Name = "BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime";
            this.BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime.Size = new System.Drawing.Size(42, 12);
            this.BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime.TabIndex = 7;
            this.BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime.Text = "(1-64)";
            // 
            // BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime
            // 
            this.BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime.AutoSize = true;
            this.BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime.Location = new System.Drawing.Point(330, 74);
            this.BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime.Name = "BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime";
            this.BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime.Size = new System.Drawing.Size(7, 12);
            this.BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime.TabIndex = 8;
            this.BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime.Text = "";
            this.BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime.Visible = false;
            // 
            // BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping
            // 
            this.BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping.Location = new System.Drawing.Point(15, 96);
            this.BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping.Name = "BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping";
            this.BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping.Size = new System.Drawing.Size(180, 21);
            this.BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping.TabIndex = 9;
            this.BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping.Text = "Pause time:";
            this.BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping
            // 
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Location = new System.Drawing.Point(200, 96);
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Name = "BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping";
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Size = new System.Drawing.Size(60, 21);
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.TabIndex = 10;
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Leave += new System.EventHandler(this.CheckValue);
            // 
            // BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping
            // 
            this.BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping.AutoSize = true;
            this.BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping.Location = new System.Drawing.Point(268, 100);
            this.BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping.Name = "BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping";
            this.BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping.Size = new System.Drawing.Size(42, 12);
            this.BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping.TabIndex = 11;
            this.BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping.Text = "(1-64)";
            // 
            // BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping
            // 
            this.BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping.AutoSize = true;
            this.BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping.Location = new System.Drawing.Point(330, 100);
            this.BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping.Name = "BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping";
            this.BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping.Size = new System.Drawing.Size(7, 12);
            this.BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping.TabIndex = 12;
            this.BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping.Text = "";
            this.BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping.Visible = false;
            // 
            // BuzzerC_grpBuzzerOutBuzzer
            // 
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_lblBuzzerOutBuzzerState);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_chkBuzzerOutBuzzerState);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_lblBuzzerOutBuzzerType);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_cmbBuzzerOutBuzzerType);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_lblBuzzerOutBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_txtBuzzerOutBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerOutBuzzer.Location = new System.Drawing.Point(6, 531);
            this.BuzzerC_grpBuzzerOutBuzzer.Name = "BuzzerC_grpBuzzerOutBuzzer";
            this.BuzzerC_grpBuzzerOutBuzzer.Size = new System.Drawing.Size(485, 100);
            this.BuzzerC_grpBuzzerOutBuzzer.TabIndex = 5;
            this.BuzzerC_grpBuzzerOutBuzzer.TabStop = false;
            this.BuzzerC_grpBuzzerOutBuzzer.Text = "External buzzer";
            this.BuzzerC_grpBuzzerOutBuzzer.Visible = false;
            // 
            // BuzzerC_lblBuzzerOutBuzzerState
            // 
            this.BuzzerC_lblBuzzerOutBuzzerState.Location = new System.Drawing.Point(15, 18);
            this.BuzzerC_lblBuzzerOutBuzzerState.Name = "BuzzerC_lblBuzzerOutBuzzerState";
            this.BuzzerC_lblBuzzerOutBuzzerState.Size = new System.Drawing.Size(180, 21);
            this.BuzzerC_lblBuzzerOutBuzzerState.TabIndex = 0;
            this.BuzzerC_lblBuzzerOutBuzzerState.Text = "Enable:";
            this.BuzzerC_lblBuzzerOutBuzzerState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BuzzerC_chkBuzzerOutBuzzerState
            // 
            this.BuzzerC_chkBuzzerOutBuzzerState.AutoSize = true;
            this.BuzzerC_chkBuzzerOutBuzzerState.Location = new System.Drawing.Point(200, 21);
            this.BuzzerC_chkBuzzerOutBuzzerState.Name = "BuzzerC_chkBuzzerOutBuzzerState";
            this.BuzzerC_chkBuzzerOutBuzzerState.Size = new System.Drawing.Size(27, 16);
            this.BuzzerC_chkBuzzerOutBuzzerState.TabIndex = 1;
            this.BuzzerC_chkBuzzerOutBuzzerState.Text = "";
            this.BuzzerC_chkBuzzerOutBuzzerState.UseVisualStyleBackColor = true;
            // 
            // BuzzerC_lblBuzzerOutBuzzerType
            // 
            this.BuzzerC_lblBuzzerOutBuzzerType.Location = new System.Drawing.Point(15, 44);
            this.BuzzerC_lblBuzzerOutBuzzerType.Name = "BuzzerC_lblBuzzerOutBuzzerType";
            this.BuzzerC_lblBuzzerOutBuzzerType.Size = new System.Drawing.Size(180, 21);
            this.BuzzerC_lblBuzzerOutBuzzerType.TabIndex = 2;
            this.BuzzerC_lblBuzzerOutBuzzerType.Text = "Buzzer type:";
            this.BuzzerC_lblBuzzerOutBuzzerType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BuzzerC_cmbBuzzerOutBuzzerType
            // 
            this.BuzzerC_cmbBuzzerOutBuzzerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BuzzerC_cmbBuzzerOutBuzzerType.FormattingEnabled = true;
            this.BuzzerC_cmbBuzzerOutBuzzerType.Location = new System.Drawing.Point(200, 44);
            this.BuzzerC_cmbBuzzerOutBuzzerType.Name = "BuzzerC_cmbBuzzerOutBuzzerType";
            this.BuzzerC_cmbBuzzerOutBuzzerType.Size = new System.Drawing.Size(200, 20);
            this.BuzzerC_cmbBuzzerOutBuzzerType.TabIndex = 3;
            // 
            // BuzzerC_lblBuzzerOutBuzzerBeepingTime
            // 
            this.BuzzerC_lblBuzzerOutBuzzerBeepingTime.Location = new System.Drawing.Point(15, 70);
            this.BuzzerC_lblBuzzerOutBuzzerBeepingTime.Name = "BuzzerC_lblBuzzerOutBuzzerBeepingTime";
            this.BuzzerC_lblBuzzerOutBuzzerBeepingTime.Size = new System.Drawing.Size(180, 21);
            this.BuzzerC_lblBuzzerOutBuzzerBeepingTime.TabIndex = 4;
            this.BuzzerC_lblBuzzerOutBuzzerBeepingTime.Text = "Beeping time:";
            this.BuzzerC_lblBuzzerOutBuzzerBeepingTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BuzzerC_txtBuzzerOutBuzzerBeepingTime
            // 
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Location = new System.Drawing.Point(200, 70);
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Name = "BuzzerC_txtBuzzerOutBuzzerBeepingTime";
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Size = new System.Drawing.Size(60, 21);
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.TabIndex = 5;
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Leave += new System.EventHandler(this.CheckValue);
            // 
            // BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime
            // 
            this.BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime.AutoSize = true;
            this.BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime.Location = new System.Drawing.Point(268, 74);
            this.BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime.Name = "BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime";
            this.BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime.Size = new System.Drawing.Size(63, 12);
            this.BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime.TabIndex = 6;
            this.BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime.Text = "(1-26000)";
            // 
            // BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime
            // 
            this.BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime.AutoSize = true;
            this.BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime.Location = new System.Drawing.Point(380, 74);
            this.BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime.Name = "BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime";
            this.BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime.Size = new System.Drawing.Size(7, 12);
            this.BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime.TabIndex = 7;
            this.BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime.Text = "";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabpUserParaA_2);
            this.tabControl1.Controls.Add(this.tabpUserParaB_2);
            this.tabControl1.Controls.Add(this.tabpUserParaC_2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(200, 100);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.Visible = false;
            // 
            // tabpUserParaA_2
            // 
            this.tabpUserParaA_2.Controls.Add(this.pnlUserParaA_2);
            this.tabpUserParaA_2.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaA_2.Name = "tabpUserParaA_2";
            this.tabpUserParaA_2.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaA_2.Size = new System.Drawing.Size(192, 74);
            this.tabpUserParaA_2.TabIndex = 0;
            this.tabpUserParaA_2.Text = "A";
            this.tabpUserParaA_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA_2
            // 
            this.pnlUserParaA_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUserParaA_2.Location = new System.Drawing.Point(3, 3);
            this.pnlUserParaA_2.Name = "pnlUserParaA_2";
            this.pnlUserParaA_2.Size = new System.Drawing.Size(186, 68);
            this.pnlUserParaA_2.TabIndex = 0;
            // 
            // tabpUserParaB_2
            // 
            this.tabpUserParaB_2.Controls.Add(this.pnlUserParaB_2);
            this.tabpUserParaB_2.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaB_2.Name = "tabpUserParaB_2";
            this.tabpUserParaB_2.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaB_2.Size = new System.Drawing.Size(192, 74);
            this.tabpUserParaB_2.TabIndex = 1;
            this.tabpUserParaB_2.Text = "B";
            this.tabpUserParaB_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaB_2
            // 
            this.pnlUserParaB_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUserParaB_2.Location = new System.Drawing.Point(3, 3);
            this.pnlUserParaB_2.Name = "pnlUserParaB_2";
            this.pnlUserParaB_2.Size = new System.Drawing.Size(186, 68);
            this.pnlUserParaB_2.TabIndex = 0;
            // 
            // tabpUserParaC_2
            // 
            this.tabpUserParaC_2.Controls.Add(this.pnlUserParaC_2);
            this.tabpUserParaC_2.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaC_2.Name = "tabpUserParaC_2";
            this.tabpUserParaC_2.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaC_2.Size = new System.Drawing.Size(192, 74);
            this.tabpUserParaC_2.TabIndex = 2;
            this.tabpUserParaC_2.Text = "C";
            this.tabpUserParaC_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaC_2
            // 
            this.pnlUserParaC_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUserParaC_2.Location = new System.Drawing.Point(3, 3);
            this.pnlUserParaC_2.Name = "pnlUserParaC_2";
            this.pnlUserParaC_2.Size = new System.Drawing.Size(186, 68);
            this.pnlUserParaC_2.TabIndex = 0;
            // 
            // btnRemark
            // 
            this.btnRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemark.Location = new System.Drawing.Point(12, 518);
            this.btnRemark.Name = "btnRemark";
            this.btnRemark.Size = new System.Drawing.Size(85, 25);
            this.btnRemark.TabIndex = 2;
            this.btnRemark.Text = "Remark";
            this.btnRemark.UseVisualStyleBackColor = true;
            this.btnRemark.Visible = false;
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(457, 518);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(85, 25);
            this.btnGet.TabIndex = 3;
            this.btnGet.Text = "Get";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(552, 518);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(85, 25);
            this.btnSet.TabIndex = 4;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(647, 518);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(85, 25);
            this.button2.TabIndex = 5;
            this.button2.Text = "Exit";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // statusStripA
            // 
            this.statusStripA.AutoSize = false;
            this.statusStripA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelA});
            this.statusStripA.Location = new System.Drawing.Point(0, 549);
            this.statusStripA.Name = "statusStripA";
            this.statusStripA.Size = new System.Drawing.Size(744, 22);
            this.statusStripA.TabIndex = 6;
            // 
            // toolStripStatusLabelA
            // 
            this.toolStripStatusLabelA.Name = "toolStripStatusLabelA";
            this.toolStripStatusLabelA.Size = new System.Drawing.Size(0, 17);
            // 
            // FormSetting_TP80BE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(744, 571);
            this.Controls.Add(this.tabcA);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnRemark);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.statusStripA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_TP80BE";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parameter Settings";
            this.Load += new System.EventHandler(this.FormSetting_Deli_801_Load);
            this.statusStripA.ResumeLayout(false);
            this.statusStripA.PerformLayout();
            this.tabpUserParaC_2.ResumeLayout(false);
            this.tabpUserParaB_2.ResumeLayout(false);
            this.tabpUserParaA_2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.BuzzerC_grpBuzzerOutBuzzer.ResumeLayout(false);
            this.BuzzerC_grpBuzzerOutBuzzer.PerformLayout();
            this.BuzzerC_grpBuzzerInBuzzerState.ResumeLayout(false);
            this.BuzzerC_grpBuzzerInBuzzerState.PerformLayout();
            this.BuzzerB_groupBox9.ResumeLayout(false);
            this.BuzzerB_groupBox9.PerformLayout();
            this.grpBuzzerOutBuzzer.ResumeLayout(false);
            this.grpBuzzerOutBuzzer.PerformLayout();
            this.grpBuzzerInBuzzerState.ResumeLayout(false);
            this.grpBuzzerInBuzzerState.PerformLayout();
            this.grpBuzzer.ResumeLayout(false);
            this.grpBuzzer.PerformLayout();
            this.pnlUserParaBuzzer.ResumeLayout(false);
            this.pnlUserParaBuzzer.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlUserParaCutter.ResumeLayout(false);
            this.pnlUserParaCutter.PerformLayout();
            this.grpLangAndCharConfig.ResumeLayout(false);
            this.grpLangAndCharConfig.PerformLayout();
            this.pnlUserParaLangAndCharConfig.ResumeLayout(false);
            this.pnlUserParaLangAndCharConfig.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.pnlUserParaOther.ResumeLayout(false);
            this.pnlUserParaOther.PerformLayout();
            this.pnlUserParaB.ResumeLayout(false);
            this.pnlUserParaB.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.pnlUserParaA.ResumeLayout(false);
            this.pnlUserParaA.PerformLayout();
            this.tabpUserParaBuzzer.ResumeLayout(false);
            this.tabpUserParaCutter.ResumeLayout(false);
            this.tabpUserParaLangAndCharConfig.ResumeLayout(false);
            this.tabpUserParaOther.ResumeLayout(false);
            this.tabpUserParaB.ResumeLayout(false);
            this.tabpUserParaA.ResumeLayout(false);
            this.tabcA.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
