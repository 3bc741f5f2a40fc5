/*
 * Handles the Set button of the settings form. It validates the form, opens the printer port if
 * needed, and writes each supported setting to the printer, mostly one key at a time through
 * commandKey.SetVal, while a few model groups get raw byte commands through printer.WriteData.
 * Which keys are written depends on whether the printer's model name is found in model lists from
 * GlobalConst and related helpers. After an optional per-key read-back, the parameter zone is
 * saved through P_GDS.DoActive and some models are reset. Status and error text go into one
 * summary box, and the finally block closes the port and restores the cursor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Text.RegularExpressions;

using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer.Settings
{
    public partial class FormSetting_TP80BE : Form
    {
        /// <summary>
        /// Most key writes sit in their own empty try/catch, so a parse or device error on one key
        /// skips only that key and the rest continue. Blocks without their own try, such as the
        /// second and third buzzer layouts and the second output-buzzer layout, send any exception
        /// to the outer catch, which skips every later write and the parameter-zone save.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            // text first receives the validation message from CheckTheData, is reused for the
            // handshaking value string, and finally holds the status or error text.
            string text = "";
            // num is the success flag from ItemIndex2ItemValue in the handshaking lookup; only the
            // value 1 lets that key be written.
            int num = 0;
            string adThresholdTip = "";
            // Four-byte value buffers: array serves the first two buzzer layouts, array2 and
            // array4 the output-buzzer key, and array3 the third buzzer layout. Bytes a block does
            // not set stay 0 from allocation.
            byte[] array = new byte[4];
            byte[] array2 = new byte[4];
            byte[] array3 = new byte[4];
            byte[] array4 = new byte[4];
            short beepingTime = 0;
            // wLogIsY stays true throughout and is passed to every DevReadSetKeyRes call.
            bool wLogIsY = true;
            bool isDevReadSetKeyRes = false;
            bool readDidRetIsOk = false;
            // setKeyState starts as the failure state and changes only through the ref argument of
            // the read-back calls.
            int setKeyState = GlobalConstVar.CSKRState_Fail;
            bool isDevReadDoActiveRes = false;
            bool flag4 = false;
            int num5 = 0;
            // showSummary and summaryText gather text across the try, catch and finally blocks so
            // that one message box can be shown at the end.
            bool showSummary = false;
            string summaryText = "";
            // num6 is the success flag from DictCaption2Value, shared by the paper-mode and
            // buzzer-type lookups; 1 means the caption was found.
            int num6 = 0;
            string paperModeValue = "";
            // The area is read before validation and is used only for the paper-mode key.
            byte area = (byte)this.Action_GetArea();
            // Clears the status tip so that a message from an earlier click does not stay visible.
            this.SetTip1("");
            // Validation runs before the port is touched, so on failure nothing is sent. An empty
            // message makes the return silent.
            if (!this.CheckTheData(ref text))
            {
                if (!string.IsNullOrEmpty(text))
                {
                    GlobalCmnVar.ShowDefMsg(text);
                }
                return;
            }
            // The port state is recorded so that the port is opened only when it is not already
            // open. The finally block closes it whenever it is open at the end, whatever this
            // value was.
            bool isPortOpen = this.printer.IsPortOpen;
            try
            {
                // These cursor settings are undone in the finally block by SetCursorStop and by
                // clearing Cursor_OfTemp_OfOld_UseIsY, so every exit from the try resets them,
                // including the early returns.
                GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = true;
                GlobalCmnVar.Cursor_OfTemp_OfOld_Value = Cursors.Arrow;
                GlobalCmnVar.SetCursorStart(this);
                if (!isPortOpen)
                {
                    this.printer.OpenPort();
                }
                
                // The model name is wrapped in commas so that it matches only a whole entry of a
                // comma-separated list; for example A1 does not match inside ",A12,". Every model
                // check below uses the same pattern.
                if (GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + printer.ModelName + ",")) 
                {
                    
                    // ^\d+$ accepts only a non-empty run of digits, so signs, spaces and an empty
                    // box are rejected. A digit string too large for int still throws in
                    // Convert.ToInt32 and ends in the outer catch.
                    Regex myRegExr = new Regex(@"^\d+$");

                    if (myRegExr.IsMatch(txtAdThreshold.Text))
                    {
                        int adThreshold = Convert.ToInt32(txtAdThreshold.Text);
                   
              
                        // A fixed three-byte prefix is followed by the threshold bytes from
                        // Int2Byte and sent raw through WriteData, so this value bypasses
                        // commandKey and gets no read-back.
                        byte[] bytes = new byte[] { 29, 73, 76 };
                        byte[] bytesSelAdCommand = Int2Byte(adThreshold);
                        byte[] bytesToBeSend = new byte[bytes.Length + bytesSelAdCommand.Length];
                        bytes.CopyTo(bytesToBeSend, 0);
                        bytesSelAdCommand.CopyTo(bytesToBeSend, bytes.Length);
                        printer.WriteData(bytesToBeSend, bytesToBeSend.Length);
                        // For this model group the parameter zone is saved right after the
                        // threshold write and before any key below is written; the general save
                        // near the end still runs as well.
                        P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                    }
                    else
                    {
                        // An invalid threshold stops the whole handler before any key is written.
                        // The finally block still closes the port and restores the cursor, and no
                        // summary is shown.
                        System.Windows.Forms.MessageBox.Show(@"请输入正确Ad阈值参数");
                        return;
                    }             
                }
                
                // When read-back is on, every SetVal below is followed by DevReadSetKeyRes for the
                // same key.
                if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + this.printer.ModelName + ","))
                {
                    isDevReadSetKeyRes = true;
                }
                // A marker file under GlobalUtilityVar.GBasePath turns read-back on for any model,
                // including models absent from FTN_DevReadSetKeyRes.
                if ( !isDevReadSetKeyRes && File.Exists(GlobalUtilityVar.GBasePath + "temp_IsDevReadSetKeyRes_20200325_095101.txt") )
                {
                    isDevReadSetKeyRes = true;
                }
                // isDevReadDoActiveRes controls only the read-back after the final parameter-zone
                // save, not the per-key read-backs.
                if (GlobalConst.FTN_DevReadDoActiveRes.Contains("," + this.printer.ModelName + ","))
                {
                    isDevReadDoActiveRes = true;
                }
                // Models in isNMAX80N skip the language and text keys: Arabic print mode,
                // Vietnamese, Chinese mode with its encoding, international character set and auto
                // line feed.
                if (!GlobalConst.isNMAX80N.Contains("," + printer.ModelName + ","))
                {
                    try
                    {
                        // The combo box index is sent directly as the key value, so the list order
                        // must follow the printer's value order; index 2 sends 2.
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_arabic_print_mode, (byte)this.comboBox2.SelectedIndex);
                        if (isDevReadSetKeyRes)
                        {
                            // readDidRetIsOk and setKeyState are overwritten by every read-back, so after
                            // the method only the last key's result remains.
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, wLogIsY, ref setKeyState);
                        }
                    }
                    catch
                    {
                    }
                }
                if (!GlobalConst.isNMAX80N.Contains("," + printer.ModelName + ","))
                {
                    try
                    {
                        // As with the Arabic mode, the Vietnamese list index is the value written.
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_vietnamese, (byte)this.comboBox11.SelectedIndex);
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_vietnamese, wLogIsY, ref setKeyState);
                        }
                    }
                    catch
                    {
                    }
                }
              
                try
                {
                    // The density combo text is parsed as a byte, so a non-numeric or out-of-range
                    // entry throws and only the density key is skipped.
                    this.commandKey.SetVal(this.paramZone, Command_Key.PARA_print_density, byte.Parse(this.comboBox1.Text));
                    if (isDevReadSetKeyRes)
                    {
                        readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_print_density, wLogIsY, ref setKeyState);
                    }
                }
                catch
                {
                }
                if (!GlobalConst.isNMAX80N.Contains("," + printer.ModelName + ","))
                {
                    // Index 0 turns Chinese mode on with the value 1. Any other index writes 0 and
                    // leaves the encoding key untouched.
                    if (this.comboBox3.SelectedIndex == 0)
                    {
                        try
                        {
                            this.commandKey.SetVal(this.paramZone, Command_Key.PARA_chinese_mode, (byte)1);
                            if (isDevReadSetKeyRes)
                            {
                                readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_chinese_mode, wLogIsY, ref setKeyState);
                            }
                        }
                        catch
                        {
                        }
                        // Index 0 of the encoding list means no encoding key is written; higher
                        // indexes are shifted down by one, so index 3 sends 2.
                        if (this.comboBox12.SelectedIndex > 0)
                        {
                            try
                            {
                                this.commandKey.SetVal(this.paramZone, Command_Key.PARA_select_encode, (byte)this.comboBox12.SelectedIndex - 1);
                                if (isDevReadSetKeyRes)
                                {
                                    readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_select_encode, wLogIsY, ref setKeyState);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            this.commandKey.SetVal(this.paramZone, Command_Key.PARA_chinese_mode, (byte)0);
                            if (isDevReadSetKeyRes)
                            {
                                readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_chinese_mode, wLogIsY, ref setKeyState);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                
                try
                {
                    // The three characters starting at position 5 of the paper-width caption are
                    // parsed as a short. A caption shorter than eight characters, or one without
                    // digits there, throws, and the width key is skipped.
                    this.commandKey.SetVal(this.paramZone, Command_Key.PARA_print_width, short.Parse(this.cmbPaperWidth.Text.Substring(5, 3)));
                    if (isDevReadSetKeyRes)
                    {
                        readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_print_width, wLogIsY, ref setKeyState);
                    }
                }
                catch
                {
                }
                // The M_ToSet_* flags gate the optional keys. When a flag is false that key is not
                // sent at all.
                if (M_ToSet_PaperMode)
                {
                    string paperModeText = this.cmbPaperMode.Text;
                    // For isNHCUBE models a caption containing "Continous paper" is replaced with
                    // a fixed caption before the M_DictPaperMode lookup.
                    if ((GlobalConst.isNHCUBE.Contains("," + printer.ModelName + ",")) && ((paperModeText.Contains("Continous paper"))))
                    {
                        paperModeText = "Papel continuo";
                    }
                    // DictCaption2Value turns the caption into its stored value text. Only when
                    // num6 comes back as 1 is that text parsed as a byte and written.
                    paperModeValue = GlobalCmnDalnerixVar.DictCaption2Value(paperModeText, this.M_DictPaperMode, ref num6);
                    if (num6 == 1)
                    {
                        try
                        {
                            // Paper mode is written with the area from Action_GetArea, not paramZone
                            // like the other keys.
                            this.commandKey.SetVal(area, Command_Key.PARA_paper_mode, byte.Parse(paperModeValue));
                            if (isDevReadSetKeyRes)
                            {
                                readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_paper_mode, wLogIsY, ref setKeyState);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                if (this.M_ToSet_ComBaudRate)
                {
                    try
                    {
                        // The baud rate is parsed from the combo text as an int; non-numeric text
                        // skips only this key.
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_uart_baudrate, int.Parse(this.cmbBaudRate.Text));
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_uart_baudrate, wLogIsY, ref setKeyState);
                        }
                    }
                    catch
                    {
                    }
                }
                // Models in FTN_USBSet_Type1 skip data bits, stop bits and parity here, and also
                // skip the USB interface key further down; flow control is still written for them.
                if (!GlobalConst.FTN_USBSet_Type1.Contains(","+printer.ModelName+","))
                {
                    if (this.M_ToSet_ComDataBit)
                    {
                        try
                        {
                            // The data length is taken from the combo text and must parse as a
                            // byte.
                            this.commandKey.SetVal(this.paramZone, Command_Key.PARA_uart_databits, byte.Parse(this.cmbDataLength.Text));
                            if (isDevReadSetKeyRes)
                            {
                                readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_uart_databits, wLogIsY, ref setKeyState);
                            }
                        }
                        catch
                        {
                        }
                    }
                    if (this.M_ToSet_ComStopBit)
                    {
                        try
                        {
                            // Stop bits and parity below are sent as the raw list index.
                            this.commandKey.SetVal(this.paramZone, Command_Key.PARA_uart_stopbits, (byte)this.comboBox6.SelectedIndex);
                            if (isDevReadSetKeyRes)
                            {
                                readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_uart_stopbits, wLogIsY, ref setKeyState);
                            }
                        }
                        catch
                        {
                        }
                    }
                    if (this.M_ToSet_ComParityCheck)
                    {
                        try
                        {
                            this.commandKey.SetVal(this.paramZone, Command_Key.PARA_uart_parity, (byte)this.cmbParitySelecttion.SelectedIndex);
                            if (isDevReadSetKeyRes)
                            {
                                readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_uart_parity, wLogIsY, ref setKeyState);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                if (this.M_ToSet_ComFlowControl)
                {
                    // The handshaking index is translated through the paired
                    // Handshaking_ItemIndexs and Handshaking_Values tables rather than sent
                    // directly, so a list position can stand for a different printer value.
                    text = GlobalDalnerixVar.ItemIndex2ItemValue(this.cmbHandshaking.SelectedIndex, GlobalDalnerixVar.Handshaking_Values, GlobalDalnerixVar.Handshaking_ItemIndexs, ref num);
                    if (num == 1)
                    {
                        try
                        {
                            this.commandKey.SetVal(this.paramZone, Command_Key.PARA_uart_flow_mode, (byte)Convert.ToInt32(text));
                            if (isDevReadSetKeyRes)
                            {
                                readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_uart_flow_mode, wLogIsY, ref setKeyState);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                // CodePageKey_322 models store the code page under the second code-page key and
                // all others use the first. In both cases GetCodeTableIndex turns the selected
                // caption into an index string that must parse as a byte.
                if (GlobalConst.CodePageKey_322.Contains("," + printer.ModelName + ","))
                {
                    try
                    {
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_character_code_page_2, byte.Parse(this.printer.GetCodeTableIndex(this.cmbCodepage.Text, "")));
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_character_code_page_2, wLogIsY, ref setKeyState);
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_character_code_page, byte.Parse(this.printer.GetCodeTableIndex(this.cmbCodepage.Text, "")));
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_character_code_page, wLogIsY, ref setKeyState);
                        }
                    }
                    catch
                    {
                    }
                }
                
                if (!GlobalConst.isNMAX80N.Contains("," + printer.ModelName + ","))
                {
                    try
                    {
                        // The international character set goes out as the list index, like the
                        // other text keys gated by isNMAX80N.
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_international_character, (byte)this.cmbInternatCharSet.SelectedIndex);
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_international_character, wLogIsY, ref setKeyState);
                        }
                    }
                    catch
                    {
                    }
                }
                
                try
                {
                    // Cutter enable is sent as 1 or 0. The same checkbox decides further down
                    // whether the power-on and cover actions are written.
                    this.commandKey.SetVal(this.paramZone, Command_Key.PARA_cut_enable, this.checkBox1.Checked ? 1 : 0);
                    if (isDevReadSetKeyRes)
                    {
                        readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_cut_enable, wLogIsY, ref setKeyState);
                    }
                }
                catch
                {
                }
                
                // Only models matched against CutterButtonSetting get the cut-mode key.
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.CutterButtonSetting))
                {
                    // radioButton17 sends 0 and radioButton18 sends 1; with neither checked 0 is
                    // sent.
                    byte val = 0;
                    if (this.radioButton17.Checked)
                    {
                        val = 0;
                    }
                    else if (this.radioButton18.Checked)
                    {
                        val = 1;
                    }
                    try
                    {
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_cut_mode, val);
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_cut_mode, wLogIsY, ref setKeyState);
                        }
                    }
                    catch
                    {
                    }
                }
                // data carries the power-on action value first and the after-cover action value
                // second.
                byte data;
                // The cutter follow-up keys are written only when cutting is enabled and the model
                // is not in NotNeedCutter_CoverIn; with cutting disabled none of them is sent.
                if (checkBox1.Checked && !GlobalConst.NotNeedCutter_CoverIn.Contains("," + printer.ModelName + ","))
                {
                    // isNewCutterMode chooses between one-byte action codes for two keys and the
                    // older pair of on/off keys.
                    if (isNewCutterMode)
                    {
                        // radioButton3 or no choice gives 0, radioButton15 gives 1, radioButton22
                        // gives 2, radioButton11 to radioButton14 give 4 to 7, radioButton23 gives
                        // 8 and radioButton24 gives 11; for example radioButton13 sends 6. The
                        // radioButton3 check is a separate if, so a later match in the chain
                        // overrides it.
                        data = 0;
                        if (this.radioButton3.Checked)
                        {
                            data = 0;
                        }
                        if (this.radioButton15.Checked)
                        {
                            data = 1;
                        }
                        else if (this.radioButton11.Checked)
                        {
                            data = 4;
                        }
                        else if (this.radioButton12.Checked)
                        {
                            data = 5;
                        }
                        else if (this.radioButton13.Checked)
                        {
                            data = 6;
                        }
                        else if (this.radioButton14.Checked)
                        {
                            data = 7;
                        }
                        else if (this.radioButton22.Checked)
                        {
                            data = 2;
                        }
                        else if (this.radioButton23.Checked)
                        {
                            data = 8;
                        }
                        else if (this.radioButton24.Checked)
                        {
                            data = 11;
                        }

                        try
                        {
                            this.commandKey.SetVal(this.paramZone, Command_Key.PARA_power_on_action, data);
                            if (isDevReadSetKeyRes)
                            {
                                readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_power_on_action, wLogIsY, ref setKeyState);
                            }
                        }
                        catch
                        {
                        }
                        // The after-cover action uses the same code table with its own buttons:
                        // radioButton2 or none gives 0, radioButton16 gives 1, radioButton19 gives
                        // 2, radioButton7 to radioButton10 give 4 to 7, radioButton20 gives 8 and
                        // radioButton21 gives 11.
                        if (!GlobalConst.NotNeedCutter_CoverIn.Contains("," + printer.ModelName + ","))
                        {
                            data = 0;
                            if (this.radioButton2.Checked)
                            {
                                data = 0;
                            }
                            if (this.radioButton16.Checked)
                            {
                                data = 1;
                            }
                            else if (this.radioButton7.Checked)
                            {
                                data = 4;
                            }
                            else if (this.radioButton8.Checked)
                            {
                                data = 5;
                            }
                            else if (this.radioButton9.Checked)
                            {
                                data = 6;
                            }
                            else if (this.radioButton10.Checked)
                            {
                                data = 7;
                            }
                            else if (this.radioButton19.Checked)
                            {
                                data = 2;
                            }
                            else if (this.radioButton20.Checked)
                            {
                                data = 8;
                            }
                            else if (this.radioButton21.Checked)
                            {
                                data = 11;
                            }
                                
                            
                            try
                            {
                                this.commandKey.SetVal(this.paramZone, Command_Key.PARA_act_after_cover_in, data);
                                if (isDevReadSetKeyRes)
                                {
                                    readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_act_after_cover_in, wLogIsY, ref setKeyState);
                                }
                            }
                            catch
                            {
                            }           
                        }
                    }
                    else
                    {
                        try
                        {
                            // Both older keys share one try, so if the cover-cut write throws, the
                            // power-on cut key is not written either.
                            this.commandKey.SetVal(this.paramZone, Command_Key.PARA_cover_cut, radioButton1.Checked ? 1 : 0);
                            if (isDevReadSetKeyRes)
                            {
                                readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_cover_cut, wLogIsY, ref setKeyState);
                            }
                            this.commandKey.SetVal(this.paramZone, Command_Key.PARA_poweron_cut, radioButton4.Checked ? 1 : 0);
                            if (isDevReadSetKeyRes)
                            {
                                readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_poweron_cut, wLogIsY, ref setKeyState);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                if (!GlobalConst.isNMAX80N.Contains("," + printer.ModelName + ","))
                {
                    try
                    {
                        // Auto line feed is the raw list index.
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_auto_line_feed, (byte)this.comboBox7.SelectedIndex);
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_auto_line_feed, wLogIsY, ref setKeyState);
                        }
                    }
                    catch
                    {
                    }
                } 
                // The first buzzer layout is written for every model not in this list. The next
                // two layouts write the same cut-buzzer key, so a model matched by several lists
                // has that key written more than once, in this order.
                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN))
                {
                    try
                    {
                        // All four values must parse as bytes (0 to 255). One bad field throws and
                        // skips the whole buzzer key, including the on/off isDevReadSetKeyRes.
                        array[0] = (byte)(this.chkBuzzerInBuzzerState.Checked ? 1 : 0);
                        array[1] = byte.Parse(this.txtBuzzerInBuzzerBeepTimes.Text);
                        array[2] = byte.Parse(this.txtBuzzerInBuzzerBeepingTime.Text);
                        array[3] = byte.Parse(this.txtBuzzerInBuzzerTimeForStopBeeping.Text);
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_cut_buzzer_enable, array);
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_cut_buzzer_enable, wLogIsY, ref setKeyState);
                        }
                    }
                    catch
                    {
                    }
                }
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerB_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY))
                {
                    // A fresh array keeps bytes from the first layout out of this one.
                    array = new byte[4];

                    int tmpTypeTester = 0;
                    short tmpTimeTester = 1;

                    array[0] = (byte)(this.BuzzerB_chkBuzzerBuzzerState_checkBox2.Checked ? 1 : 0);

                    string capBuzzer = this.BuzzerB_cmbBuzzerType.Text;
                    // The buzzer type caption is looked up in M_DictBuzzerType, and a failed
                    // lookup gives type 0. The value passes through int and back through
                    // byte.Parse, so anything above 255 throws.
                    string valBuzzer = GlobalCmnDalnerixVar.DictCaption2Value(this.BuzzerB_cmbBuzzerType.Text, M_DictBuzzerType, ref num6);
                    if (num6 == 1)
                    {
                        tmpTypeTester = int.Parse(valBuzzer);
                    }
                    else
                    {
                        tmpTypeTester = 0;
                    }

                    array[1] = byte.Parse(tmpTypeTester.ToString());

                    // The beeping time goes little-endian into the last two bytes: 300 (0x012C)
                    // puts 0x2C in array[2] and 0x01 in array[3]. This block has no try, so a bad
                    // number aborts the rest of the handler through the outer catch.
                    tmpTimeTester = short.Parse(this.BuzzerB_txtBeepingTime.Text);
                    array[2] = (byte)(tmpTimeTester & 0x00FF);
                    array[3] = (byte)((tmpTimeTester & 0xFF00) >> 8);

                    this.commandKey.SetVal(this.paramZone, Command_Key.PARA_cut_buzzer_enable, array);
                    if (isDevReadSetKeyRes)
                    {
                        readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_cut_buzzer_enable, wLogIsY, ref setKeyState);
                    }
                }
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY))
                {
                    // array3 is first passed by reference to Act_ShowToDevData_01, and indexes 1
                    // to 3 are then replaced from the three text boxes. There is no try here, so a
                    // bad entry ends in the outer catch.
                    this.Act_ShowToDevData_01(ref array3);
                    array3[1] = byte.Parse(this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text);
                    array3[2] = byte.Parse(this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text);
                    array3[3] = byte.Parse(this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text);
                    this.commandKey.SetVal(this.paramZone, Command_Key.PARA_cut_buzzer_enable, array3);
                    if (isDevReadSetKeyRes)
                    {
                        readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_cut_buzzer_enable, wLogIsY, ref setKeyState);
                    }
                }
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY))
                {
                    try
                    {
                        // Only the first two bytes are set; array2[2] and array2[3] stay 0 from
                        // allocation.
                        array2[0] = (byte)(this.chkBuzzerOutBuzzerState.Checked ? 1 : 0);
                        array2[1] = byte.Parse(this.txtBuzzerOutBuzzerBeepTimes.Text);
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_BuzzerOutBuzzerState, array2);
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_BuzzerOutBuzzerState, wLogIsY, ref setKeyState);
                        }
                    }
                    catch
                    {
                    }
                }
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerC_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY))
                {
                    // In this layout the output-buzzer key carries 0 in its first two bytes and
                    // the beeping time little-endian in the last two; for example 500 gives 0xF4
                    // then 0x01.
                    array4[0] = 0;
                    array4[1] = 0;

                    beepingTime = 0;

                    // There is no try here, so a non-numeric or out-of-range time goes to the
                    // outer catch and skips all later keys and the save.
                    beepingTime = short.Parse(this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text);
                    array4[2] = (byte)(beepingTime & 0x00FF);
                    array4[3] = (byte)((beepingTime & 0xFF00) >> 8);

                    this.commandKey.SetVal(this.paramZone, Command_Key.PARA_BuzzerOutBuzzerState, array4);
                    if (isDevReadSetKeyRes)
                    {
                        readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_BuzzerOutBuzzerState, wLogIsY, ref setKeyState);
                    }
                }

                try
                {
                    // DPI is the raw list index.
                    this.commandKey.SetVal(this.paramZone, Command_Key.PARA_dpi, (byte)this.comboBox9.SelectedIndex);
                    if (isDevReadSetKeyRes)
                    {
                        readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_dpi, wLogIsY, ref setKeyState);
                    }
                }
                catch
                {
                }
                if (!GlobalConst.FTN_USBSet_Type1.Contains("," + printer.ModelName + ","))
                {
                    // SelectedIndex -1 means nothing is selected, and the USB interface key is
                    // then skipped.
                    if (comboBox10.SelectedIndex != -1)
                    {
                        try
                        {
                            // For VirtualPort_TP80K models, index 2 is sent as 5 while 0 and 1
                            // pass through unchanged; other models send the index as it is.
                            if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.VirtualPort_TP80K))
                            {
                                this.commandKey.SetVal(this.paramZone, Command_Key.PARA_usb_interface_select, (byte)(comboBox10.SelectedIndex == 2 ? 5 : comboBox10.SelectedIndex)); //选择虚拟串口需设定为5
                            }
                            else
                            {
                                this.commandKey.SetVal(this.paramZone, Command_Key.PARA_usb_interface_select, (byte)comboBox10.SelectedIndex);
                            }
                            if (isDevReadSetKeyRes)
                            {
                                readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_usb_interface_select, wLogIsY, ref setKeyState);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN))
                {
                    try
                    {
                        // The buzzer switch is sent as 1 or 0. A model also in VirtualBuzzerTP900i
                        // gets this key written again further down.
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_buzzer_enable, (byte)(chkBuzzerState.Checked ? 1 : 0));
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_buzzer_enable, wLogIsY, ref setKeyState);
                        }

                    }
                    catch
                    {
                    }
                }
                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN)
                        && !GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.BuzzerVolumeIsN)
                   )
                {
                    try
                    {
                        // The volume is the index plus one, so the first entry sends 1 and the
                        // fourth sends 4.
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_buzzer_volum, (byte)(this.cmbBuzzerSoundVolume.SelectedIndex + 1));
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_buzzer_volum, wLogIsY, ref setKeyState);

                        }

                    }
                    catch
                    {
                    }
                }

                // The threshold helper shares the read-back isDevReadSetKeyRes and result variables, so it also
                // overwrites readDidRetIsOk and setKeyState.
                Action_SetAdThreshold(ref adThresholdTip, isDevReadSetKeyRes, ref readDidRetIsOk, wLogIsY, ref setKeyState);
                // Only models matched against Param_HaveSetEps get this flag, taken as the raw
                // list index.
                if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.Param_HaveSetEps))
                {
                    try
                    {
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_epson_opos_flag, (byte)cbxSetEps.SelectedIndex);
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_epson_opos_flag, wLogIsY, ref setKeyState);
                        }
                    }
                    catch
                    {
                    }
                }
                //解码配置


                if (GlobalConst.FormConfigurationPrinting_TP80BE.Contains("," + printer.ModelName + ","))
                {
                    // These two commands go through WriteData, not SetVal, so they get no
                    // read-back; index 0 and index 1 each send their own fixed byte sequence.
                    int index = comboBox4.SelectedIndex;
                    if (index == 0)
                    {
                        byte[] data_1 = new byte[] { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x73, 0x65, 0x74, 0x76, 0x61, 0x6C, 0x20, 0x22, 0x64, 0x65, 0x63, 0x6F, 0x64,
                                                      0x65, 0x22, 0x20, 0x22, 0x65, 0x6E, 0x61, 0x62, 0x6C, 0x65, 0x22, 0x0D, 0x0A };
                        printer.WriteData(data_1, data_1.Length);
                    }
                    else if (index == 1)
                    {
                        byte[] data_2 = new byte[] { 0x1B, 0x1C, 0x26,0x20,0x56,0x31,0x20,0x73,0x65,0x74,0x76,0x61,0x6C,0x20,0x22,
                                                      0x64,0x65,0x63,0x6F,0x64,0x65,0x22,0x20,0x22,0x64,0x69,0x73,0x61,0x62,0x6C,0x65,0x22,0x0D,0x0A };
                        printer.WriteData(data_2, data_2.Length);
                    }
                    else
                    {
                        // With no decode choice selected, the handler shows a message and returns.
                        // Keys already written stay sent, but the parameter-zone save and the
                        // reset below are skipped and no summary appears.
                        System.Windows.Forms.MessageBox.Show(GlobalLangVar.SLang_All_00230526_01);
                        return;
                    }


                }

                if (GlobalConst.NetMode_TP80NPS.Contains("," + printer.ModelName + ","))
                {
                    try
                    {
                        // The network switch, Wi-Fi light, QR code size, detection, character
                        // library and feed-button keys below are each gated by their own model
                        // list and send the raw list index.
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_NetSwitch, (byte)comboBox5.SelectedIndex);
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_NetSwitch, wLogIsY, ref setKeyState);
                        }
                    }
                    catch
                    {
                    }
                }

                if (GlobalConst.WiFi_Flashing_Light.Contains("," + printer.ModelName + ","))
                {
                    try
                    {
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_WiFi_Flashing_Light, (byte)comboBox13.SelectedIndex);
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_WiFi_Flashing_Light, wLogIsY, ref setKeyState);
                        }
                    }
                    catch
                    {
                    }
                }
                if (GlobalConst.QrcodeSizeSetting.Contains("," + printer.ModelName + ","))
                {
                    try
                    {
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_QRCode_Size, (byte)comboBox15.SelectedIndex);
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_QRCode_Size, wLogIsY, ref setKeyState);
                        }
                    }
                    catch
                    {
                    }
                }
                if (GlobalConst.DetectionTP900i.Contains("," + printer.ModelName + ","))
                {
                    try
                    {
                        // Both detection keys share one try, so a failure on the first also skips
                        // the second.
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_take_paper_detect_enable, (byte)comboBox16.SelectedIndex);
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_take_paper_detect_enable, wLogIsY, ref setKeyState);
                        }
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_Paper_Retrieval_Detection, (byte)comboBox17.SelectedIndex);
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_Paper_Retrieval_Detection, wLogIsY, ref setKeyState);
                        }
                    }
                    catch
                    {
                    }
                }
                if (GlobalConst.VirtualBuzzerTP900i.Contains("," + printer.ModelName + ","))
                {
                    try
                    {
                        // This writes the same buzzer-enable key as the chkBuzzerState write
                        // above; for a model in both lists, the comboBox18 value is sent last.
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_buzzer_enable, (byte)comboBox18.SelectedIndex);
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_buzzer_enable, wLogIsY, ref setKeyState);
                        }
                    }
                    catch
                    {
                    }
                }
                if (GlobalConst.Characterlibrary.Contains("," + printer.ModelName + ","))
                {
                    try
                    {
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_Character_Library, (byte)comboBox19.SelectedIndex);
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_Character_Library, wLogIsY, ref setKeyState);
                        }
                    }
                    catch
                    {
                    }
                }
                if (GlobalConst.feedButtonFunc.Contains("," + printer.ModelName + ","))
                {
                    try
                    {
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_ActionAfterPaperFeed, (byte)comboBox14.SelectedIndex);
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_ActionAfterPaperFeed, wLogIsY, ref setKeyState);
                        }
                    }
                    catch
                    {
                    }
                }
                if (GlobalConst.PPL_TL31.Contains("," + printer.ModelName + ","))
                {
                    byte protocol;
                    // ESC sends 0 and TSPL sends 2; any other text falls back to 0.
                    switch (comboBox8.Text)
                    {
                        case "ESC":
                            protocol = 0x00;
                            break;
                        case "TSPL":
                            protocol = 0x02;
                            break;
                        default:
                            protocol = 0x00;
                            break;
                    }
                    try
                    {
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_protocol, protocol);
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_protocol, wLogIsY, ref setKeyState);
                        }
                    }
                    catch
                    {
                    }
                }
                
                if (GlobalConst.PPL_TP807.Contains("," + printer.ModelName + ","))
                {
                    byte protocol;
                    // For TP807 models the same combo box maps to a different range: ESC sends 7,
                    // XML sends 8 and other text falls back to 7. A model in both lists gets the
                    // key written twice, with the TP807 value last.
                    switch (comboBox8.Text)
                    {
                        case "ESC":
                            protocol = 0x07;
                            break;
                        case "XML":
                            protocol = 0x08;
                            break;
                        default:
                            protocol = 0x07;
                            break;
                    }

                    try
                    {
                        this.commandKey.SetVal(this.paramZone, Command_Key.PARA_protocol, protocol);
                        if (isDevReadSetKeyRes)
                        {
                            readDidRetIsOk = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_protocol, wLogIsY, ref setKeyState);
                        }
                    }
                    catch
                    {
                    }
                }


                    // Uses the same digits-only check as the first threshold path. Here a fixed
                    // 19-byte header plus the threshold bytes go out raw through WriteData, so
                    // there is no read-back.
                    if (GlobalConst.FormConfigurationPrinting_AD_POS80K.Contains("," + printer.ModelName + ","))
                {

                    Regex myRegex = new Regex(@"^\d+$");

                    if (myRegex.IsMatch(txtAdThreshold.Text))
                    {
                        // A digit string beyond int range throws here and ends in the outer catch,
                        // skipping the save.
                        int adThreshold = Convert.ToInt32(txtAdThreshold.Text);
                        // Byte 15 is replaced with paramZone before sending, and the threshold bytes
                        // from intToByte are appended after the fixed header.
                        byte[] bytes = new byte[] { 0x1b, 0x1c, 0x26, 0x20, 0x56, 0x31, 0x20, 0x73, 0x65, 0x74, 0x6b, 0x65, 0x79, 0x0D, 0x0A, 0x01, 0xe5, 0x00, 0x04 };
                        bytes[15] = this.paramZone;
                        byte[] bytesAd = intToByte(adThreshold);
                        byte[] bytesToBeSend = new byte[bytes.Length + bytesAd.Length];
                        bytes.CopyTo(bytesToBeSend, 0);
                        bytesAd.CopyTo(bytesToBeSend, bytes.Length);
                        printer.WriteData(bytesToBeSend, bytesToBeSend.Length);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(@"请输入正确Ad阈值参数");
                        // A rejected threshold returns after the earlier keys were already
                        // written, so the parameter-zone save and the reset are skipped and no
                        // summary is shown.
                        return;
                    }
                }

                if (GlobalConst.FormConfigurationPrinting_AD_TP80BL.Contains("," + printer.ModelName + ","))
                {

                    Regex myRegex = new Regex(@"^\d+$");

                    if (myRegex.IsMatch(txtAdThreshold.Text))
                    {
                        int adThreshold = Convert.ToInt32(txtAdThreshold.Text);
                        // This header differs from the POS80K header only at index 16; index 15 is
                        // again replaced with paramZone.
                        byte[] bytes = new byte[] { 0x1b, 0x1c, 0x26, 0x20, 0x56, 0x31, 0x20, 0x73, 0x65, 0x74, 0x6b, 0x65, 0x79, 0x0D, 0x0A, 0x01, 0xe2, 0x00, 0x04 };
                        bytes[15] = this.paramZone;
                        byte[] bytesAd = intToByte(adThreshold);
                        byte[] bytesToBeSend = new byte[bytes.Length + bytesAd.Length];
                        bytes.CopyTo(bytesToBeSend, 0);
                        bytesAd.CopyTo(bytesToBeSend, bytes.Length);
                        printer.WriteData(bytesToBeSend, bytesToBeSend.Length);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(@"请输入正确Ad阈值参数");
                        // As above, this return skips the save and the summary, while the finally
                        // block still closes the port.
                        return;
                    }

                }
                // FTN_DoSaveParamZone models save only when GlobalDevBriteto.Is_DOSaveParamZone is
                // set. They first wait CWaitTimeBeforeRead02 and clear the read buffer, so that
                // replies left from the key writes are not read as the save response. Models
                // outside the list always save.
                if (GlobalConst.FTN_DoSaveParamZone.Contains("," + printer.ModelName + ","))
                {
                    if (GlobalDevBriteto.Is_DOSaveParamZone)
                    {
                        Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead02);
                        GlobalDalnerixVar.ClearReadBuffer(printer);
                        P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                        if (isDevReadDoActiveRes)
                        {
                            try
                            {
                                // flag4 and num5 receive the result of the save read-back; an
                                // exception there is swallowed.
                                flag4 = P_GDS.DevReadDoActiveRes_DoSaveParamZone(ref num5);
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

                // The reset is sent 2500 ms after the save and followed by a 100 ms pause. An OEM
                // value of 1 in Dev_IsNotSendRestartWhenSetPara suppresses it for listed models.
                if (GlobalConst.FTN_N_IsSendRestartWhenSetPara.Contains("," + printer.ModelName + ",") && GlobalCmnDalnerixVar.OemTC.Dev_IsNotSendRestartWhenSetPara != 1)
                {
                    System.Threading.Thread.Sleep(2500);
                    P_GDS.DoActive(PrinterGDS.DO_reset_printer);
                    System.Threading.Thread.Sleep(100);
                }
                // The success text is chosen only from the model lists; the read-back results in
                // readDidRetIsOk and setKeyState do not change it.
                if (GlobalConst.FTN_SetOkTip_Type1.Contains("," + printer.ModelName + ","))
                {
                    text = ResourceMine.SavingSettingOK;
                    this.SetTip1(text);
                    showSummary = true;
                    summaryText = summaryText + text + " ";
                }
                else if (GlobalConst.FTN_SetOkTip_Type2.Contains("," + printer.ModelName + ","))
                {
                    text = ResourceMine.SettingsSuccess;
                    this.SetTip1(text);
                    showSummary = true;
                    summaryText = summaryText + text + " ";
                }
                else
                {
                    text = ResourceMine.SetOKRestaring;
                    this.SetTip1(text);
                    showSummary = true;
                    summaryText = summaryText + text + " ";
                }
            }
            catch (System.Exception ex)
            {
                // The exception message, framed by line breaks and a fixed error tag, goes into
                // the summary only; the status tip is not updated here.
                text = GlobalCmnVar.MyNewLine + ex.Message + GlobalCmnVar.MyNewLine + "(ERRNO:20210827_105600)";
                showSummary = true;
                summaryText = summaryText + text + " ";
            }
            finally
            {
                // A failure to close the port is reported only when IsDbgF1OfRealIsY returns true
                // and is otherwise dropped.
                try
                {
                    if (this.printer.IsPortOpen)
                    {
                        this.printer.ClosePort();
                    }
                }
                catch (System.Exception ex)
                {
                    if (GlobalUtilityVar.IsDbgF1OfRealIsY())
                    {
                        text = GlobalLangVar.SLang_All_00210361_11 + GlobalCmnVar.MyNewLine + ex.Message + GlobalCmnVar.MyNewLine + "(ERRNO:20210827_105700)";
                        this.SetTip1(text);
                        showSummary = true;
                        summaryText = summaryText + GlobalCmnVar.MyNewLine + "(TEST - " + text + ") ";
                    }
                }
                // This cursor restore runs on every path out of the try, including the early
                // returns inside it.
                GlobalCmnVar.SetCursorStop(this);
                GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = false;
            }
            // A single box shows all collected text. Early returns leave showSummary false, so no
            // summary appears for them.
            if (showSummary)
            {
                // For a failed run the box shows the exception text; for a successful run it shows
                // the chosen success text.
                System.Windows.Forms.MessageBox.Show(summaryText);
            }
        }
    }
}
