/*
 * Reads the printer's stored settings into this settings form when the Get button is clicked. The
 * handler opens the port if needed and then reads one setting key after another. Most go through
 * commandKey.GetVal; some are raw byte commands written to the printer and read back. Each result
 * is written into a combo box, check box, text box or radio button. Which keys are read depends on
 * the model name being found in model lists and on M_ToGet flags, which a failed serial read
 * clears. The serial flags, isInitCutter, isNewCutterMode and the Set button's state carry over
 * between clicks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using System.Drawing;
using System.Management;
using System.IO.Ports;

namespace BRITETO.Printer.Settings
{
    public partial class FormSetting_TP80BE : Form
    {
        #region 读取设置参数（读）

        /// <summary>
        /// Handles the Get button. All reads run inside one try block, so an exception from any key
        /// without its own catch ends the whole read. Controls filled before it keep their new
        /// values, later ones keep their old values, and the finally block still restores the port
        /// state and the cursor.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            int iVal = 0;
            int jj = 0;
            string sHints = "";
            bool bRet_DoGet_AdA = false;
            string sRet_DoGet_AdA = "";
            // Set is disabled first and re-enabled only near the end, when Action_DoGet_AdA
            // succeeds. A read that throws partway therefore leaves Set disabled.
            btnSet.Enabled = false;

            // Clears any tip text left from an earlier action before the read starts.
            SetTip1("");


            // iDicRes receives the lookup result of DictValue2Caption; the code treats 1 as a
            // caption that was found and ignores any other result.
            int iDicRes = 0;
            string sRes = "";
            string sRes_BuzzerType = "";
            string sPni_PaperMode = "";
            string sCap_PaperMode = "";
            // Paper mode is read from this module number, not from paramZone as every other key is.
            byte ModuleNumber_dalnerix = (byte)Action_GetArea();
            // Whether the port was already open is kept so that the finally block closes it only
            // when this method opened it; a port opened by the caller stays open.
            bool bOpened = printer.IsPortOpen;

            try
            {
                Cursor = Cursors.WaitCursor;
                if (!bOpened)
                {
                    printer.OpenPort();
                }

                // val, valshort and valbyte are reused for every key of their width, so each
                // GetVal overwrites the last value. The isReread checks test whatever the latest
                // call left there. Each of the four-byte arrays serves one buzzer block.
                int val = 0;
                short valshort = 0;
                byte valbyte = 0;
                byte[] daT02 = new byte[4];
                byte[] daT03 = new byte[4];
                byte[] daT04 = new byte[4];
                byte[] daT05 = new byte[4];
                byte[] daT06 = new byte[4];
                #region
                // Model lists are comma-delimited strings, and the name is wrapped in commas
                // before Contains so that only whole entries match. For a list ",AB,ABC,", the
                // name AB is found as ",AB,", while a name A, tested as ",A,", is not.
                if (!GlobalConst.isNMAX80N.Contains("," + printer.ModelName + ","))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_arabic_print_mode, ref valbyte);
                    comboBox2.SelectedIndex = valbyte;
                }

                // For isReread models a zero result is read once more. This check is not nested in
                // the block above. For a model in both isNMAX80N and isReread, valbyte is still
                // its initial 0 here, so the arabic mode key is read and shown even though the
                // block above skipped it.
                if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && valbyte == 0)
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_arabic_print_mode, ref valbyte);
                    comboBox2.SelectedIndex = valbyte;
                }

                if (!GlobalConst.isNMAX80N.Contains("," + printer.ModelName + ","))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_vietnamese, ref valbyte);
                    comboBox11.SelectedIndex = valbyte;
                }

                // Same retry pattern as above. For a model in both lists, the test sees the value
                // the arabic mode read left in valbyte, so the Vietnamese key is read here only
                // when that value was 0.
                if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && valbyte == 0)
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_vietnamese, ref valbyte);
                    comboBox11.SelectedIndex = valbyte;
                }

                // Density is written as the combo box text rather than as an index, so it is
                // matched by its digits, not by position.
                commandKey.GetVal(paramZone, Command_Key.PARA_print_density, ref valbyte);
                comboBox1.Text = valbyte.ToString();
                if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && valbyte == 0)
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_print_density, ref valbyte);
                    comboBox1.Text = valbyte.ToString();
                }

                if (!GlobalConst.isNMAX80N.Contains("," + printer.ModelName + ","))
                {
                    // When chinese mode is 1, the encoding key is read and shown one position up,
                    // so encoding 0 selects item 1 of comboBox12. Any other mode selects item 1 of
                    // comboBox3 and leaves comboBox12 as it was.
                    commandKey.GetVal(paramZone, Command_Key.PARA_chinese_mode, ref valbyte);
                    if (valbyte == 1)
                    {
                        commandKey.GetVal(paramZone, Command_Key.PARA_select_encode, ref valbyte);
                        comboBox3.SelectedIndex = 0;
                        comboBox12.SelectedIndex = valbyte + 1;
                    }
                    else
                    {
                        comboBox3.SelectedIndex = 1;
                    }
                }
               
                // Print width is a 16-bit key, so it goes through valshort; a zero triggers the
                // same isReread retry as the byte keys.
                commandKey.GetVal(paramZone, Command_Key.PARA_print_width, ref valshort);
                if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && valshort == 0)
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_print_width, ref valshort);
                }
                int iii = 0;
                #region

                // Finds the first paper width item whose text contains the width's digits; for
                // example, 58 matches an item containing "58". Matching is by substring, so a
                // width of 8 would also match an item containing "80".
                for (iii = 0; iii < cmbPaperWidth.Items.Count; iii++)
                {
                    if (cmbPaperWidth.Items[iii].ToString().Contains(valshort.ToString())) { break; }
                }

                // When the loop ran to the end, iii equals Items.Count, and the current selection
                // is left unchanged.
                if (iii != cmbPaperWidth.Items.Count)
                {
                    cmbPaperWidth.SelectedIndex = iii;
                }
                #endregion

                if (M_ToGet_PaperMode)
                {
                    #region
                    commandKey.GetVal(ModuleNumber_dalnerix, Command_Key.PARA_paper_mode, ref valbyte);
                    if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && valbyte == 0)
                    {
                        commandKey.GetVal(ModuleNumber_dalnerix, Command_Key.PARA_paper_mode, ref valbyte);
                    }

                    sPni_PaperMode = valbyte.ToString();//读状态
                    // The numeric paper mode is turned into a caption through M_DictPaperMode, and
                    // the combo box is then matched by that caption text, not by index.
                    sCap_PaperMode = GlobalCmnDalnerixVar.DictValue2Caption(sPni_PaperMode, M_DictPaperMode, ref iDicRes);//用来设置
                    // For isNHCUBE models, a caption containing "Papel continuo" is replaced by
                    // the fixed English caption before the combo box is matched.
                    if (GlobalConst.isNHCUBE.Contains("," + printer.ModelName + ",") && sCap_PaperMode.Contains("Papel continuo"))
                        sCap_PaperMode = "Continous paper";
                    // Only a found caption (iDicRes 1) changes the selection; a value missing from
                    // the dictionary leaves the combo box as it was.
                    if (iDicRes == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPaperMode, sCap_PaperMode);
                    }
                    #endregion
                }
                

                // Serial settings are skipped when the matching M_ToGet flag is off and for any
                // model whose name contains the excluded substring tested here.
                if (M_ToGet_ComBaudRate && !printer.ModelName.Contains("VLINE-3SX-W"))
                {
                    #region 串口设置
                    //波特率
                    try
                    {
                        // Baud rate is an int key, so it is read into val and shown as text rather
                        // than selected by index.
                        commandKey.GetVal(paramZone, Command_Key.PARA_uart_baudrate, ref val);
                        if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && val == 0)
                        {
                            commandKey.GetVal(paramZone, Command_Key.PARA_uart_baudrate, ref val);
                        }
                        cmbBaudRate.Text = val.ToString();
                    }
                    catch
                    {
                        // If the baud rate read throws, every serial get and set flag is cleared
                        // and the serial tab page is hidden. The data bit, stop bit, parity and
                        // flow blocks below are therefore skipped on this read too.
                        M_ToGet_ComBaudRate = false;
                        M_ToSet_ComBaudRate = false;
                        M_ToGet_ComDataBit = false;
                        M_ToSet_ComDataBit = false;
                        M_ToGet_ComStopBit = false;
                        M_ToSet_ComStopBit = false;
                        M_ToGet_ComParityCheck = false;
                        M_ToSet_ComParityCheck = false;
                        M_ToGet_ComFlowControl = false;
                        M_ToSet_ComFlowControl = false;
                        GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaA, false);
                    }
                    #endregion
                }
                if (M_ToGet_ComDataBit && !printer.ModelName.Contains("VLINE-3SX-W"))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_uart_databits, ref valbyte);
                    if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && valbyte == 0)
                    {
                        commandKey.GetVal(paramZone, Command_Key.PARA_uart_databits, ref valbyte);
                    }
                    cmbDataLength.Text = valbyte.ToString();

                }

                if (M_ToGet_ComStopBit && !printer.ModelName.Contains("VLINE-3SX-W"))
                {
                    //停止位
                    commandKey.GetVal(paramZone, Command_Key.PARA_uart_stopbits, ref valbyte);
                    if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && valbyte == 0)
                    {
                        commandKey.GetVal(paramZone, Command_Key.PARA_uart_stopbits, ref valbyte);
                    }
                    try
                    {

                        // A stop bit value at or beyond the item count makes SelectedIndex throw.
                        // The exception is caught here and item 0 is chosen, so this key cannot
                        // abort the read.
                        comboBox6.SelectedIndex = valbyte;
                    }
                    catch
                    {
                        comboBox6.SelectedIndex = 0;
                    }
                }

                if (M_ToGet_ComParityCheck && !printer.ModelName.Contains("VLINE-3SX-W"))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_uart_parity, ref valbyte);
                    if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && valbyte == 0)
                    {
                        commandKey.GetVal(paramZone, Command_Key.PARA_uart_parity, ref valbyte);
                    }
                    // Parity has no local catch. A value at or beyond the item count throws and
                    // ends the whole read through the outer catch.
                    cmbParitySelecttion.SelectedIndex = valbyte;
                }

                if (M_ToGet_ComFlowControl && !printer.ModelName.Contains("VLINE-3SX-W"))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_uart_flow_mode, ref valbyte);
                    if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && valbyte == 0)
                    {
                        commandKey.GetVal(paramZone, Command_Key.PARA_uart_flow_mode, ref valbyte);
                    }
                    // The raw flow mode is mapped to a list position through Handshaking_Values
                    // and Handshaking_ItemIndexs. The combo box changes only when iVal comes back
                    // as 1.
                    jj = GlobalDalnerixVar.ItemValue2ItemIndex(valbyte.ToString(), GlobalDalnerixVar.Handshaking_Values, GlobalDalnerixVar.Handshaking_ItemIndexs, ref iVal);
                    if (iVal == 1)
                    {
                        cmbHandshaking.SelectedIndex = jj;
                    }
                }

                // For printerType_IsTP80K models, two raw key queries decide isInitCutter before
                // the code page key is chosen.
                if (GlobalConst.printerType_IsTP80K.Contains("," + printer.ModelName + ","))
                { 
                    Command_Key TP80K_KEY = new Command_Key(printer);
                   
                    // Each query is written, followed by a 100 ms pause before the read. The two
                    // commands differ in one byte, and both replies go into the same six-byte
                    // buffer. Only the returned byte counts are used, in the test below.
                    byte[] command_1 = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x6B, 0x65, 0x79, 0x0D, 0x0A, 0x01, 0x8A, 0x00, 0x06 };
                    printer.WriteData(command_1, command_1.Length);
                    Thread.Sleep(100);
                    byte[] key_2057 = new byte[6];
                    int reData_1 = printer.ReadData(ref key_2057);

                    byte[] command_2 = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x6B, 0x65, 0x79, 0x0D, 0x0A, 0x01, 0x84, 0x00, 0x06 };
                    printer.WriteData(command_2, command_2.Length);
                    Thread.Sleep(100);
                    int reData_2 = printer.ReadData(ref key_2057);
                    // When neither query returns any bytes, the cutter is marked as initialised.
                    // That selects the normal code page key below and skips the cutter-mode probe
                    // further down. Each read sets it afresh, so an answer selects the second key
                    // again even after the cutter-mode probe of an earlier read set it.
                    isInitCutter = reData_1 == 0 && reData_2 == 0;
                }
                // CodePageKey_322 models read the second code page key, with no zero retry and
                // without hiding any cutter buttons.
                if (GlobalConst.CodePageKey_322.Contains("," + printer.ModelName + ","))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_character_code_page_2, ref valbyte);
                }
                else
                {
                    // TP80K models that answered the probe also use the second code page key, and
                    // they hide four cutter radio buttons.
                    if(!isInitCutter && printer.ModelName.Contains("TP80K"))
                    {
                        commandKey.GetVal(paramZone, Command_Key.PARA_character_code_page_2, ref valbyte);
                        radioButton8.Visible = radioButton10.Visible = radioButton12.Visible = radioButton14.Visible = false;
                    }
                    else
                    {
                        // All other models read the normal code page key, with the usual zero
                        // retry for isReread models.
                        commandKey.GetVal(paramZone, Command_Key.PARA_character_code_page, ref valbyte);
                        if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && valbyte == 0)
                        {
                            commandKey.GetVal(paramZone, Command_Key.PARA_character_code_page, ref valbyte);
                        }
                    }
                }
                // GetCodeTableIndex turns the raw code page value into a caption, which is looked
                // up by exact text. A value with no matching item falls back to the first item
                // rather than keeping the old selection.
                string ct = printer.GetCodeTableIndex("", valbyte.ToString());
                int ix = cmbCodepage.FindStringExact(ct);
                if (ix >= 0)
                {
                    cmbCodepage.SelectedIndex = ix;
                }
                else
                {
                    cmbCodepage.SelectedIndex = 0;
                }

                if (!GlobalConst.isNMAX80N.Contains("," + printer.ModelName + ","))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_international_character, ref valbyte);
                    if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && valbyte == 0)
                    {
                        commandKey.GetVal(paramZone, Command_Key.PARA_international_character, ref valbyte);
                    }

                    // A value at or beyond the item count clears the selection (-1) instead of
                    // throwing, as the direct index assignments elsewhere in this method would.
                    cmbInternatCharSet.SelectedIndex = (valbyte < 0 || valbyte >= cmbInternatCharSet.Items.Count) ? -1 : valbyte;
                }
                
                commandKey.GetVal(paramZone, Command_Key.PARA_cut_enable, ref valbyte);
                if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && valbyte == 0)
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_cut_enable, ref valbyte);
                }
                // The cutter check box is ticked only for exactly 1. valbyte still holds this
                // value for the test on the next statement.
                checkBox1.Checked = valbyte == 1;

                // Cutter behaviour radios are filled only when the cutter is enabled and the model
                // is not in NotNeedCutter_CoverIn; otherwise they keep their previous state.
                if (valbyte == 1 && !GlobalConst.NotNeedCutter_CoverIn.Contains("," + printer.ModelName + ","))
                {
                    // The probe for new cutter mode runs only for NewCutterMode models and only
                    // while isInitCutter is still false.
                    if (GlobalConst.NewCutterMode.Contains("," + printer.ModelName + ",") && !isInitCutter)
                    {
                        try
                        {
                            // This probe runs once (for TP80K models that answered the probe
                            // above, once per read), because isInitCutter is set whether the read
                            // succeeds, fails or throws. A positive return from GetVal switches
                            // the form to the new cutter mode.
                            int flag = commandKey.GetVal(paramZone, Command_Key.PARA_act_after_cover_in, ref valbyte);
                            isInitCutter = true;
                            if(flag > 0)
                            {
                                isNewCutterMode = true;
                                // New cutter mode shows radios 7 to 14 and hides the old-style
                                // radios 1 and 4. The model checks that follow hide subsets again,
                                // and each assigns Visible directly, so a later check overrides an
                                // earlier one.
                                radioButton7.Visible= radioButton8.Visible= radioButton9.Visible= radioButton10.Visible= radioButton11.Visible= radioButton12.Visible= radioButton13.Visible= radioButton14.Visible = true;
                                radioButton1.Visible = radioButton4.Visible = false;
                                // HalfCut models keep only radios 7 and 11 of the group just
                                // shown, and HalfCutAll models keep 7, 10, 11 and 14.
                                if (GlobalConst.NewCutterMode_HalfCut.Contains("," + printer.ModelName + ","))
                                {
                                    radioButton8.Visible = radioButton9.Visible = radioButton10.Visible = radioButton12.Visible = radioButton13.Visible = radioButton14.Visible = false;
                                }
                                if (GlobalConst.NewCutterMode_HalfCutAll.Contains("," + printer.ModelName + ","))
                                {
                                    radioButton8.Visible = radioButton9.Visible = radioButton12.Visible = radioButton13.Visible = false;
                                }
                                // This check and the TL31 check below test
                                // GlobalDevBriteto.ModelName, not printer.ModelName.
                                if (GlobalConst.PrinterType_TP80NS.Contains("," + GlobalDevBriteto.ModelName + ","))
                                {
                                    radioButton15.Visible = radioButton16.Visible = true;
                                }
                                else
                                {
                                    radioButton15.Visible = radioButton16.Visible = false;
                                }

                                if (GlobalConst.PrinterType_TL31.Contains("," + GlobalDevBriteto.ModelName + ","))
                                {
                                    // TL31 models switch to a separate set: ten buttons (1, 4 and
                                    // 7 to 14) are hidden, and eight (15, 16 and 19 to 24) are
                                    // shown.
                                    radioButton1.Visible = radioButton4.Visible = radioButton7.Visible = radioButton8.Visible = radioButton9.Visible = radioButton10.Visible = radioButton11.Visible = radioButton12.Visible = radioButton13.Visible = radioButton14.Visible = false;
                                    radioButton15.Visible = radioButton16.Visible = radioButton19.Visible = radioButton20.Visible = radioButton21.Visible = radioButton22.Visible = radioButton23.Visible = radioButton24.Visible = true;
                                }

                                if (printer.ModelName.Contains("TP80K"))
                                {
                                    // Radios 9 and 13 are moved onto the positions of 8 and 12,
                                    // which are then hidden along with 10 and 14, so the buttons
                                    // still shown take the places of the hidden ones.
                                    radioButton9.Location = new Point(radioButton8.Location.X, radioButton8.Location.Y);
                                    radioButton13.Location = new Point(radioButton12.Location.X, radioButton12.Location.Y);
                                    radioButton8.Visible = radioButton10.Visible = radioButton12.Visible = radioButton14.Visible = false;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A probe that throws also marks the cutter as initialised, so it is
                            // not retried. isNewCutterMode is left unchanged in that case.
                            isInitCutter = true;
                        }

                    }
                    // isNewCutterMode is not cleared anywhere in this method, so once a probe sets
                    // it, later reads take this branch.
                    if (isNewCutterMode)
                    {
                        commandKey.GetVal(paramZone, Command_Key.PARA_power_on_action, ref valbyte);

                        // Power-on action values 0, 1, 2, 4, 5, 6, 7, 8 and 11 check radios 3, 15,
                        // 22, 11, 12, 13, 14, 23 and 24. Values 3, 9, 10 and those above 11 check
                        // nothing and leave the previous choice.
                        switch (valbyte)
                        { 
                            case 0:
                                radioButton3.Checked = true;
                                break;
                            case 1:
                                radioButton15.Checked= true; 
                                break;
                            case 2:
                                radioButton22.Checked = true;
                                break;
                            case 4:
                                radioButton11.Checked = true;
                                break;
                            case 5:
                                radioButton12.Checked= true; 
                                break;
                            case 6:
                                radioButton13.Checked = true; 
                                break;
                            case 7:
                                radioButton14.Checked= true;
                                break;
                            case 8:
                                radioButton23.Checked = true;
                                break;
                            case 11:
                                radioButton24.Checked = true;
                                break;

                        }

                        if (!GlobalConst.NotNeedCutter_CoverIn.Contains("," + printer.ModelName + ","))
                        { 
                            commandKey.GetVal(paramZone, Command_Key.PARA_act_after_cover_in, ref valbyte);

                            // Cover-in action values 0, 1, 2, 4, 5, 6, 7, 8 and 11 check radios 2,
                            // 16, 19, 7, 8, 9, 10, 20 and 21. Any other value leaves the previous
                            // choice.
                            switch (valbyte)
                            {
                                case 0:
                                    radioButton2.Checked = true;
                                    break;
                                case 1:
                                    radioButton16.Checked = true;
                                    break;
                                case 2:
                                    radioButton19.Checked = true;
                                    break;
                                case 4:
                                    radioButton7.Checked = true;
                                    break;
                                case 5:
                                    radioButton8.Checked = true;
                                    break;
                                case 6:
                                    radioButton9.Checked = true;
                                    break;
                                case 7:
                                    radioButton10.Checked = true;
                                    break;
                                case 8:
                                    radioButton20.Checked = true;
                                    break;
                                case 11:
                                    radioButton21.Checked = true;
                                    break;

                            }
                        }
                    }
                    else
                    {
                        // Old cutter mode uses two yes/no keys. Cover cut 1 picks radio 1 and
                        // anything else radio 2; power-on cut 1 picks radio 4 and anything else
                        // radio 3, the same radios that value 0 selects in new mode.
                        commandKey.GetVal(paramZone, Command_Key.PARA_cover_cut, ref valbyte);
                        if (valbyte == 1)
                        {
                            radioButton1.Checked = true;
                        }
                        else
                        {
                            radioButton2.Checked = true;
                        }

                        commandKey.GetVal(paramZone, Command_Key.PARA_poweron_cut, ref valbyte);
                        if (valbyte == 1)
                        {
                            radioButton4.Checked = true;
                        }
                        else
                        {
                            radioButton3.Checked = true;
                        }
                    }

                }

                // These list lookups pass the comma-wrapped name through ModelName2ModelName
                // first. Cut mode 0 and 1 select radios 17 and 18; any other value leaves both as
                // they were.
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.CutterButtonSetting))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_cut_mode, ref valbyte);
                    switch (valbyte)
                    {
                        case 0:
                            radioButton17.Checked = true;
                            break;
                        case 1:
                            radioButton18.Checked = true;
                            break;
                    }
                }
                

                if (!GlobalConst.isNMAX80N.Contains("," + printer.ModelName + ","))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_auto_line_feed, ref valbyte);
                    if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && valbyte == 0)
                    {
                        commandKey.GetVal(paramZone, Command_Key.PARA_auto_line_feed, ref valbyte);
                    }
                    comboBox7.SelectedIndex = valbyte;
                }

                // The cut buzzer key returns four bytes: state (1 means on), beep count, beeping
                // time and stop time. For array reads, the retry is triggered by a GetVal result
                // of -1 rather than by a zero value.
                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN))
                {
                    int flag = commandKey.GetVal(paramZone, Command_Key.PARA_cut_buzzer_enable, ref daT03, (byte)daT03.Length);
                    if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && flag == -1)
                    {
                        commandKey.GetVal(paramZone, Command_Key.PARA_cut_buzzer_enable, ref daT03, (byte)daT03.Length);
                    }
                    chkBuzzerInBuzzerState.Checked = daT03[0] == 1;
                    txtBuzzerInBuzzerBeepTimes.Text = daT03[1].ToString();
                    txtBuzzerInBuzzerBeepingTime.Text = daT03[2].ToString();
                    txtBuzzerInBuzzerTimeForStopBeeping.Text = daT03[3].ToString();
                }

                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerB_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_cut_buzzer_enable, ref daT04, (byte)daT04.Length);
                    BuzzerB_chkBuzzerBuzzerState_checkBox2.Checked = daT04[0] == 1;
                    sRes = daT04[1].ToString();
                    // Byte 1 is the buzzer type. It is turned into a caption through
                    // M_DictBuzzerType and selected only if the lookup finds it.
                    sRes_BuzzerType = GlobalCmnDalnerixVar.DictValue2Caption(sRes, M_DictBuzzerType, ref iDicRes);
                    if (iDicRes == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(BuzzerB_cmbBuzzerType, sRes_BuzzerType);
                    }
                    // Bytes 2 and 3 form a little-endian 16-bit time; for example, bytes 0x2C and
                    // 0x01 give 44 + 1 × 256 = 300.
                    BuzzerB_txtBeepingTime.Text = (daT04[2] + daT04[3] * 256).ToString();
                }

                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_cut_buzzer_enable, ref daT05, (byte)daT05.Length);

                    // Bytes 1 to 3 go to the text boxes, and the whole array, including byte 0, is
                    // passed to Act_DevDataToShow_01.
                    BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = daT05[1].ToString();
                    BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = daT05[2].ToString();
                    BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = daT05[3].ToString();

                    Act_DevDataToShow_01(daT05);
                }

                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY))
                {

                    // A 50 ms pause precedes this outer buzzer query. Only bytes 0 (state, 1 means
                    // on) and 1 (beep count) are shown.
                    System.Threading.Thread.Sleep(50);
                    int flag = commandKey.GetVal(paramZone, Command_Key.PARA_BuzzerOutBuzzerState, ref daT06, (byte)daT06.Length);
                    if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && flag == -1)
                    {
                        commandKey.GetVal(paramZone, Command_Key.PARA_BuzzerOutBuzzerState, ref daT06, (byte)daT06.Length);
                    }
                    chkBuzzerOutBuzzerState.Checked = daT06[0] == 1;
                    txtBuzzerOutBuzzerBeepTimes.Text = daT06[1].ToString();

                }
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerC_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_BuzzerOutBuzzerState, ref daT02, (byte)daT02.Length);

                    // Only the 16-bit beeping time in bytes 2 and 3 is shown, built the same
                    // little-endian way as above.
                    BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = (daT02[2] + daT02[3] * 256).ToString();
                }

                commandKey.GetVal(paramZone, Command_Key.PARA_dpi, ref valbyte);
                if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && valbyte == 0)
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_dpi, ref valbyte);
                }
                // DPI and most keys below set SelectedIndex straight from the raw value, so a
                // value outside the item list throws and ends the read.
                comboBox9.SelectedIndex = valbyte;
                // The USB interface key has its own catch: a failure shows a composed message with
                // an error code, and the read goes on with the buzzer keys.
                try
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_usb_interface_select, ref valbyte);
                    if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && valbyte == 0)
                    {
                        commandKey.GetVal(paramZone, Command_Key.PARA_usb_interface_select, ref valbyte);
                    }
                    if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.VirtualPort_TP80K))
                    {
                        // VirtualPort_TP80K models report value 5 for the item at index 2; other
                        // values are used as the index directly, so 1 selects item 1.
                        comboBox10.SelectedIndex = valbyte == 5 ? 2 : valbyte;
                    }
                    else
                    {
                        comboBox10.SelectedIndex = valbyte;
                    }
                }
                catch (Exception ex)
                {
                    sHints = GlobalLangVar.SLang_All_00010010_11;
                    // The message template's {0} is replaced by a second language string before
                    // the error text is appended.
                    sHints = GlobalCmnVar.StringFullReplace(sHints, "{0}", GlobalLangVar.SLang_All_00210220_11);
                    GlobalCmnVar.ShowDefMsg(sHints + GlobalCmnVar.GetErrNoStr("20210207_092000", ex.Message));
                }
                {
                    if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN))
                    {
                        commandKey.GetVal(paramZone, Command_Key.PARA_buzzer_enable, ref valbyte);
                        if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && valbyte == 0)
                        {
                            commandKey.GetVal(paramZone, Command_Key.PARA_buzzer_enable, ref valbyte);
                        }
                        chkBuzzerState.Checked = valbyte == 1;
                    }
                }
                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN) && !GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.BuzzerVolumeIsN))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_buzzer_volum, ref valbyte);
                    if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && valbyte == 0)
                    {
                        commandKey.GetVal(paramZone, Command_Key.PARA_buzzer_volum, ref valbyte);
                    }

                    // Volume values start at 1 for the first item, so 3 selects index 2, and a
                    // value of 0 gives -1, which clears the selection.
                    cmbBuzzerSoundVolume.SelectedIndex = valbyte - 1;
                }
                if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.Param_HaveSetEps))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_epson_opos_flag, ref valbyte);
                    if (GlobalConst.isReread.Contains("," + printer.ModelName + ",") && valbyte == 0)
                    {
                        commandKey.GetVal(paramZone, Command_Key.PARA_epson_opos_flag, ref valbyte);
                    }
                    cbxSetEps.SelectedIndex = valbyte;
                }
                #endregion
                // A text query is sent, and the reply is polled up to four times: nCnt goes 256,
                // 192, 128, 64. The loop stops at the first read that returns data.
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_POS80K))
                {
                    byte[] sendBuf = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x76, 0x61, 0x6C, 0x20, 0x22, 0x70, 0x61, 0x70, 0x65, 0x72, 0x5F, 0x61, 0x64, 0x22, 0x0D, 0x0A };
                    printer.WriteData(sendBuf, sendBuf.Length);
                    Thread.Sleep(30);

                    int nRead = 0;
                    int nCnt = 256;
                    int nReadBuffer = 0;
                    byte[] retBuf = null;
                    while (nCnt > 0)
                    {
                        // nCnt never exceeds 256, so each attempt asks for exactly nCnt bytes; the
                        // 1024 cap is not reached.
                        nRead = nCnt > 1024 ? 1024 : nCnt;
                        retBuf = new byte[nRead];
                        nReadBuffer = printer.ReadDataS(ref retBuf, 0, nRead, true);
                        if (nReadBuffer > 0)
                        {
                            break;
                        }
                        nCnt = nCnt - 64;
                    }
                    if (nReadBuffer > 0)
                    {
                        // The whole buffer of the successful attempt is decoded with the system
                        // default encoding. When no attempt returns data, the text box keeps its
                        // previous text.
                        txtAdValue.Text = System.Text.Encoding.Default.GetString(retBuf);
                    }
                    // The support text boxes are cleared whenever this block runs, whatever the
                    // reads returned.
                    txtSupport_AdValue.Text = "";

                    nCnt = 256;
                    byte[] batBuf = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x6B, 0x65, 0x79, 0x0D, 0x0A, 0x01, 0xE5, 0x00, 0x04 };
                    // Byte 15 is set to paramZone before sending.
                    batBuf[15] = paramZone;
                    printer.WriteData(batBuf, batBuf.Length);
                    Thread.Sleep(30);
                    // The threshold reply is polled the same four times, but each attempt asks for
                    // 1024 bytes. The first four bytes become an Int32 in machine byte order,
                    // which is little-endian on x86 and x64.
                    while (nCnt > 0)
                    {
                        nRead = 1024;
                        retBuf = new byte[nRead];
                        nReadBuffer = printer.ReadDataS(ref retBuf, 0, nRead, true);
                        if (nReadBuffer > 0)
                        {
                            break;
                        }
                        nCnt = nCnt - 64;
                    }
                    if (nReadBuffer > 0)
                    {
                        txtAdThreshold.Text = (BitConverter.ToInt32(retBuf, 0)).ToString();
                    }

                    txtSupport_AdThreshold.Text = "";
                }

                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_TP80BL))
                {
                    //读取标纸阈值
                    byte[] sendbuf = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x76, 0x61, 0x6C, 0x20, 0x22, 0x70, 0x61, 0x70, 0x65, 0x72, 0x22, 0x0D, 0x0A };
                    // Each query here is one write, a 30 ms pause and a single read into a
                    // four-byte buffer. The count returned by ReadData is not checked before the
                    // four bytes are converted.
                    printer.WriteData(sendbuf, sendbuf.Length);
                    Thread.Sleep(30);
                    byte[] retbuf = new byte[4];
                    printer.ReadData(ref retbuf);
                    txtAdValue.Text = BitConverter.ToInt32(retbuf, 0).ToString();
                    txtSupport_AdValue.Text = "";

                    //读取AD上下限
                    byte[] sendBuf = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x6B, 0x65, 0x79, 0x0D, 0x0A, 0x01, 0xE2, 0x00, 0x04 };
                    // Byte 15 carries paramZone, as in the AD_POS80K query above.
                    sendBuf[15] = paramZone;
                    printer.WriteData(sendBuf, sendBuf.Length);
                    Thread.Sleep(30);
                    byte[] retBuf = new byte[4];
                    printer.ReadData(ref retBuf);

                    txtAdThreshold.Text = (BitConverter.ToInt32(retBuf, 0)).ToString();
                    txtSupport_AdThreshold.Text = "";
                }

                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_TP806L))
                {
                    //读取标纸阈值
                    byte[] sendbuf1 = { 18, 35 };
                    // These raw commands get two-byte replies, each converted with
                    // BitConverter.ToInt16 after a 30 ms pause and one read.
                    printer.WriteData(sendbuf1, sendbuf1.Length);
                    Thread.Sleep(30);
                    byte[] retbuf1 = new byte[2];
                    printer.ReadData(ref retbuf1);
                    txtAdValue.Text = (BitConverter.ToInt16(retbuf1, 0)).ToString();

                    txtSupport_AdValue.Text = "";

                    //读取AD上下限
                    byte[] sendbug2 = { 29, 73, 75 };
                    printer.WriteData(sendbug2, sendbug2.Length);
                    Thread.Sleep(30);
                    byte[] retbuf2 = new byte[2];
                    printer.ReadData(ref retbuf2);
                    txtAdThreshold.Text = (BitConverter.ToInt16(retbuf2, 0)).ToString();
                    txtSupport_AdThreshold.Text = "";
                }


                // The same model list is tested again after the raw reads, so for these models
                // txtAdValue ends up showing the P_GDS value instead of the one just read from the
                // device.
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_TP806L))
                {
                    txtAdValue.Text = P_GDS.GetVal(PrinterGDS.PARA_AdValueOne);
                }
                //AD阈值
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
                {
                    // When the current device's permission allows the AD threshold, this key read
                    // overwrites txtAdThreshold, including any value the blocks above set.
                    commandKey.GetVal(paramZone, Command_Key.PARA_AdThreshold, ref val);
                    txtAdThreshold.Text = val.ToString();
                }

                // Action_DoGet_AdA is called with false. Its result alone re-enables Set; on
                // failure its message is shown if it is not empty.
                bRet_DoGet_AdA = Action_DoGet_AdA(false, ref sRet_DoGet_AdA);
                if (bRet_DoGet_AdA)
                {
                    btnSet.Enabled = true;
                }
                else
                {
                    if (!string.IsNullOrEmpty(sRet_DoGet_AdA))
                    {
                        GlobalCmnVar.ShowDefMsg(sRet_DoGet_AdA);
                    }
                }


                // The decode reply is two bytes. A first byte of 49 selects index 0, 48 selects
                // index 1, and any other value leaves the selection unchanged.
                if (GlobalConst.FormConfigurationPrinting_TP80BE.Contains("," + printer.ModelName + ","))
                {
                    byte[] sendBuf = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x76, 0x61, 0x6C, 0x20, 0x22, 0x64, 0x65, 0x63, 0x6F, 0x64, 0x65, 0x22, 0x0D, 0x0A };
                    printer.WriteData(sendBuf, sendBuf.Length);
                    Thread.Sleep(30);
                    byte[] retbuf = new byte[2];
                    printer.ReadData(ref retbuf);
                    if (retbuf[0] == 49)
                    {
                        comboBox4.SelectedIndex = 0;
                    }
                    else if (retbuf[0] == 48)
                    {
                        comboBox4.SelectedIndex = 1;
                    }
                }

                // The remaining model-specific keys are read straight into combo box indices, with
                // no zero retry.
                if (GlobalConst.NetMode_TP80NPS.Contains("," + printer.ModelName + ","))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_NetSwitch, ref valbyte);
                    comboBox5.SelectedIndex = valbyte;
                }

                if (GlobalConst.WiFi_Flashing_Light.Contains("," + printer.ModelName + ","))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_WiFi_Flashing_Light, ref valbyte);
                    comboBox13.SelectedIndex = valbyte;
                }

                if (GlobalConst.feedButtonFunc.Contains("," + printer.ModelName + ","))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_ActionAfterPaperFeed, ref valbyte);
                    comboBox14.SelectedIndex = valbyte;
                }

                if (GlobalConst.QrcodeSizeSetting.Contains("," + printer.ModelName + ","))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_QRCode_Size, ref valbyte);
                    comboBox15.SelectedIndex = valbyte;
                }

                if (GlobalConst.DetectionTP900i.Contains("," + printer.ModelName + ","))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_take_paper_detect_enable, ref valbyte);
                    comboBox16.SelectedIndex = valbyte;
                    commandKey.GetVal(paramZone, Command_Key.PARA_Paper_Retrieval_Detection, ref valbyte);
                    comboBox17.SelectedIndex = valbyte;
                }

                if (GlobalConst.VirtualBuzzerTP900i.Contains("," + printer.ModelName + ","))
                {
                    // VirtualBuzzerTP900i models read the buzzer enable key again, here shown as a
                    // combo box index rather than in the check box used above.
                    commandKey.GetVal(paramZone, Command_Key.PARA_buzzer_enable, ref valbyte);
                    comboBox18.SelectedIndex = valbyte;
                }

                if (GlobalConst.Characterlibrary.Contains("," + printer.ModelName + ","))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_Character_Library, ref valbyte);
                    comboBox19.SelectedIndex = valbyte;
                }
                #region
                // PPL_TL31 models read paper mode from paramZone, unlike the paper mode block
                // above. Value 0 shows ESC, 2 shows TSPL, and other values leave the text as it
                // was.
                if (GlobalConst.PPL_TL31.Contains("," + printer.ModelName + ","))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_paper_mode, ref valbyte);
                    switch (valbyte)
                    {
                        case 0:
                            comboBox8.Text = "ESC";
                            break;
                        case 2:
                            comboBox8.Text = "TSPL";
                            break;
                    }
                }

                // PPL_TP807 models read a protocol key instead, where 7 and 8 map to ESC and XML.
                // A model in both lists ends with this block's text.
                if (GlobalConst.PPL_TP807.Contains("," + printer.ModelName + ","))
                {
                    commandKey.GetVal(paramZone, Command_Key.PARA_protocol, ref valbyte);
                    switch (valbyte)
                    {
                        case 0x07:
                            comboBox8.Text = "ESC";
                            break;
                        case 0x08:
                            comboBox8.Text = "XML";
                            break;
                    }
                }



                #endregion

            }
            catch (Exception ex)
            {
                // Any exception not caught locally is shown in a plain message box.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The port is closed only if it was closed before this method and is open now; the
                // cursor is restored on every path.
                if (!bOpened && printer.IsPortOpen)
                    printer.ClosePort();
                Cursor = Cursors.Arrow;
            }
        }
        #endregion
    }
}
