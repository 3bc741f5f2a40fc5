/*
 * Reads a 256-byte settings block from the printer, shows some of its fields in the form, and
 * writes the edited block back. SetPrinter must be called before the form loads, because the Load
 * handler reads at once through the printer. The shared dataReceived buffer is filled by
 * ReadSettings, decoded by SplitSetting, patched by ReplacePrintSetting and sent whole by the
 * write button. Bytes that the form does not edit go back to the printer as they were read. Bytes
 * 254 and 255 hold a checksum that CreateCKSum computes over the bytes before them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public class FormSetting_A300 : Form
    {
        private BasePrinter printer;
        /// <summary>
        /// Guard against a second save starting while one is running; it is 0 when idle and reset
        /// to 0 on every exit once a save proceeds.
        /// </summary>
        int intSettingCount = 0;
        private const int CODEPAGE_DALNERIX = 1;
        private static byte[] writeByte = new byte[5];
        /// <summary>
        /// Set this before the form loads; when true, the photoelectric label and list are hidden
        /// but that byte is still read and written back.
        /// </summary>
        public bool IsCustomer = true;

        /// <summary>
        /// Settings block as read from the printer; the write path changes only the edited fields
        /// and the checksum before sending all 256 bytes.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        private bool IsESC = true;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtBluetoothName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtFeedAfterLocation;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbPaperType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbStandBy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbPhotoelectric;
        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Does not set the printer; call SetPrinter before the form is shown.
        /// </summary>
        public FormSetting_A300()
        {
            InitializeComponent();
        }

        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }

        #region 窗体功能函数

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            // Hides the photoelectric controls for customer use before the read fills them.
            label3.Visible = !IsCustomer;
            cmbPhotoelectric.Visible = !IsCustomer;
            ReadSettings();
        }

        /// <summary>
        /// 读取打印机设置
        /// </summary>
        private void ReadSettings()
        {
            // Fixed read request; the write header in btnWrite_Click shares its first four bytes.
            byte[] dataRead = new byte[6];
            dataRead[0] = 0x5a;
            dataRead[1] = 0x5a;
            dataRead[2] = 0x5a;
            dataRead[3] = 67;
            dataRead[4] = 82;
            dataRead[5] = 0x0a;

            printer.OpenPort(true);

            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }

            printer.WriteData(dataRead, dataRead.Length);
            // TCP/IP connections get 1000 ms for the reply; other port types get 200 ms.
            Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
            int iRead = printer.ReadData(ref dataReceived);

            // Zero checksum bytes and a short first read mean the block came in part. A second
            // read is appended right after the first, so a 200-byte read takes the next bytes from
            // index 200 on.
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && iRead != 256)
            {
                //未读取到下一批数据，再读一次
                Thread.Sleep(100);
                byte[] dataRead2 = new byte[256];
                int iRead2 = printer.ReadData(ref dataRead2);
                for (int i = 0; i < iRead2; i++)
                {
                    dataReceived[iRead + i] = dataRead2[i];
                }
            }

            int sum = CreateCKSum();

            // A block whose first byte is not 120 counts as a failed read; the port is closed
            // before the form closes itself.
            if (dataReceived[0] != 120)
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                Close();
                return;
            }

            // The checksum is stored low byte first: a sum of 30000 must give 48 in byte 254 and
            // 117 in byte 255.
            if (dataReceived[254] != sum % 256 || dataReceived[255] != sum / 256)
            {
                MessageBox.Show(ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                Close();
                return;
            }

            SplitSetting();

            printer.ClosePort();
        }

        /// <summary>
        /// 设置信息分解
        /// </summary>
        private void SplitSetting()
        {
            // Bytes 10 to 25 hold the name and 28 to 31 the password, read in the system's default
            // ANSI code page. Trailing zero bytes stay in the text as null characters.
            byte[] btNameBytes = new byte[16];
            for (int i = 0; i < 16; i++)
                btNameBytes[i] = dataReceived[10 + i];
            txtBluetoothName.Text = Encoding.Default.GetString(btNameBytes);

            byte[] btPWDBytes = new byte[4];
            for (int i = 0; i < 4; i++)
                btPWDBytes[i] = dataReceived[28 + i];
            txtPassword.Text = Encoding.Default.GetString(btPWDBytes);

            //自动关机功能
            cmbStandBy.Text = dataReceived[0x22].ToString();

            //打印浓度
            if (dataReceived[42] < cmbPrintDensity.Items.Count)
                cmbPrintDensity.SelectedIndex = dataReceived[42];
            else
                //旧打印机浓度为16-23，默认挑选最低浓度
                cmbPrintDensity.SelectedIndex = 0;

            //打印完成后走纸
            txtFeedAfterLocation.Text = ((dataReceived[216] + dataReceived[217] * 256) / 24).ToString();

            //标签类型
            if (dataReceived[78] < cmbPaperType.Items.Count)
                cmbPaperType.SelectedIndex = dataReceived[78];
            else
                cmbPaperType.SelectedIndex = 0;
            // The index checks use the designer's fixed list sizes: 3 density, 6 paper and 6
            // photoelectric entries. An out-of-range byte selects the first entry.
            if (dataReceived[161] < cmbPhotoelectric.Items.Count)
                cmbPhotoelectric.SelectedIndex = dataReceived[161];
            else
                cmbPhotoelectric.SelectedIndex = 0;

        }

        /// <summary>
        /// 合法性检验
        /// </summary>
        private bool CheckValid()
        {
            // Rejects a name or password with any encoded byte above 128. The name's length is not
            // checked here; ReplacePrintSetting keeps only its first 16 bytes.
            string btName = this.txtBluetoothName.Text;
            byte[] bytesBTName = Encoding.Default.GetBytes(btName);
            for (int i = 0; i < bytesBTName.Length; i++)
            {
                if (bytesBTName[i] < 0 || bytesBTName[i] > 128)
                {
                    MessageBox.Show(ResourceMine.BTNameError);
                    return false;
                }
            }

            string btPwd = this.txtPassword.Text;
            byte[] bytesBTPwd = Encoding.Default.GetBytes(btPwd);
            for (int i = 0; i < bytesBTPwd.Length; i++)
            {
                if (bytesBTPwd[i] < 0 || bytesBTPwd[i] > 128)
                {
                    MessageBox.Show(ResourceMine.BTPWDeError);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // The trimmed password must be exactly four characters, which matches the four bytes
            // it gets in the block.
            if (txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(ResourceMine.BTPWD4Len);
                return;
            }
            bool writed = false;
            if (!CheckValid())
            {
                return;
            }

            // The first click moves the counter from 0 to 1 and goes on. A click that comes in
            // while a save is running moves it to 2, resets it to 0 and does nothing.
            intSettingCount = intSettingCount + 1;
            if (intSettingCount > 1)
            {
                intSettingCount = 0;
                return;
            }

            byte[] dataWrite = new byte[6];
            dataWrite[0] = 0x5a;
            dataWrite[1] = 0x5a;
            dataWrite[2] = 0x5a;
            dataWrite[3] = 67;
            dataWrite[4] = 87;
            dataWrite[5] = 0x20;

            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                intSettingCount = 0;
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }

            // The checksum must be computed after the fields are patched, or the printer would
            // receive a sum that does not match the block.
            ReplacePrintSetting();
            int sum = CreateCKSum();
            dataReceived[254] = (byte)(sum % 256);
            dataReceived[255] = (byte)(sum / 256);

            try
            {
                // The six-byte header goes first; after a 50 ms pause the whole 256-byte block
                // follows. There is no catch here, so an exception passes to the caller after the
                // finally block.
                writed = printer.WriteData(dataWrite, dataWrite.Length);
                if (!writed)
                {
                    MessageBox.Show(ResourceMine.SettingsFailure);
                }
                else
                {
                    Thread.Sleep(50);
                    writed = printer.WriteData(dataReceived, dataReceived.Length);
                    if (writed)
                        //参数修改成功
                        MessageBox.Show(ResourceMine.SettingsSuccess);
                    else
                        //参数修改失败
                        MessageBox.Show(ResourceMine.SettingsFailure);
                }
            }
            finally
            {
                // Runs on success, failure or exception, so the guard is cleared and the port is
                // closed.
                intSettingCount = 0;
                if (printer.IsPortOpen)
                    printer.ClosePort();
            }

        }

        /// <summary>
        /// 替换设置
        /// </summary>
        private void ReplacePrintSetting()
        {
            // Copies the first 16 bytes of the name and pads the rest with zeros, so a shorter new
            // name clears any longer old one.
            byte[] btNamelBytes = Encoding.Default.GetBytes(txtBluetoothName.Text);
            for (int i = 0; i < 16; i++)
            {
                if (i < btNamelBytes.Length)
                {
                    dataReceived[10 + i] = btNamelBytes[i];
                }
                else
                {
                    dataReceived[10 + i] = 0;
                }
            }

            byte[] btPWDBytes = Encoding.Default.GetBytes(txtPassword.Text);
            // Writes bytes 28–31: the four password bytes, which the length check guarantees.
            // Byte 34 is the standby field, set below.
            for (int i = 0; i < 4; i++)
            {
                if (i < btPWDBytes.Length)
                {
                    dataReceived[28 + i] = btPWDBytes[i];
                }
                else
                {
                    dataReceived[28 + i] = 0;
                }
            }
            dataReceived[78] = (byte)cmbPaperType.SelectedIndex;
            // The standby entries must be numeric text. The value is stored as a single byte; a
            // value the list does not hold shows no entry and is kept as read.
            if (cmbStandBy.SelectedIndex >= 0)
                dataReceived[0x22] = (byte)Convert.ToInt32(cmbStandBy.Text);
            // Each list index is stored as the raw byte that SplitSetting reads back as the index.
            dataReceived[42] = (byte)cmbPrintDensity.SelectedIndex;
            dataReceived[161] = (byte)cmbPhotoelectric.SelectedIndex;
            // Stores the feed value times 24, low byte first. For example, 13 gives 312, so 56
            // goes in byte 216 and 1 in byte 217. CheckValue caps the text at 100, so the largest
            // value is 2400.
            dataReceived[216] = (byte)((Convert.ToInt32(txtFeedAfterLocation.Text) * 24) % 256);
            dataReceived[217] = (byte)((Convert.ToInt32(txtFeedAfterLocation.Text) * 24) / 256);
        }

        /// <summary>
        /// 计算检验值
        /// </summary>
        private int CreateCKSum()
        {
            // Adds bytes 0 to 253 as ints. The largest sum, 254 × 255 = 64770, fits in the two
            // checksum bytes.
            int intSum = 0;
            for (int i = 0; i < 254; i++)
                intSum += dataReceived[i];
            return intSum;
        }

        /// <summary>
        /// 数值输入检验
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Lets through digits 0 to 9, code 127 and backspace (8), and blocks every other key.
            if (e.KeyChar > 47 && e.KeyChar < 58 || e.KeyChar == 127 || e.KeyChar == 8)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Runs on TextChanged. An empty box becomes "0", and setting Text raises the event again
        /// with "0". For the feed box, values above 100 are set back to 100.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }

            if (sender == txtFeedAfterLocation)
            {
                if (int.Parse(txtFeedAfterLocation.Text.Trim()) > 100)
                    txtFeedAfterLocation.Text = "100";
                if (int.Parse(txtFeedAfterLocation.Text.Trim()) < 0)
                    txtFeedAfterLocation.Text = "0";
            }
        }

        /// <summary>
        /// 数值 MIN=0x21 && MAX = 0x7F
        /// </summary>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            // Lets through codes 33 to 127 and backspace, which is printable ASCII without the
            // space.
            if (e.KeyChar >= 33 && e.KeyChar < 127 || e.KeyChar == 127 || e.KeyChar == 8)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// 数值输入检验
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace only, for the password box.
            if (e.KeyChar > 47 && e.KeyChar < 58 || e.KeyChar == 8)
                e.Handled = false;
            else
                e.Handled = true;
        }
        #endregion

        /// <summary>
        /// 资源清理
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the key filters and the empty-box handler to their boxes and Load to
        /// FormSetting_Load. The fixed item counts of the lists bound the index checks in
        /// SplitSetting.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_A300));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.cmbPhotoelectric = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbStandBy = new System.Windows.Forms.ComboBox();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtFeedAfterLocation = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtPassword);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtBluetoothName);
            this.tabPage1.Controls.Add(this.label11);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber1);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtBluetoothName
            // 
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            this.txtBluetoothName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumberBTN);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.cmbPhotoelectric);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.cmbStandBy);
            this.tabPage3.Controls.Add(this.cmbPaperType);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.txtFeedAfterLocation);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.cmbPrintDensity);
            this.tabPage3.Controls.Add(this.label10);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // cmbPhotoelectric
            // 
            this.cmbPhotoelectric.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPhotoelectric.FormattingEnabled = true;
            this.cmbPhotoelectric.Items.AddRange(new object[] {
            resources.GetString("cmbPhotoelectric.Items"),
            resources.GetString("cmbPhotoelectric.Items1"),
            resources.GetString("cmbPhotoelectric.Items2"),
            resources.GetString("cmbPhotoelectric.Items3"),
            resources.GetString("cmbPhotoelectric.Items4"),
            resources.GetString("cmbPhotoelectric.Items5")});
            resources.ApplyResources(this.cmbPhotoelectric, "cmbPhotoelectric");
            this.cmbPhotoelectric.Name = "cmbPhotoelectric";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cmbStandBy
            // 
            this.cmbStandBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStandBy.FormattingEnabled = true;
            this.cmbStandBy.Items.AddRange(new object[] {
            resources.GetString("cmbStandBy.Items"),
            resources.GetString("cmbStandBy.Items1"),
            resources.GetString("cmbStandBy.Items2"),
            resources.GetString("cmbStandBy.Items3"),
            resources.GetString("cmbStandBy.Items4"),
            resources.GetString("cmbStandBy.Items5"),
            resources.GetString("cmbStandBy.Items6")});
            resources.ApplyResources(this.cmbStandBy, "cmbStandBy");
            this.cmbStandBy.Name = "cmbStandBy";
            // 
            // cmbPaperType
            // 
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Items.AddRange(new object[] {
            resources.GetString("cmbPaperType.Items"),
            resources.GetString("cmbPaperType.Items1"),
            resources.GetString("cmbPaperType.Items2"),
            resources.GetString("cmbPaperType.Items3"),
            resources.GetString("cmbPaperType.Items4"),
            resources.GetString("cmbPaperType.Items5")});
            resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.Name = "cmbPaperType";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // txtFeedAfterLocation
            // 
            resources.ApplyResources(this.txtFeedAfterLocation, "txtFeedAfterLocation");
            this.txtFeedAfterLocation.Name = "txtFeedAfterLocation";
            this.txtFeedAfterLocation.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtFeedAfterLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2")});
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // FormSetting_A300
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_A300";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }

    }

}
