/*
 * Reads and writes a printer's settings through a dialog. On load it hides the controls that TP586
 * models lack, rebuilds the USB type list and pulls the current values from the printer into the
 * controls. OK writes the values back one at a time through commandKey, stops at the first failed
 * write, then saves the parameter zone and re-reads the printer data. Both paths open the port
 * only if it was closed and close it only in that case.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer.Settings
{
    public partial class FormSetting_TP582S : Form
    {
        private BasePrinter printer;

        private Command_Key commandKey;
        /// <summary>
        /// Parameter zone passed to every get and set: 0 in factory mode, otherwise 1; zone 0 also
        /// needs an unlock command before writing.
        /// </summary>
        private byte paramZone = 1;

        public FormSetting_TP582S(BasePrinter briteto)
            : base()
        {
            InitializeComponent();
            printer = briteto;
            commandKey = new Command_Key(briteto);
            paramZone = (byte)(GlobalConst.IsFactory ? 0 : 1);
        }

        private void FormSetting_TP582S_Load(object sender, EventArgs e)
        {
            ///for tp586
            if (printer.ModelName.Contains("TP586"))
            {
                this.label3.Visible = false;
                this.cbxLanguageMode.Visible = false;

                this.groupBox12.Visible = false;
                this.label13.Visible = false;
                this.label17.Visible = false;
                this.cmbPaperWidth.Visible = false;
                this.cbxUsbType.Visible = false;
                // For TP586 the form shrinks by the buzzer group's height, the remaining settings
                // group takes that group's place, and the OK and cancel buttons are stacked
                // directly below it.
                this.Height -= this.groupBox12.Height;
                this.groupBox6.Location = new System.Drawing.Point(this.groupBox12.Location.X, this.groupBox12.Location.Y);
                this.btnOK.Location = new System.Drawing.Point(this.groupBox6.Location.X, this.groupBox6.Location.Y + this.groupBox6.Height);
                this.button2.Location = new System.Drawing.Point(this.groupBox6.Location.X, this.groupBox6.Location.Y + this.groupBox6.Height + this.btnOK.Height);
            }
            // Replaces the designer items with language strings; the selected index, 0 or 1, is
            // what is written as the USB interface value.
            this.cbxUsbType.Items.Clear();
            this.cbxUsbType.Items.Add(GlobalCmnVar.GetLangStr("USBSet_USB"));
            this.cbxUsbType.Items.Add(GlobalCmnVar.GetLangStr("USBSet_VirtualCom"));
            // Loads the current settings; it must run after the USB list is rebuilt because that
            // list is set by index.
            this.button1_Click(null, null);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Remembers whether the port was already open so the finally block closes only a port
            // opened here.
            bool portWasOpen = printer.IsPortOpen;
            try
            {
                if (!portWasOpen) printer.OpenPort();
                if (paramZone == 0)
                {
                    commandKey.DoActive(PrinterGDS.PARA_unlock_para);
                }

                #region 参数设置
                // Each write runs only while every earlier write succeeded; the first failure
                // skips the rest and shows the failure message.
                bool result = true;
                if (printer.ModelName.Contains("TP586"))
                {
                    result = commandKey.SetValResult(paramZone, Command_Key.PARA_print_density, byte.Parse(this.cbxPrintDensity.Text));
                    if (result)
                        result = commandKey.SetValResult(paramZone, Command_Key.PARA_character_code_page, byte.Parse(printer.GetCodeTableIndex(this.cmbCodepage.Text, "")));
                }
                else
                {
                    if (result)
                        result = commandKey.SetValResult(paramZone, Command_Key.PARA_character_code_page, byte.Parse(printer.GetCodeTableIndex(this.cmbCodepage.Text, "")));
                    if (result)
                    {
                        // List index 0 is written as 1 and any other index as 0, matching the read
                        // in button1_Click.
                        if (this.cbxLanguageMode.SelectedIndex == 0)
                            result = commandKey.SetValResult(paramZone, Command_Key.PARA_chinese_mode, (byte)1);
                        else
                            result = commandKey.SetValResult(paramZone, Command_Key.PARA_chinese_mode, (byte)0);
                    }
                    if (result)
                        result = commandKey.SetValResult(paramZone, Command_Key.PARA_buzzer_enable, (byte)(this.cbxBuzzerEnable.Checked ? 1 : 0));
                    // Volume is stored one higher than the list index: index 0 is written as 1.
                    if (result)
                        result = commandKey.SetValResult(paramZone, Command_Key.PARA_buzzer_volum, (byte)(this.cbxBuzzerVolume.SelectedIndex + 1));
                    if (result)
                        result = commandKey.SetValResult(paramZone, Command_Key.PARA_print_density, byte.Parse(this.cbxPrintDensity.Text));
                    if (result)
                        result = commandKey.SetValResult(paramZone, Command_Key.PARA_print_width, short.Parse(cmbPaperWidth.Text.Substring(5, 3)));
                    if (result)
                        result = commandKey.SetValResult(paramZone, Command_Key.PARA_usb_interface_select, (byte)this.cbxUsbType.SelectedIndex);
                }
                if (result)
                {
                    // Saves only after all writes succeed, then waits 100 ms before re-reading the
                    // printer data.
                    commandKey.DoActive(PrinterGDS.DO_save_param_zone);
                    System.Threading.Thread.Sleep(100);
                    printer.ReadOldData();
                    if (GlobalCmnDalnerixVar.OemTC.Dev_SetOkTipType == GlobalConstVar.DevSetOkTipType_UnKnownOrOld)
                    {
                        MessageBox.Show(ResourceMine.SavingSettingOK);
                    }
                    else
                    {
                        GlobalDevBriteto.ShowDevSetOkTip();
                    }
                }
                else
                {
                    MessageBox.Show(ResourceMine.SettingsFailure);
                }
                #endregion
            }
            catch (Exception ey)
            {
                // Any parse or command exception lands here; the form still closes below.
                MessageBox.Show(ey.Message);
            }
            finally
            {
                // A failed close is reported only in debug mode, so it never hides the outcome
                // already shown.
                try
                {
                    if (!portWasOpen && printer.IsPortOpen) printer.ClosePort();
                }
                catch (Exception e2)
                {
                    if (GlobalUtilityVar.GIsDebug)
                    {
                        GlobalCmnVar.ShowDefMsg("Test:Close Port Fail! " + e2.Message + "(ERRNO:20200413_172301)");
                    }
                }
            }
            // The dialog closes whether the save succeeded, failed or threw.
            this.Close();
        }

        private class ComboBoxItem
        {
            public int Value;
            public string Text;

            /// <summary>
            /// Lets a ComboBox show Text while Value stays with the item.
            /// </summary>
            public override string ToString()
            {
                return this.Text;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            bool portWasOpen = printer.IsPortOpen;
            try
            {
                if (!portWasOpen) printer.OpenPort();
                #region 获取当前设置
                // num holds the two-byte width; num1 is reused for every one-byte value.
                short num = 0;
                byte num1 = 0;
                if (printer.ModelName.Contains("TP586"))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_character_code_page, ref num1);
                    this.cmbCodepage.Text = printer.GetCodeTableIndex("", num1.ToString());
                    commandKey.GetVal(paramZone, Command_Key.PARA_print_density, ref num1);
                    this.cbxPrintDensity.Text = num1.ToString();
                }
                else
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_character_code_page, ref num1);
                    this.cmbCodepage.Text = printer.GetCodeTableIndex("", num1.ToString());
                    commandKey.GetVal(paramZone, Command_Key.PARA_chinese_mode, ref num1);
                    // Value 1 selects index 0, any other value index 1.
                    if (num1 == 1)
                        this.cbxLanguageMode.SelectedIndex = 0;
                    else
                        this.cbxLanguageMode.SelectedIndex = 1;
                    commandKey.GetVal(paramZone, Command_Key.PARA_buzzer_enable, ref num1);
                    this.cbxBuzzerEnable.Checked = (num1 == 1);
                    commandKey.GetVal(paramZone, Command_Key.PARA_buzzer_volum, ref num1);

                    // Inverse of the write: stored 1 becomes index 0. A stored 0 gives -1, which
                    // clears the selection; a value past the last item throws into the catch.
                    this.cbxBuzzerVolume.SelectedIndex = num1 - 1;
                    commandKey.GetVal(paramZone, Command_Key.PARA_print_density, ref num1);
                    this.cbxPrintDensity.Text = num1.ToString();
                    commandKey.GetVal(paramZone, Command_Key.PARA_print_width, ref num);
                    // Selects the first item whose text contains the width as a decimal string;
                    // with no match the selection is left as it was.
                    for (int i = 0; i < this.cmbPaperWidth.Items.Count; i++)
                    {
                        if (this.cmbPaperWidth.Items[i].ToString().Contains(num.ToString()))
                        {
                            this.cmbPaperWidth.SelectedIndex = i;
                            break;
                        }
                    }
                    commandKey.GetVal(paramZone, Command_Key.PARA_usb_interface_select, ref num1);
                    // The stored byte is used directly as the list index.
                    this.cbxUsbType.SelectedIndex = num1;
                }
                #endregion
            }
            catch (Exception ey)
            {
                // A failed read shows the error and closes the dialog, so no stale values can be
                // saved.
                MessageBox.Show(ey.Message);
                this.Close();
            }
            finally
            {
                if (!portWasOpen && printer.IsPortOpen) printer.ClosePort();
            }
        }
    }
}
