/*
 * Adapts a printer settings form to the connected model and moves paper-feed AD values between the
 * form and the device. On load it shows or hides controls and fills combo box lists by matching
 * the model name, wrapped in commas, against comma-delimited model lists, so only a whole entry
 * matches. It then triggers the Get action to read current values. The AD read opens the port only
 * when asked and closes it only if it was closed before. The threshold write validates the text
 * box before sending and can optionally check the device's answer.
 */
using System;

using System.Windows.Forms;

using System.Resources;   // 加载资源用的
using System.Globalization;   // 使用System.Globalization.CultureInfo.CurrentCulture



namespace BRITETO.Printer.Settings
{
	public partial class FormSetting_TP80BE : System.Windows.Forms.Form
	{
		/// <summary>
		/// All combo box lists are built before btnGet_Click runs, and only the NHCUBE radio-button
		/// hiding comes after it.
		/// </summary>
		private void FormSetting_Deli_801_Load(object sender, System.EventArgs e)
		{
			// 检查不同机型是否需要特殊处理
            if (GlobalConst.isNMAX80N.Contains("," + this.printer.ModelName + ","))
            {
				// NMAX80N models hide five label/combo pairs, starting with the international
				// character set.
				this.lblInternatCharSet.Visible = false;
			    this.cmbInternatCharSet.Visible = false;
			    this.label3.Visible = false;
			    this.comboBox3.Visible = false;
			    this.label19.Visible = false;
			    this.comboBox12.Visible = false;
			    this.label2.Visible = false;
			    this.comboBox2.Visible = false;
			    this.label18.Visible = false;
			    this.comboBox11.Visible = false;
			}

            if (GlobalConst.is80N.Contains("," + this.printer.ModelName + ","))
            {
                // Added items go after the existing codepage items, so their indexes follow them.
                // A model found in both lists gets all three extra codepages.
                this.cmbCodepage.Items.Add("MONGOLIAN");
                this.cmbCodepage.Items.Add("VISCII");
			}
			if (GlobalConst.isKZ1048.Contains("," + this.printer.ModelName + ","))
			{
				this.cmbCodepage.Items.Add("KZ-1048");
			}

			this.label17.Text = GlobalLangVar.SLang_All_00210220_11;
			this.comboBox10.Items.Clear();
			this.comboBox10.Items.Add(GlobalLangVar.SLang_All_00210221_11);
			this.comboBox10.Items.Add(GlobalLangVar.SLang_All_00210221_12);
            // Both branches clear comboBox10 again, so the two items added just above never
            // remain.
            if (GlobalConst.FTN_USBSet_Type1.Contains("," + this.printer.ModelName + ","))
            {
				// 这种机型URxx：不支持虚拟串口，固定这是USB口
				// 包括：NCUPC95, 9300系列
				this.comboBox10.Enabled = false;
				// USB-only models get one fixed USB entry, and data length, comboBox6 and parity
				// are locked as well.
				this.comboBox10.Items.Clear();
				this.comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_USB"));

				// 2009-11-24
				this.cmbDataLength.Enabled = false;
				this.comboBox6.Enabled = false;
				this.cmbParitySelecttion.Enabled = false;
			}
            else
            {
                // 2012-12-11
                this.comboBox10.Enabled = true;
                this.comboBox10.Items.Clear();
                this.comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_USB"));
                this.comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_VirtualCom"));

                this.cmbDataLength.Enabled = true;
                this.comboBox6.Enabled = true;
                this.cmbParitySelecttion.Enabled = true;
            }

            // This replaces the port list chosen above with three entries but keeps the enabled
            // states set there.
            if (GlobalCmnVar.ContainsBritetoName(this.printer.ModelName, GlobalConst.VirtualPort_TP80K))
            {
                // 2013-8-8
                this.comboBox10.Items.Clear();
                this.comboBox10.Items.Add(GlobalLangVar.SLang_All_00210221_11);
                this.comboBox10.Items.Add("CDC");
                this.comboBox10.Items.Add("PL2303");
            }

			GlobalDalnerixVar.SetComboBoxItems(this.cmbHandshaking, GlobalDalnerixVar.Handshaking_Captions);


			// The handler is called directly with null sender and event args.
			this.btnGet_Click(null, null);

            // 2013-2-26
            if (GlobalConst.isNHCUBE.Contains("," + this.printer.ModelName + ","))
            {
                this.radioButton9.Visible = false;
                this.radioButton10.Visible = false;

                this.radioButton13.Visible = false;
                this.radioButton14.Visible = false;
            }
		}

        // 2011-3-2
        public bool Get_tabpUserParaComm_Visible()
        {
            // Visible unless the normalized model name is found in the list of models without this
            // parameter set.
            bool theRes = true;
            if (GlobalCmnVar.ContainsBritetoName(
                    GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","),
                    GlobalConst.FTN_Com_AllPara_OfTemp1__SupportStyle__02_IsN))
                theRes = false;

            return theRes;
        }

        #region 读取
        // 2009-11-16
        // Action：读取进纸AD值和AD门限值
        private bool Action_DoGet_AdA(bool tmpfToOpenPortIsY, ref string tmpfTip)
        {
            // Returns true only when every read that applies finishes without an exception.
            // tmpfTip stays empty on success.
            bool theRes = false;
            tmpfTip = "";

            // The state is recorded first so the finally block closes only a port this method
            // opened.
            bool theIsOpen = this.printer.IsPortOpen;
            try
            {
                // 打开端口
                if (tmpfToOpenPortIsY && !theIsOpen)
                {
                    this.printer.OpenPort();
                }

                int theAdThreshold = 0;

                // 2011-5-25 读进纸AD值
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0141000001__AdValue_SupportStyle__Type
                        == GlobalConstVar.CV_PmsRes_0141000001__AdValue_SupportStyle__01_IsY)
                    {
                        // 2013-8-7 由于M3开机AD在186左右，所以需要增加读取时间
                        try
                        {
                            // A 2000 ms wait before the read applies only to this call. The
                            // finally block restores the default even if GetVal throws, so later
                            // reads through P_GDS use the normal wait.
                            this.P_GDS.WaitTime_OfTemp_OfBeforeRead_UseIsY = true;

                            // 2秒
                            this.P_GDS.WaitTime_OfTemp_OfBeforeRead_Value = 2000;
                            this.txtAdValue.Text = this.P_GDS.GetVal(PrinterGDS.PARA_AdValue);
                        }
                        finally
                        {
                            this.P_GDS.WaitTime_OfTemp_OfBeforeRead_UseIsY = false;
                            this.P_GDS.WaitTime_OfTemp_OfBeforeRead_Value = this.P_GDS.WaitTime_OfTemp_OfBeforeRead_DefValue;
                        }
                    }

                    // For NMAX80N models the threshold is not read and txtAdThreshold keeps its
                    // previous text.
                    if (!GlobalConst.isNMAX80N.Contains("," + this.printer.ModelName + ","))
                    {
                        // 2011-7-22
                            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type
                                    == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
                            {
                                this.commandKey.GetVal(paramZone,
                                    Command_Key.PARA_AdThreshold,
                                    ref theAdThreshold);
                                this.txtAdThreshold.Text = theAdThreshold.ToString();
                            }
                    }


				// 成功
				theRes = true;
			}
			catch (System.Exception ex)
			{
				// The failure tip is a localized prefix, a space, and the exception message. The
				// port is still closed in finally.
				tmpfTip = GlobalLangVar.SLang_All_00210099_54 + " " + ex.Message;
			}
			finally
			{
                // 2013-3-28 关闭端口
                if (tmpfToOpenPortIsY && !theIsOpen && this.printer.IsPortOpen)
                {
                    // The port closes only if the caller asked to open it, it was closed on entry,
                    // and it is open now.
                    this.printer.ClosePort();
                }
			}


			return theRes;
        }
        #endregion

        #region 设置
        // 设置门限值
        private void Action_SetAdThreshold(ref string tmpfTipStr,
            bool tmpfIsDevReadSetKeyRes,
            ref bool tmpfDevReadSetKeyRes,
            bool tmpfIsToRaiseExp,
            ref int tmpfSKRState)
        {

            // Nothing is sent, and the ref results stay unchanged, for NMAX80N models, for devices
            // without threshold permission, or when validation fails.
            if (!GlobalConst.isNMAX80N.Contains("," + this.printer.ModelName + ","))
            {
                    // 2012-9-29
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type
                            == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
                    {
                        if (CheckTheData_AdThreshold(ref tmpfTipStr))
                        {
                            // int.Parse runs only after CheckTheData_AdThreshold has accepted the
                            // text.
                            commandKey.SetVal(this.paramZone, Command_Key.PARA_AdThreshold,
                                int.Parse(this.txtAdThreshold.Text));

                            if (tmpfIsDevReadSetKeyRes)
                            {
								// The device answer is checked only on request. tmpfIsToRaiseExp
								// and tmpfSKRState are passed through to that check.
								tmpfDevReadSetKeyRes = commandKey.DevReadSetKeyRes(
									Command_Key.PARA_AdThreshold, 
									tmpfIsToRaiseExp, ref tmpfSKRState);
							}
						}
					}
			}
		}
		#endregion

		#region Action方法
		private int Action_GetArea()
		{
			// Returns the shared GlobalDalnerixVar.Area value as is.
			return GlobalDalnerixVar.Area;
		}
		#endregion
	}
}
