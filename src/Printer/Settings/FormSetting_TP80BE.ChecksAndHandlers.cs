/*
 * Handlers and checks for a printer settings form, covering buzzer options, paper width and the AD
 * threshold read from and written to a printer over its port. Validation methods return false and
 * put a localized message in a ref string, which the click handlers show before any port is
 * touched. The buzzer state travels between two check boxes, a combo box and the first byte of a
 * byte array in both directions. The AD get and set handlers open the port only if it was closed,
 * pick command bytes by model name, and close the port again in finally only when they opened it.
 * Model lists are matched by wrapping the name in commas.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading;

using System.IO.Ports;


using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer.Settings
{
    public partial class FormSetting_TP80BE : System.Windows.Forms.Form
    {
        /// <summary>
        /// Validates the form before settings are saved and returns false with a message in
        /// tmpfTipStr on the first rule that fails. The AD threshold rule runs before the buzzer
        /// rule, so a bad threshold hides a buzzer conflict.
        /// </summary>
        bool CheckTheData(ref string tmpfTipStr)
        {
            // The message is cleared first so that callers can treat an empty string as "no
            // message to show".
            tmpfTipStr = "";

            // The AD threshold is only checked when the current permission marks AD threshold
            // support as enabled.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
            {
                if (!CheckTheData_AdThreshold(ref tmpfTipStr))
                {
                    return false;
                }
            }

            // Wrapping the name in commas makes the list lookup match whole names: with a list
            // ",A,AB,", model "A" becomes ",A," and matches, while it would not be found inside
            // "AB".
            string tmpvModelNameTrim = "," + printer.ModelName + ",";
            // Only models in this list reject having both the internal and the external buzzer
            // checked at once.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(tmpvModelNameTrim), GlobalConst.FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY))
            {
                // Act_ShowToDevData_01 would write the internal value when both are checked,
                // because the internal box is tested first, so for these models the user is
                // stopped here instead.
                if (BuzzerC_chkBuzzerInBuzzerState.Checked && BuzzerC_chkBuzzerOutBuzzerState.Checked)
                {
                    tmpfTipStr = GlobalLangVar.SLang_All_00210362_11;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Copies the buzzer mode byte read from the device into the two buzzer check boxes and the
        /// external buzzer type combo box. Only element 0 of the array is read, so the array must
        /// hold at least one byte.
        /// </summary>
        private void Act_DevDataToShow_01(byte[] tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable)
        {
            int tmpvInt32 = 0;
            string tmpvValue = "";
            string tmpvCaption = "";

            // 1 selects the internal buzzer. 2 and 3 both select the external buzzer and differ
            // only in the type shown in the combo box. Any other value, including 0, clears both
            // boxes.
            if (tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] == 1)
            {
                //数值为1代表开启内置蜂鸣器
                BuzzerC_chkBuzzerInBuzzerState.Checked = true;
                BuzzerC_chkBuzzerOutBuzzerState.Checked = false;
            }
            else if ((tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] == 2) || (tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] == 3))
            {
                //数值为2代表开启外置蜂鸣器
                BuzzerC_chkBuzzerInBuzzerState.Checked = false;
                BuzzerC_chkBuzzerOutBuzzerState.Checked = true;

                // The raw byte, for example 3, is turned into the text "3" and looked up in the
                // external buzzer type dictionary to find the caption to select.
                tmpvValue = tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0].ToString();
                tmpvCaption = GlobalCmnDalnerixVar.DictValue2Caption(
                    tmpvValue, M_Dict_BuzzerC_BuzzerOutBuzzerType, ref tmpvInt32
                );
                // The combo box is changed only when the lookup reports 1 through its ref
                // argument, so an unknown value leaves the current selection as it was.
                if (tmpvInt32 == 1)
                {
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(BuzzerC_cmbBuzzerOutBuzzerType, tmpvCaption);
                }
            }
            else
            {
                BuzzerC_chkBuzzerInBuzzerState.Checked = false;
                BuzzerC_chkBuzzerOutBuzzerState.Checked = false;
            }
        }

        /// <summary>
        /// Reverse of Act_DevDataToShow_01: writes the buzzer mode chosen on the form into element
        /// 0 of the array that will be sent to the device.
        /// </summary>
        private void Act_ShowToDevData_01(ref byte[] tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable)
        {
            int tmpvInt32 = 0;
            string tmpvValue = "";
            string tmpvCaption = "";

            // The internal box is tested first, so it wins when both boxes are checked.
            if (BuzzerC_chkBuzzerInBuzzerState.Checked)
            {
                tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] = 1;
            }
            else if (BuzzerC_chkBuzzerOutBuzzerState.Checked)
            {
                // The selected caption is mapped back to its dictionary value, for example a
                // caption stored for "2" gives byte 2.
                tmpvCaption = BuzzerC_cmbBuzzerOutBuzzerType.Text;
                tmpvValue = GlobalCmnDalnerixVar.DictCaption2Value(
                    tmpvCaption, M_Dict_BuzzerC_BuzzerOutBuzzerType, ref tmpvInt32
                );
                // If the caption is not found, element 0 keeps whatever value it already held.
                if (tmpvInt32 == 1)
                {
                    tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] = byte.Parse(tmpvValue);
                }
            }
            else
            {
                // With neither buzzer checked the byte is set to 0, which Act_DevDataToShow_01
                // also shows as both boxes unchecked.
                tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] = 0;
            }
        }

        /// <summary>
        /// Narrower check used by the Set AD button, covering only the AD threshold rule and not
        /// the buzzer rule that CheckTheData also applies.
        /// </summary>
        private bool CheckTheData_WhenClickBtnSetAdA(ref string tmpvTipStr)
        {
            tmpvTipStr = "";

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
            {
                if (!CheckTheData_AdThreshold(ref tmpvTipStr))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks the AD threshold text box. The text must always parse as an int, and for models
        /// in the range list it must also lie between AdThreshold_ValueMin and AdThreshold_ValueMax
        /// inclusive.
        /// </summary>
        bool CheckTheData_AdThreshold(ref string tmpfTipStr)
        {
            int tmpvInt32 = 0;
            bool tmpvBool = false;
            tmpfTipStr = "";

            // The permission test is repeated here, so this method also passes on its own when AD
            // threshold support is off, whichever caller invokes it.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
            {
                // A non-numeric or empty value, or one outside the int range, fails with the
                // "invalid value" template, whose {0} is filled with the threshold field name.
                if (!(int.TryParse(this.txtAdThreshold.Text, out tmpvInt32)))
                {
                    tmpfTipStr = GlobalCmnVar.StringFullReplace(
                        GlobalLangVar.SLang_All_00010022_12, "{0}", GlobalLangVar.SLang_All_00210131_11
                    );
                    return false;
                }

                // The range limits are only enforced for models in this comma-separated list.
                // Other models accept any int.
                if (GlobalConst.FTN_CheckADOrADFStyle__02_From_300_To_3700.Contains("," + printer.ModelName + ","))
                {
                    tmpvBool = int.TryParse(this.txtAdThreshold.Text, out tmpvInt32);
                    if (!tmpvBool)
                    {
                        tmpfTipStr = GlobalCmnVar.StringFullReplace(
                            GlobalLangVar.SLang_All_00010022_12, "{0}", GlobalLangVar.SLang_All_00210131_11
                        );
                        return false;
                    }

                    // Both ends are inclusive: a value equal to the minimum or maximum passes.
                    if (
                        (tmpvInt32 < AdThreshold_ValueMin)
                        || (tmpvInt32 > AdThreshold_ValueMax)
                    )
                    {
                        // The range message template is filled in three passes: {0} with the field
                        // name, then {1} with the minimum and {2} with the maximum.
                        tmpfTipStr = GlobalCmnVar.StringFullReplace(
                            GlobalLangVar.SLang_All_00010021_11, "{0}", GlobalLangVar.SLang_All_00210131_11
                        );
                        tmpfTipStr = GlobalCmnVar.StringFullReplace(
                            tmpfTipStr, "{1}", this.AdThreshold_ValueMin.ToString()
                        );
                        tmpfTipStr = GlobalCmnVar.StringFullReplace(
                            tmpfTipStr, "{2}", this.AdThreshold_ValueMax.ToString()
                        );
                        return false;
                    }
                }
            }

            // Reached when support is off, when the model has no range rule, or when the value is
            // within range.
            return true;
        }

        //退出
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enables both group boxes only while checkBox1 is checked, except for models in the TL31
        /// list, where they stay enabled whatever the box state.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            groupBox2.Enabled = checkBox1.Checked;
            groupBox3.Enabled = checkBox1.Checked;

            string tmpvModelNameTrim = "," + printer.ModelName + ",";
            // The override runs after the first two assignments, so for listed models unchecking
            // the box still leaves both groups enabled.
            if (GlobalConst.NotNeedCutterSetting_TL31.Contains(tmpvModelNameTrim))
            {
                groupBox2.Enabled = true;
                groupBox3.Enabled = true;
            }
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// KeyPress filter shared by numeric text boxes. It lets through the digits 0 to 9 and
        /// backspace, which is char 8, and swallows every other typed character. Text set from code
        /// does not pass through this filter.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Empty text becomes "0", which the clamping below then raises to the field's minimum.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            // This runs for every TextBox wired to this handler, so after it the text is never
            // empty and the empty checks in the branches below cannot fire.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
            }

            // Each field is matched by reference to sender and clamped to its own range. The
            // internal buzzer beep count is limited to 1 to 255, so "300" becomes "255" and "0"
            // becomes "1".
            if (sender == txtBuzzerInBuzzerBeepTimes)
            {
                if (txtBuzzerInBuzzerBeepTimes.Text.Trim() == "")
                {
                    txtBuzzerInBuzzerBeepTimes.Text = "1";
                }
                else if (int.Parse(txtBuzzerInBuzzerBeepTimes.Text.Trim()) > 0xFF)
                {
                    // int.Parse runs on the trimmed text, and the result is written back as the
                    // limit itself, not the trimmed input.
                    txtBuzzerInBuzzerBeepTimes.Text = "255";
                }
                else if (int.Parse(txtBuzzerInBuzzerBeepTimes.Text.Trim()) < 1)
                {
                    txtBuzzerInBuzzerBeepTimes.Text = "1";
                }
            }
            else if (sender == txtBuzzerInBuzzerBeepingTime)
            {
                // The beeping time and the stop time are limited to 1 to 64, so "100" becomes
                // "64".
                if (txtBuzzerInBuzzerBeepingTime.Text.Trim() == "")
                {
                    txtBuzzerInBuzzerBeepingTime.Text = "1";
                }
                else if (int.Parse(txtBuzzerInBuzzerBeepingTime.Text.Trim()) > 0x40)
                {
                    txtBuzzerInBuzzerBeepingTime.Text = "64";
                }
                else if (int.Parse(txtBuzzerInBuzzerBeepingTime.Text.Trim()) < 1)
                {
                    txtBuzzerInBuzzerBeepingTime.Text = "1";
                }
            }
            else if (sender == txtBuzzerInBuzzerTimeForStopBeeping)
            {
                if (txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim() == "")
                {
                    txtBuzzerInBuzzerTimeForStopBeeping.Text = "1";
                }
                else if (int.Parse(txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim()) > 0x40)
                {
                    txtBuzzerInBuzzerTimeForStopBeeping.Text = "64";
                }
                else if (int.Parse(txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim()) < 1)
                {
                    txtBuzzerInBuzzerTimeForStopBeeping.Text = "1";
                }
            }


            // This field takes its limits from the BeepingTimeMin and BeepingTimeMax fields
            // instead of fixed numbers, so changing those fields changes the clamp.
            if (sender == BuzzerB_txtBeepingTime)
            {
                if (BuzzerB_txtBeepingTime.Text.Trim() == "")
                {
                    BuzzerB_txtBeepingTime.Text = this.BeepingTimeMin.ToString();
                }
                else if (int.Parse(BuzzerB_txtBeepingTime.Text.Trim()) > this.BeepingTimeMax)
                {
                    BuzzerB_txtBeepingTime.Text = this.BeepingTimeMax.ToString();
                }
                else if (int.Parse(BuzzerB_txtBeepingTime.Text.Trim()) < this.BeepingTimeMin)
                {
                    BuzzerB_txtBeepingTime.Text = this.BeepingTimeMin.ToString();
                }
            }


            // The BuzzerC fields use the same fixed ranges as the internal buzzer fields above: 1
            // to 255 for the count and 1 to 64 for both times.
            if (sender == BuzzerC_txtBuzzerInBuzzerBeepTimes)
            {
                if (BuzzerC_txtBuzzerInBuzzerBeepTimes.Text.Trim() == "")
                {
                    BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = "1";
                }
                else if (int.Parse(BuzzerC_txtBuzzerInBuzzerBeepTimes.Text.Trim()) > 0xFF)
                {
                    BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = "255";
                }
                else if (int.Parse(BuzzerC_txtBuzzerInBuzzerBeepTimes.Text.Trim()) < 1)
                {
                    BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = "1";
                }
            }
            else if (sender == BuzzerC_txtBuzzerInBuzzerBeepingTime)
            {
                if (BuzzerC_txtBuzzerInBuzzerBeepingTime.Text.Trim() == "")
                {
                    BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = "1";
                }
                else if (int.Parse(BuzzerC_txtBuzzerInBuzzerBeepingTime.Text.Trim()) > 0x40)
                {
                    BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = "64";
                }
                else if (int.Parse(BuzzerC_txtBuzzerInBuzzerBeepingTime.Text.Trim()) < 1)
                {
                    BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = "1";
                }
            }
            else if (sender == BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping)
            {
                if (BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim() == "")
                {
                    BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = "1";
                }
                else if (int.Parse(BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim()) > 0x40)
                {
                    BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = "64";
                }
                else if (int.Parse(BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim()) < 1)
                {
                    BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = "1";
                }
            }


            // The external buzzer beep count uses the same 1 to 255 range.
            if (sender == txtBuzzerOutBuzzerBeepTimes)
            {
                if (txtBuzzerOutBuzzerBeepTimes.Text.Trim() == "")
                {
                    txtBuzzerOutBuzzerBeepTimes.Text = "1";
                }
                else if (int.Parse(txtBuzzerOutBuzzerBeepTimes.Text.Trim()) > 0xFF)
                {
                    txtBuzzerOutBuzzerBeepTimes.Text = "255";
                }
                else if (int.Parse(txtBuzzerOutBuzzerBeepTimes.Text.Trim()) < 1)
                {
                    txtBuzzerOutBuzzerBeepTimes.Text = "1";
                }
            }


            // The external buzzer beeping time is clamped to BuzzerC_BuzzerOutBuzzerBeepingTimeMin
            // and BuzzerC_BuzzerOutBuzzerBeepingTimeMax.
            if (sender == BuzzerC_txtBuzzerOutBuzzerBeepingTime)
            {
                if (BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text.Trim() == "")
                {
                    BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = this.BuzzerC_BuzzerOutBuzzerBeepingTimeMin.ToString();
                }
                else if (int.Parse(BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text.Trim()) > this.BuzzerC_BuzzerOutBuzzerBeepingTimeMax)
                {
                    BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = this.BuzzerC_BuzzerOutBuzzerBeepingTimeMax.ToString();
                }
                else if (int.Parse(BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text.Trim()) < this.BuzzerC_BuzzerOutBuzzerBeepingTimeMin)
                {
                    BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = this.BuzzerC_BuzzerOutBuzzerBeepingTimeMin.ToString();
                }
            }
        }

        /// <summary>
        /// For most models, choosing index 1 in comboBox9 forces the paper width to index 3 and
        /// locks it. Any other choice unlocks it again. Models in the DPI-mode list skip this
        /// coupling entirely.
        /// </summary>
        private void comboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GlobalConst.FTN_PaperWidth_DpiMode_1.Contains("," + printer.ModelName + ","))
            {
                return;
            }

            // The paper width is set before the combo box is disabled, so the forced value is
            // already shown when the user can no longer change it.
            if (comboBox9.SelectedIndex == 1)
            {
                this.cmbPaperWidth.SelectedIndex = 3;
                this.cmbPaperWidth.Enabled = false;
            }
            else
            {
                this.cmbPaperWidth.Enabled = true;
            }
        }

        //获取部分设置  [获取A]
        private void btnGetAdA_Click(object sender, EventArgs e)
        {
            #region CommonCode
            {
                // tmpvOk and tmpvTipStr only receive the result of Action_DoGet_AdA at the end,
                // after the model-specific reads.
                bool tmpvOk = false;
                string tmpvTipStr = "";

                // Whether the port was already open is remembered, so that finally closes only a
                // port this handler opened itself.
                bool tmpfIsOpenBritetoPort = printer.IsPortOpen;
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    if (!tmpfIsOpenBritetoPort)
                    {
                        printer.OpenPort();
                    }

                    // Each of the three model blocks below is a separate if, so a model listed in
                    // several lists runs each matching block in turn, and later reads overwrite
                    // the text boxes.
                    string tmpModelNameTrim = "," + printer.ModelName + ",";

                    #region FormConfigurationPrinting_AD_POS80K
                    // Each block first reads the AD value as text into txtAdValue, then reads the
                    // threshold as a 4-byte integer into txtAdThreshold. Both support labels are
                    // cleared in either case.
                    if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(tmpModelNameTrim), GlobalConst.FormConfigurationPrinting_AD_POS80K))
                    {
                        byte[] tmpvAryByte1 = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x76, 0x61, 0x6C, 0x20, 0x22, 0x70, 0x61, 0x70, 0x65, 0x72, 0x5F, 0x61, 0x64, 0x22, 0x0D, 0x0A };
                        printer.WriteData(tmpvAryByte1, tmpvAryByte1.Length);
                        // The pause gives the printer time to answer before reading. This first
                        // query waits 150 ms, and the later queries wait 30 ms.
                        System.Threading.Thread.Sleep(150);
                        // Retry loop: the request size starts at 256 and drops by 64 after each
                        // empty read, giving at most four attempts (256, 192, 128, 64). It stops
                        // at the first read that returns data.
                        int tmpvLen1 = 256;
                        int tmpvReadLen1 = 0;
                        byte[] tmpvReadBytes1 = null;
                        while (tmpvLen1 > 0)
                        {
                            // Since the size starts at 256, the cap at 1024 never takes effect
                            // here.
                            tmpvLen1 = (tmpvLen1 > 1024 ? 1024 : tmpvLen1);
                            tmpvReadBytes1 = new byte[tmpvLen1];
                            tmpvReadLen1 = printer.ReadDataS(ref tmpvReadBytes1, 0, tmpvLen1, true);
                            if (tmpvReadLen1 > 0)
                            {
                                break;
                            }
                            tmpvLen1 -= 64;
                        }
                        // If all four attempts return nothing, txtAdValue keeps its previous text.
                        if (tmpvReadLen1 > 0)
                        {
                            // Only the tmpvReadLen1 bytes that were received are decoded, so the
                            // unused tail of the buffer adds no NUL characters.
                            this.txtAdValue.Text = Encoding.Default.GetString(tmpvReadBytes1, 0, tmpvReadLen1);
                        }
                        this.txtSupport_AdValue.Text = "";

                        //读取Ad阈值
                        byte[] tmpvAryByte3 = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x6B, 0x65, 0x79, 0x0D, 0x0A, 0x01, 0xE5, 0x00, 0x04 };
                        // Same query and retry pattern as above, but the reply is read as a binary
                        // integer, not as text.
                        printer.WriteData(tmpvAryByte3, tmpvAryByte3.Length);
                        System.Threading.Thread.Sleep(30);
                        tmpvLen1 = 256;
                        while (tmpvLen1 > 0)
                        {
                            tmpvLen1 = (tmpvLen1 > 1024 ? 1024 : tmpvLen1);
                            tmpvReadBytes1 = new byte[tmpvLen1];
                            tmpvReadLen1 = printer.ReadDataS(ref tmpvReadBytes1, 0, tmpvLen1, true);
                            if (tmpvReadLen1 > 0)
                            {
                                break;
                            }
                            tmpvLen1 -= 64;
                        }
                        if (tmpvReadLen1 > 0)
                        {
                            // The first four bytes become an int in machine byte order. On a
                            // little-endian machine, bytes 10 27 00 00 (hex) give 10000. The
                            // buffer is at least 64 bytes long, so a reply shorter than four bytes
                            // is padded with the buffer's zeros.
                            this.txtAdThreshold.Text = System.BitConverter.ToInt32(tmpvReadBytes1, 0).ToString();
                        }
                        this.txtSupport_AdThreshold.Text = "";
                    }
                    #endregion

                    #region FormConfigurationPrinting_AD_TP80BL
                    if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(tmpModelNameTrim), GlobalConst.FormConfigurationPrinting_AD_TP80BL))
                    {
                        // The TP80BL block uses its own command bytes but the same
                        // text-then-integer order as the block above.
                        byte[] tmpvAryByte1 = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x76, 0x61, 0x6C, 0x20, 0x22, 0x70, 0x61, 0x70, 0x65, 0x72, 0x22, 0x0D, 0x0A };
                        printer.WriteData(tmpvAryByte1, tmpvAryByte1.Length);
                        System.Threading.Thread.Sleep(30);
                        int tmpvLen1 = 256;
                        int tmpvReadLen1 = 0;
                        byte[] tmpvReadBytes1 = null;
                        while (tmpvLen1 > 0)
                        {
                            // Here every attempt allocates and requests a full 1024 bytes, while
                            // tmpvLen1 only counts the attempts down from 256 by 64. This still
                            // gives at most four reads.
                            tmpvReadBytes1 = new byte[1024];
                            tmpvReadLen1 = printer.ReadDataS(ref tmpvReadBytes1, 0, 1024, true);
                            if (tmpvReadLen1 > 0)
                            {
                                break;
                            }
                            tmpvLen1 -= 64;
                        }
                        if (tmpvReadLen1 > 0)
                        {
                            this.txtAdValue.Text = Encoding.Default.GetString(tmpvReadBytes1, 0, tmpvReadLen1);
                        }
                        this.txtSupport_AdValue.Text = "";

                        byte[] tmpvAryByte3 = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x6B, 0x65, 0x79, 0x0D, 0x0A, 0x01, 0xE2, 0x00, 0x04 };
                        printer.WriteData(tmpvAryByte3, tmpvAryByte3.Length);
                        System.Threading.Thread.Sleep(30);
                        tmpvLen1 = 256;
                        while (tmpvLen1 > 0)
                        {
                            tmpvLen1 = (tmpvLen1 > 1024 ? 1024 : tmpvLen1);
                            tmpvReadBytes1 = new byte[tmpvLen1];
                            tmpvReadLen1 = printer.ReadDataS(ref tmpvReadBytes1, 0, tmpvLen1, true);
                            if (tmpvReadLen1 > 0)
                            {
                                break;
                            }
                            tmpvLen1 -= 64;
                        }
                        if (tmpvReadLen1 > 0)
                        {
                            this.txtAdThreshold.Text = System.BitConverter.ToInt32(tmpvReadBytes1, 0).ToString();
                        }
                        this.txtSupport_AdThreshold.Text = "";
                    }
                    #endregion

                    #region FormConfigurationPrinting_AD_TP806L
                    // This block matches the raw model name with Contains on the list, without the
                    // ModelName2ModelName mapping used by the two blocks above.
                    if (GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + printer.ModelName + ","))
                    {
                        byte[] tmpvAryByte1 = { 0x12, 0x23 };
                        printer.WriteData(tmpvAryByte1, tmpvAryByte1.Length);
                        System.Threading.Thread.Sleep(30);
                        int tmpvLen1 = 256;
                        int tmpvReadLen1 = 0;
                        byte[] tmpvReadBytes1 = null;
                        // Each pass subtracts 1024 from 256, so the loop reads exactly once, with
                        // no retry and whatever the result.
                        while (tmpvLen1 > 0)
                        {
                            tmpvLen1 = (tmpvLen1 > 1024 ? 1024 : tmpvLen1);
                            tmpvReadBytes1 = new byte[tmpvLen1];
                            tmpvReadLen1 = printer.ReadDataS(ref tmpvReadBytes1, 0, tmpvLen1, true);
                            tmpvLen1 -= 1024;
                        }
                        if (tmpvReadLen1 > 0)
                        {
                            this.txtAdValue.Text = Encoding.Default.GetString(tmpvReadBytes1, 0, tmpvReadLen1);
                        }
                        this.txtSupport_AdValue.Text = "";

                        // The threshold query for this model is a separate command, and its reply
                        // is decoded the same way as above, from its first four bytes.
                        byte[] tmpvAryByte2 = { 0x1D, 0x49, 0x4B };
                        printer.WriteData(tmpvAryByte2, tmpvAryByte2.Length);
                        System.Threading.Thread.Sleep(30);
                        tmpvLen1 = 256;
                        while (tmpvLen1 > 0)
                        {
                            tmpvLen1 = (tmpvLen1 > 1024 ? 1024 : tmpvLen1);
                            tmpvReadBytes1 = new byte[tmpvLen1];
                            tmpvReadLen1 = printer.ReadDataS(ref tmpvReadBytes1, 0, tmpvLen1, true);
                            tmpvLen1 -= 1024;
                        }
                        if (tmpvReadLen1 > 0)
                        {
                            this.txtAdThreshold.Text = System.BitConverter.ToInt32(tmpvReadBytes1, 0).ToString();
                        }
                        this.txtSupport_AdThreshold.Text = "";
                    }
                    #endregion

                    // Runs after the model-specific reads, on the same open port. A message is
                    // shown only when it reports failure and supplies text.
                    tmpvOk = Action_DoGet_AdA(false, ref tmpvTipStr);

                    if (!tmpvOk && !string.IsNullOrEmpty(tmpvTipStr))
                    {
                        GlobalCmnVar.ShowDefMsg(tmpvTipStr);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, including port errors, is shown as a message box, and finally
                    // still restores the port and the cursor.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // The port is closed only when this handler opened it and it is still open.
                    if ((!tmpfIsOpenBritetoPort) && (printer.IsPortOpen))
                    {
                        printer.ClosePort();
                    }
                    this.Cursor = Cursors.Arrow;
                }
            }
            #endregion
        }

        //设置部分设置  [设置A]
        private void btnSetAdA_Click(object sender, EventArgs e)
        {
            // tmpvData, tmpvPara, tmpvIsDevReadSetKeyRes, tmpvDevReadedRes and
            // tmpvDevReadSetKeyRes are passed to Action_SetAdThreshold. tmpvDevReadSetKeyRes
            // starts at the fail state.
            string tmpvTipStr = "";
            string tmpvData = "";
            bool tmpvPara = true;
            bool tmpvIsDevReadSetKeyRes = false;
            bool tmpvDevReadedRes = false;
            int tmpvDevReadSetKeyRes = GlobalConstVar.CSKRState_Fail;
            bool tmpvIsDevReadDoActiveRes = false;
            bool tmpvOkOfTmp1 = false;
            int tmpvTryNum = 0;

            #region Check Data
            {
                // Validation runs before the port is opened, so invalid input never reaches the
                // printer and needs no cleanup.
                if (!this.CheckTheData_WhenClickBtnSetAdA(ref tmpvTipStr))
                {
                    if (!string.IsNullOrEmpty(tmpvTipStr))
                    {
                        GlobalCmnVar.ShowDefMsg(tmpvTipStr);
                    }
                    return;
                }
            }
            #endregion


            #region CommonCode
            {
                bool tmpfIsOpenBritetoPort = printer.IsPortOpen;
                try
                {
                    // The global cursor fields are set before SetCursorStart, and finally clears
                    // the flag after SetCursorStop, so the pair must stay in that order.
                    GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = true;
                    GlobalCmnVar.Cursor_OfTemp_OfOld_Value = Cursors.Arrow;
                    GlobalCmnVar.SetCursorStart(this);

                    // As in the get handler, the port is opened only if it was closed, and finally
                    // closes it only in that case.
                    if (!tmpfIsOpenBritetoPort)
                    {
                        printer.OpenPort();
                    }

                    // When paramZone is 0, models in FactoryUnlock_N31BT are unlocked before the
                    // threshold is written.
                    if (paramZone == 0)
                    {
                        // Sends the unlock action before any threshold bytes, for the models in
                        // FactoryUnlock_N31BT.
                        if (GlobalConst.FactoryUnlock_N31BT.Contains("," + printer.ModelName + ","))
                        {
                            P_GDS.DoActive(PrinterGDS.PARA_unlock_para);
                        }
                    }

                    #region CommonCode
                    {
                        string tmpModelNameTrim = "," + printer.ModelName + ",";

                        #region FormConfigurationPrinting_AD_POS80K
                        // For each matching model the threshold bytes are appended after a fixed
                        // command prefix and written in one call. The prefix used depends on the
                        // model list.
                        if (GlobalConst.FormConfigurationPrinting_AD_POS80K.Contains(tmpModelNameTrim))
                        {
                            // Only plain digits are accepted, so signs, spaces and decimals all
                            // lead to the error message. A digit string beyond the int range makes
                            // Convert.ToInt32 throw, and the outer catch then shows that
                            // exception.
                            Regex tmpRegex = new Regex(@"^\d+$");
                            if (tmpRegex.IsMatch(this.txtAdThreshold.Text))
                            {
                                int tmpvADValue = System.Convert.ToInt32(this.txtAdThreshold.Text);
                                //设置Ad阈值
                                byte[] tmpvAryByte1 = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x73, 0x65, 0x74, 0x6B, 0x65, 0x79, 0x0D, 0x0A, 0x01, 0xE5, 0x00, 0x04 };
                                // The combined buffer is the prefix followed by the bytes from
                                // intToByte, so its length is the sum of the two lengths.
                                byte[] tmpvADValueByte = intToByte(tmpvADValue);
                                byte[] tmpvAryByte2 = new byte[tmpvAryByte1.Length + tmpvADValueByte.Length];

                                tmpvAryByte1.CopyTo(tmpvAryByte2, 0);
                                tmpvADValueByte.CopyTo(tmpvAryByte2, tmpvAryByte1.Length);
                                printer.WriteData(tmpvAryByte2, tmpvAryByte2.Length);
                            }
                            else
                            {
                                // A return inside try still runs finally, so the port and the
                                // cursor are restored on this path too.
                                MessageBox.Show("请输入正确Ad阈值参数");
                                return;
                            }
                        }
                        #endregion

                        #region FormConfigurationPrinting_AD_TP80BL
                        if (GlobalConst.FormConfigurationPrinting_AD_TP80BL.Contains(tmpModelNameTrim))
                        {
                            Regex tmpRegex = new Regex(@"^\d+$");
                            if (tmpRegex.IsMatch(this.txtAdThreshold.Text))
                            {
                                int tmpvADValue = System.Convert.ToInt32(this.txtAdThreshold.Text);
                                //设置Ad阈值
                                byte[] tmpvAryByte1 = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x73, 0x65, 0x74, 0x6B, 0x65, 0x79, 0x0D, 0x0A, 0x01, 0xE2, 0x00, 0x04 };
                                byte[] tmpvADValueByte = intToByte(tmpvADValue);
                                byte[] tmpvAryByte2 = new byte[tmpvAryByte1.Length + tmpvADValueByte.Length];

                                tmpvAryByte1.CopyTo(tmpvAryByte2, 0);
                                tmpvADValueByte.CopyTo(tmpvAryByte2, tmpvAryByte1.Length);
                                printer.WriteData(tmpvAryByte2, tmpvAryByte2.Length);
                            }
                            else
                            {
                                MessageBox.Show("请输入正确Ad阈值参数");
                                return;
                            }
                        }
                        #endregion

                        #region FormConfigurationPrinting_AD_TP806L
                        // This model list is matched with Contains on the raw name. Its three-byte
                        // prefix is followed by bytes from Int2Byte, not from intToByte.
                        if (GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + printer.ModelName + ","))
                        {
                            Regex tmpRegex = new Regex(@"^\d+$");
                            if (tmpRegex.IsMatch(this.txtAdThreshold.Text))
                            {
                                int tmpvADValue = System.Convert.ToInt32(this.txtAdThreshold.Text);
                                //设置Ad阈值
                                byte[] tmpvAryByte1 = { 0x1D, 0x49, 0x4C };
                                byte[] tmpvADValueByte = Int2Byte(tmpvADValue);
                                byte[] tmpvAryByte2 = new byte[tmpvAryByte1.Length + tmpvADValueByte.Length];

                                tmpvAryByte1.CopyTo(tmpvAryByte2, 0);
                                tmpvADValueByte.CopyTo(tmpvAryByte2, tmpvAryByte1.Length);
                                printer.WriteData(tmpvAryByte2, tmpvAryByte2.Length);
                            }
                            else
                            {
                                MessageBox.Show("请输入正确Ad阈值参数");
                                return;
                            }
                        }
                        #endregion
                    }
                    #endregion


                    // Enables reading the key-set reply for models in this list. The flag can also
                    // be switched on by the presence of a file under GBasePath.
                    if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + printer.ModelName + ","))
                    {
                        tmpvIsDevReadSetKeyRes = true;
                    }
                    if (!tmpvIsDevReadSetKeyRes)
                    {
                        if (File.Exists(GlobalUtilityVar.GBasePath + "temp_IsDevReadSetKeyRes_20200325_095101.txt"))
                        {
                            tmpvIsDevReadSetKeyRes = true;
                        }
                    }


                    // Enables reading the reply to the save action, for the models in this list.
                    if (GlobalConst.FTN_DevReadDoActiveRes.Contains("," + printer.ModelName + ","))
                    {
                        tmpvIsDevReadDoActiveRes = true;
                    }


                    // Called for every model after the model-specific writes, with the flags
                    // worked out above.
                    this.Action_SetAdThreshold(ref tmpvData, tmpvIsDevReadSetKeyRes, ref tmpvDevReadedRes, tmpvPara, ref tmpvDevReadSetKeyRes);
                    // Listed models save the parameter zone only when Is_DOSaveParamZone is set.
                    // Unlisted models always send the save action.
                    if (GlobalConst.FTN_DoSaveParamZone.Contains("," + printer.ModelName + ","))
                    {
                        if (GlobalDevBriteto.Is_DOSaveParamZone)
                        {
                            // Waits, then clears leftover input, so that the reply read after the
                            // save action is not mixed with earlier data.
                            Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead02);
                            GlobalDalnerixVar.ClearReadBuffer(printer);

                            P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                            if (tmpvIsDevReadDoActiveRes)
                            {
                                // A failure while reading the save reply is swallowed, and
                                // tmpvOkOfTmp1 is not checked afterwards, so it never stops the
                                // success message.
                                try
                                {
                                    tmpvOkOfTmp1 = P_GDS.DevReadDoActiveRes_DoSaveParamZone(ref tmpvTryNum);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    else
                    {
                        P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                    }

                    // After a short pause, ReadOldData reads out whatever the printer sent back,
                    // before the reset command.
                    Thread.Sleep(100);
                    printer.ReadOldData();


                    // A reset is sent unless the model is in the no-restart list or the OEM
                    // setting equals 1. Either condition alone suppresses it.
                    if (!GlobalConst.FTN_N_IsSendRestartWhenSetPara.Contains("," + printer.ModelName + ",")
                        && (GlobalCmnDalnerixVar.OemTC.Dev_IsNotSendRestartWhenSetPara != 1))
                    {
                        P_GDS.DoActive(PrinterGDS.DO_reset_printer);
                    }


                    // The success text depends on the model. Type 1 is checked first, then type 2,
                    // and every other model gets the text that mentions a restart.
                    if (GlobalConst.FTN_SetOkTip_Type1.Contains("," + printer.ModelName + ","))
                    {
                        MessageBox.Show(PrinterConfigure.ResourceMine.SavingSettingOK);
                    }
                    else if (GlobalConst.FTN_SetOkTip_Type2.Contains("," + printer.ModelName + ","))
                    {
                        MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
                    }
                    else
                    {
                        MessageBox.Show(PrinterConfigure.ResourceMine.SetOKRestaring);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // Closing the port is wrapped so that an error there cannot skip restoring the
                    // cursor.
                    try
                    {
                        if ((!tmpfIsOpenBritetoPort) && (printer.IsPortOpen))
                        {
                            printer.ClosePort();
                        }
                    }
                    catch
                    {
                    }
                    GlobalCmnVar.SetCursorStop(this);
                    GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = false;
                }
            }
            #endregion
        }

        /// <summary>
        /// 设置tmp1
        /// </summary>
        /// <param name="tmpfTssTip"></param>
        void SetTip1(string tmpfTssTip)
        {
            // Refresh makes the status strip repaint right away, so the tip becomes visible even
            // while the UI thread is busy with port work.
            toolStripStatusLabelA.Text = tmpfTssTip;
            statusStripA.Refresh();
        }

        /// <summary>
        /// Disposes the components container when called from Dispose(true), then passes the call
        /// on to the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
