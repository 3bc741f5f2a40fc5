/*
 * Reads the printer's Arabic mode, shows it as one of four radio buttons, and writes the chosen
 * mode back. The load handler and the write button each pick one of three paths by checking
 * whether the printer's model name is in a model list. One path is a parameter query whose first
 * reply byte is the mode, one is a fixed byte command whose reply ReplyToArabicMode matches, and
 * the last uses the PrinterGDS get and set calls. Both handlers keep a port the caller left open,
 * and mode strings "0" to "3" map to the same buttons in both directions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    //Description: 本类实现阿拉伯语设置; 
    /// </summary>
    public class FormSetArabic : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private BasePrinter printer;
        /// <summary>
        /// Built in the constructor around the same printer, so its get and set calls go over the
        /// port that the handlers open and close.
        /// </summary>
        private PrinterGDS pg = null;
        private System.Windows.Forms.GroupBox grpAutoFeedLabel;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton rdoTransform2;
        private System.Windows.Forms.RadioButton rdoTransform1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnWrite;

        /// <summary>
        /// The printer must not be null: both the PrinterGDS wrapper and every handler use it.
        /// </summary>
        public FormSetArabic(BasePrinter pr)
        {
            this.InitializeComponent();
            this.printer = pr;
            pg = new PrinterGDS(pr);
        }

        /// <summary>
        /// Hex-encodes the reply with no separators and compares it with four fixed patterns. Any
        /// other reply, including a short read that leaves zero bytes in the buffer, gives a string
        /// that matches no case in the load switch, so the radio buttons keep their designer
        /// default.
        /// </summary>
        private static string ReplyToArabicMode(byte[] byteArray)
        {
            string hexString = BitConverter.ToString(byteArray).Replace("-", "");
            switch (hexString)
            {
                case "372737261F30":
                    return "0";
                case "372737261F31":
                    return "1";
                case "372737261F32":
                    return "2";
                case "372737261F33":
                    return "3";
                default:
                    return "未知";
            }
        }

        /// <summary>
        /// 從打印機讀取出阿拉伯語呵護选项并配置到本地窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSetArabic_Load(object sender, EventArgs e)
        {
            // Remembers whether the port was already open, so the finally block closes it only if
            // this method opened it.
            bool opened = printer.IsPortOpen;
            try
            {
                if (!opened)
                {
                    printer.OpenPort();
                }

                string strArabic = "";
                // Wrapping the name in commas means only a whole entry between commas matches, so
                // a name that is a substring of a longer entry does not.
                if (GlobalConst.FTN_SetArabic_Type01.Contains("," + printer.ModelName + ","))
                {
                    string strCmd = pg.MY_Get_sWOfGetval_String(PrinterGDS.PARA_arabic_mode);
                    printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(strCmd), strCmd.Length);
                    PublicFunction.delay(40);

                    //读回值：1,2,3
                    byte[] _tempByte = new byte[255];
                    int count = printer.ReadData(ref _tempByte);

                    if (count > 0)
                    {
                        // Turns the byte's numeric value into decimal text, so a reply byte of 2
                        // gives "2", which the switch below maps to radioButton1.
                        strArabic = _tempByte[0] + "";
                    }
                }
                else if (GlobalConst.FTN_SetArabic_Type01_PM381.Contains("," + printer.ModelName + ","))
                {
                    // Six bytes, the same length as the patterns ReplyToArabicMode compares
                    // against.
                    byte[] bytRead = new byte[6];
                    try
                    {
                        byte[] setCmd = { 0x1D, 0x28, 0x45, 0x02, 0x00, 0x06, 0x17 };
                        printer.WriteData(setCmd, setCmd.Length);//发送数据

                        // Waits longer for models in the 200 ms list; any other model waits 100 ms
                        // before the reply is read.
                        if (GlobalConst.GetVal100ms.Contains("," + printer.ModelName + ",")) PublicFunction.delay(100);
                        else if (GlobalConst.GetVal200ms.Contains("," + printer.ModelName + ",")) PublicFunction.delay(200);
                        else PublicFunction.delay(100);

                        int _l = printer.ReadDataUtilEOF(bytRead, 0, 0x00, bytRead.Length, 20, 5);
                        if (_l > 0)
                        {
                            strArabic = ReplyToArabicMode(bytRead);
                        }
                        else
                        {
                            strArabic = "";
                        }
                    }
                    catch
                    {
                        // Rethrows to the outer catch, which shows the message; the finally block
                        // still closes the port if this method opened it.
                        throw;
                    }
                }
                else
                {
                    strArabic = pg.GetVal(PrinterGDS.PARA_arabic_mode);
                }

                // A value outside "0" to "3", including the empty string from a failed read,
                // checks nothing, so rdoTransform1 stays selected as the designer set it.
                switch (strArabic)
                {
                    case "0":
                        rdoTransform2.Checked = true;
                        break;
                    case "1":
                        rdoTransform1.Checked = true;
                        break;
                    case "2":
                        radioButton1.Checked = true;
                        break;
                    case "3":
                        radioButton2.Checked = true;
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!opened && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }

        }


        /// <summary>
        /// 阿拉伯语设置，写入打印机
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool opened = printer.IsPortOpen;
            try
            {
                // The buttons share one group box, so at most one is checked; if none is, the mode
                // stays "0".
                string strArabic = "0";
                if (rdoTransform2.Checked)
                {
                    strArabic = "0";
                }
                if (rdoTransform1.Checked)
                {
                    strArabic = "1";
                }
                if (radioButton1.Checked)
                {
                    strArabic = "2";
                }
                if (radioButton2.Checked)
                {
                    strArabic = "3";
                }
                if (GlobalConst.FTN_SetArabic_Type01_PM381.Contains("," + printer.ModelName + ","))
                {
                    // Opens the port even when it is already open; the finally block closes it
                    // only if it was closed on entry.
                    printer.OpenPort();
                    if (printer.IsPortOpen)
                    {
                        // A fixed command goes first, then a mode command and then a fixed closing
                        // command. The four mode commands differ only in their eighth byte, which
                        // equals the mode number 0 to 3.
                        byte[] setCmd = { 0x1D, 0x28, 0x45, 0x03, 0x00, 0x01, 0x49, 0x4E };
                        printer.WriteData(setCmd, setCmd.Length);//发送数据
                        if (strArabic == "0")
                        {
                            byte[] upCmd = { 0x1D, 0x28, 0x45, 0x04, 0x00, 0x05, 0x17, 0x00, 0x00 };
                            printer.WriteData(upCmd, upCmd.Length);//发送数据
                        }
                        else if (strArabic == "1")
                        {
                            byte[] upCmd = { 0x1D, 0x28, 0x45, 0x04, 0x00, 0x05, 0x17, 0x01, 0x00 };
                            printer.WriteData(upCmd, upCmd.Length);//发送数据
                        }
                        else if (strArabic == "2")
                        {
                            byte[] upCmd = { 0x1D, 0x28, 0x45, 0x04, 0x00, 0x05, 0x17, 0x02, 0x00 };
                            printer.WriteData(upCmd, upCmd.Length);//发送数据
                        }
                        else
                        {
                            byte[] upCmd = { 0x1D, 0x28, 0x45, 0x04, 0x00, 0x05, 0x17, 0x03, 0x00 };
                            printer.WriteData(upCmd, upCmd.Length);//发送数据
                        }
                        byte[] upCmdRefrash = { 0x1D, 0x28, 0x45, 0x04, 0x00, 0x02, 0x4F, 0x55, 0x54 };
                        printer.WriteData(upCmdRefrash, upCmdRefrash.Length);//发送数据
                    }
                }
                else
                    pg.SetVal(PrinterGDS.PARA_arabic_mode, strArabic);

                // Reached only if nothing threw along the chosen path.
                MessageBox.Show(ResourceMine.SavingSettingOK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!opened && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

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
        /// Checks rdoTransform1 by default and wires the Load and button handlers; the load handler
        /// only changes the choice when it gets a known mode.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetArabic));
            this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.rdoTransform2 = new System.Windows.Forms.RadioButton();
            this.rdoTransform1 = new System.Windows.Forms.RadioButton();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.grpAutoFeedLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoFeedLabel
            // 
            this.grpAutoFeedLabel.Controls.Add(this.radioButton2);
            this.grpAutoFeedLabel.Controls.Add(this.radioButton1);
            this.grpAutoFeedLabel.Controls.Add(this.rdoTransform2);
            this.grpAutoFeedLabel.Controls.Add(this.rdoTransform1);
            resources.ApplyResources(this.grpAutoFeedLabel, "grpAutoFeedLabel");
            this.grpAutoFeedLabel.Name = "grpAutoFeedLabel";
            this.grpAutoFeedLabel.TabStop = false;
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // rdoTransform2
            // 
            resources.ApplyResources(this.rdoTransform2, "rdoTransform2");
            this.rdoTransform2.Name = "rdoTransform2";
            this.rdoTransform2.UseVisualStyleBackColor = true;
            // 
            // rdoTransform1
            // 
            resources.ApplyResources(this.rdoTransform1, "rdoTransform1");
            this.rdoTransform1.Checked = true;
            this.rdoTransform1.Name = "rdoTransform1";
            this.rdoTransform1.TabStop = true;
            this.rdoTransform1.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // FormSetArabic
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.grpAutoFeedLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetArabic";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetArabic_Load);
            this.grpAutoFeedLabel.ResumeLayout(false);
            this.grpAutoFeedLabel.PerformLayout();
            this.ResumeLayout(false);

        }


    }
}
