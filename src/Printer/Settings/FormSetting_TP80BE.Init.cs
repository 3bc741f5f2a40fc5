/*
 * Builds the settings form for one printer model, shows or hides its controls by model and sets
 * their localized text. The constructor stores the printer, runs the Init routines, then sets
 * fixed group box positions. InitLanguage_SetShow_pnlUserParaOther registers the rows of the Other
 * tab with M_ObjUltBritetoParaManage_pnlUserParaOther; each label and combo box pair is added only
 * when the model's name is found in the matching GlobalConst list, and hidden otherwise.
 * InitLanguage sets captions, fills combo boxes and enables or disables the AD and buzzer controls
 * from the current printer's permissions. SetShow_FormWidthOrOther_ParaSetDynamicA asks the row
 * managers for their heights and sizes the tab control, buttons and client area to the tallest
 * panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BRITETO.Printer;
using GFunc = BRITETO.Printer.GlobalCmnVar;
using GVar = BRITETO.Printer.GlobalUtilityVar;

namespace BRITETO.Printer.Settings
{	
	public partial class FormSetting_TP80BE : System.Windows.Forms.Form
	{	
		/// <summary>
		/// Rebuilds the Other tab's row list: it clears the manager first, so a second call
		/// replaces the rows instead of appending to them. Rows are registered in the order
		/// written, from a spacer down to the Set Eps row. A feature row is added only for models
		/// in its GlobalConst list; otherwise its label and combo box are set invisible directly.
		/// Label captions are assigned in both branches, so a hidden label still holds its
		/// localized text.
		/// </summary>
		public void InitLanguage_SetShow_pnlUserParaOther(string tmpfBritetoName)
		{
			Obj_Ult_BritetoPara objToUi;
			
			M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Clear();
			
			// The first row holds no controls, only a height of 5.
			objToUi = new Obj_Ult_BritetoPara();
			M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objToUi);
			objToUi.TheHeight = 5;
			
			// ------------------------------------------------------------
			objToUi = new Obj_Ult_BritetoPara();
			M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objToUi);
			objToUi.VisibleIsY = true;
			objToUi.TheTitle = "";
			// Each row's height is copied from its combo box, and the label and combo box added
			// next share that row.
			objToUi.TheHeight = comboBox1.Height;
			objToUi.LtCtl_Clear();
			objToUi.LtCtl_Add(label1);
			objToUi.LtCtl_Add(comboBox1);
			
			// ------------------------------------------------------------
			objToUi = new Obj_Ult_BritetoPara();
			M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objToUi);
			objToUi.VisibleIsY = true;
			objToUi.TheTitle = "";
			objToUi.TheHeight = cmbPaperWidth.Height;
			objToUi.LtCtl_Clear();
			objToUi.LtCtl_Add(label13);
			objToUi.LtCtl_Add(cmbPaperWidth);
			
			// Each list is tested with the model name wrapped in commas, so a match needs a whole
			// comma-separated entry; a model whose name is only part of a longer entry does not
			// match. Added widths go after the items the box already holds, in the order of these
			// checks.
			if (GlobalConst.PaperWidth_72mm576dot.Contains("," + printer.ModelName + ",")) {
				cmbPaperWidth.Items.Add("72mm(576dot)");
			}
			if (GlobalConst.PaperWidth_78mm624dot.Contains("," + printer.ModelName + ",")) {
				cmbPaperWidth.Items.Add("78mm(624dot)");
			}
			if (GlobalConst.PaperWidth_78mm640dot.Contains("," + printer.ModelName + ",")) {
				cmbPaperWidth.Items.Add("78mm(640dot)");
			}
			if (GlobalConst.PaperWidth_NoNeed80mm576dot.Contains("," + printer.ModelName + ",")) {
				// ComboBox item Remove does nothing when the text is not in the list, so models
				// without an 80mm(576dot) entry are unaffected.
				cmbPaperWidth.Items.Remove("80mm(576dot)");
			}
			if (GlobalConst.PaperWidth_80mm640dot.Contains("," + printer.ModelName + ",")) {
				cmbPaperWidth.Items.Add("80mm(640dot)");
			}

			// Models in isNMAX80N get no row for comboBox7, and its label and box are hidden.
			if(!GlobalConst.isNMAX80N.Contains("," + printer.ModelName + ",")){
				// ------------------------------------------------------------
				objToUi = new Obj_Ult_BritetoPara();
				M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objToUi);
				objToUi.VisibleIsY = true;
				objToUi.TheTitle = "";
				objToUi.TheHeight = comboBox7.Height;
				objToUi.LtCtl_Clear();
				objToUi.LtCtl_Add(label14);
				objToUi.LtCtl_Add(comboBox7);
			} else{
				label14.Visible = false;
				comboBox7.Visible = false;
			}
			// ------------------------------------------------------------
			objToUi = new Obj_Ult_BritetoPara();
			M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objToUi);
			objToUi.VisibleIsY = true;
			objToUi.TheTitle = "";
			objToUi.TheHeight = comboBox9.Height;
			objToUi.LtCtl_Clear();
			objToUi.LtCtl_Add(label16);
			objToUi.LtCtl_Add(comboBox9);
			
			// ------------------------------------------------------------
			objToUi = new Obj_Ult_BritetoPara();
			// This row is filled before the model test, but it only reaches the manager when the
			// model is not in NotUSBSetting_TP80BE; otherwise the object is dropped.
			objToUi.VisibleIsY = true;
			objToUi.TheTitle = "";
			objToUi.TheHeight = comboBox10.Height;
			objToUi.LtCtl_Clear();
			objToUi.LtCtl_Add(label17);
			objToUi.LtCtl_Add(comboBox10);
			
			if(!GlobalConst.NotUSBSetting_TP80BE.Contains("," + printer.ModelName + ",")){
				M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objToUi);
			} else{
				comboBox10.Visible = false;
				label17.Visible = false;
			}
			
			// ------------------------------------------------------------
			if(GlobalConst.FormConfigurationPrinting_TP80BE.Contains("," + printer.ModelName + ",")){
				objToUi = new Obj_Ult_BritetoPara();
				M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objToUi);
				objToUi.VisibleIsY = true;
				objToUi.TheTitle = "";
				objToUi.TheHeight = comboBox4.Height;
				objToUi.LtCtl_Clear();
				objToUi.LtCtl_Add(label4);
				objToUi.LtCtl_Add(comboBox4);
			} else{
				label4.Visible = false;
				comboBox4.Visible = false;
			}
			label4.Text = GlobalLangVar.UTF8_Pos_00010001_11;
			
			// ------------------------------------------------------------
			if(GlobalConst.NetMode_TP80NPS.Contains("," + printer.ModelName + ",")){
				objToUi = new Obj_Ult_BritetoPara();
				M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objToUi);
				objToUi.VisibleIsY = true;
				objToUi.TheTitle = "";
				objToUi.TheHeight = comboBox5.Height;
				objToUi.LtCtl_Clear();
				objToUi.LtCtl_Add(label5);
				objToUi.LtCtl_Add(comboBox5);
			} else{
				label5.Visible = false;
				comboBox5.Visible = false;
			}
			label5.Text = GlobalLangVar.SLang_All_00240513_01;
			
			// ------------------------------------------------------------
			if(GlobalConst.PPLSetting.Contains("," + printer.ModelName + ",")){
				objToUi = new Obj_Ult_BritetoPara();
				M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objToUi);
				objToUi.VisibleIsY = true;
				objToUi.TheTitle = "";
				objToUi.TheHeight = comboBox8.Height;
				objToUi.LtCtl_Clear();
				objToUi.LtCtl_Add(label6);
				objToUi.LtCtl_Add(comboBox8);
			} else{
				label6.Visible = false;
				comboBox8.Visible = false;
			}
			label6.Text = GlobalLangVar.SLang_All_00210004_12;
			
			// ------------------------------------------------------------
			if(GlobalConst.WiFi_Flashing_Light.Contains("," + printer.ModelName + ",")){
				objToUi = new Obj_Ult_BritetoPara();
				M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objToUi);
				objToUi.VisibleIsY = true;
				objToUi.TheTitle = "";
				objToUi.TheHeight = comboBox13.Height;
				objToUi.LtCtl_Clear();
				objToUi.LtCtl_Add(label7);
				objToUi.LtCtl_Add(comboBox13);
			} else{
				label7.Visible = false;
				comboBox13.Visible = false;
			}
			label7.Text = GlobalLangVar.SLang_All_00240701_01;
			//--------------------------------------------------------------
			if(GlobalConst.feedButtonFunc.Contains("," + printer.ModelName + ",")){
				objToUi = new Obj_Ult_BritetoPara();
				M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objToUi);
				objToUi.VisibleIsY = true;
				objToUi.TheTitle = "";
				objToUi.TheHeight = comboBox14.Height;
				objToUi.LtCtl_Clear();
				objToUi.LtCtl_Add(label15);
				objToUi.LtCtl_Add(comboBox14);
				
				// Clearing first means indexes 0, 1 and 2 always map to these three localized
				// choices in this order, however often the method runs.
				comboBox14.Items.Clear();				
				comboBox14.Items.Add(GlobalLangVar.SLang_All_00250219_12);
				comboBox14.Items.Add(GlobalLangVar.SLang_All_00250219_13);
				comboBox14.Items.Add(GlobalLangVar.SLang_All_00250219_14);
			} else{
				label15.Visible = false;
				comboBox14.Visible = false;
			}
			label15.Text = GlobalLangVar.SLang_All_00250219_11;
			//--------------------------------------------------------------
			if(GlobalConst.QrcodeSizeSetting.Contains("," + printer.ModelName + ",")){
				objToUi = new Obj_Ult_BritetoPara();
				M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objToUi);				
				objToUi.VisibleIsY = true;
				objToUi.TheTitle = "";
				objToUi.TheHeight = comboBox15.Height;
				objToUi.LtCtl_Clear();
				objToUi.LtCtl_Add(label20);
				objToUi.LtCtl_Add(comboBox15);
				
				comboBox15.Items.Clear();
				// The loop bound is inclusive, which gives 17 entries from "0" to "16". A selected
				// index therefore equals the number shown; for example, index 5 shows "5".
				for(int i = 0; i <= 16; i++){
					comboBox15.Items.Add(i.ToString());
				}
			} else{
				label20.Visible = false;
				comboBox15.Visible = false;
			}
			label20.Text = GlobalLangVar.SLang_All_00250219_15 + ":";
			//--------------------------------------------------------------
			if(GlobalConst.DetectionTP900i.Contains("," + printer.ModelName + ",") ){
				objToUi = new Obj_Ult_BritetoPara();
				M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objToUi);
				objToUi.VisibleIsY = true;
				objToUi.TheTitle = "";
				objToUi.TheHeight = comboBox16.Height;
				objToUi.LtCtl_Clear();
				objToUi.LtCtl_Add(label21);
				objToUi.LtCtl_Add(comboBox16);
				
				label21.Text = GlobalLangVar.SLang_All_00250219_16 + ":";
			} else{
				label21.Visible = false;
				comboBox16.Visible = false;
			}
			//--------------------------------------------------------------
			if(GlobalConst.DetectionTP900i.Contains("," + printer.ModelName + ",") ){
				objToUi = new Obj_Ult_BritetoPara();
				M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objToUi);
				objToUi.VisibleIsY = true;
				objToUi.TheTitle = "";
				objToUi.TheHeight = comboBox17.Height;
				objToUi.LtCtl_Clear();
				objToUi.LtCtl_Add(label22);
				objToUi.LtCtl_Add(comboBox17);
				
				label22.Text = GlobalLangVar.SLang_All_00250219_17 + ":";
			} else{
				label22.Visible = false;
				comboBox17.Visible = false;
			}
			
			//--------------------------------------------------------------
			if(GlobalConst.VirtualBuzzerTP900i.Contains("," + printer.ModelName + ",") ){
				objToUi = new Obj_Ult_BritetoPara();
				M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objToUi);
				objToUi.VisibleIsY = true;
				objToUi.TheTitle = "";
				objToUi.TheHeight = comboBox18.Height;
				objToUi.LtCtl_Clear();
				objToUi.LtCtl_Add(label23);
				objToUi.LtCtl_Add(comboBox18);
				
				label23.Text = GlobalLangVar.SLang_All_00210304_11 + ":";
			} else{
				label23.Visible = false;
				comboBox18.Visible = false;
			}
			//--------------------------------------------------------------
			if(GlobalConst.Characterlibrary.Contains("," + printer.ModelName + ",")){
				objToUi = new Obj_Ult_BritetoPara();
				M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objToUi);
				objToUi.VisibleIsY = true;
				objToUi.TheTitle = "";
				objToUi.TheHeight = comboBox19.Height;
				objToUi.LtCtl_Clear();
				objToUi.LtCtl_Add(label24);
				objToUi.LtCtl_Add(comboBox19);
				// This label's text is set only in the visible branch, unlike label4 through
				// label20 above.
				label24.Text = GlobalLangVar.SLang_All_00250219_21 + ":";
				
				comboBox19.Items.Clear();				
				comboBox19.Items.Add(GlobalLangVar.SLang_All_00250219_18);
				comboBox19.Items.Add(GlobalLangVar.SLang_All_00250219_19);
				comboBox19.Items.Add(GlobalLangVar.SLang_All_00250219_20);
				
			} else{
				label24.Visible = false;
				comboBox19.Visible = false;
			}
			
			// ------------------------------------------------------------
			objToUi = new Obj_Ult_BritetoPara();
			M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objToUi);
			objToUi.VisibleIsY = true;
			objToUi.TheTitle = "";
			objToUi.TheHeight = cmbPaperMode.Height;
			objToUi.LtCtl_Clear();
			objToUi.LtCtl_Add(lblPaperMode);
			objToUi.LtCtl_Add(cmbPaperMode);
			
			if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_PaperMode_GetAndSetIsY == true){
				M_ToGet_PaperMode = true;
				M_ToSet_PaperMode = true;
				objToUi.VisibleIsY = true;
			} else{
				M_ToGet_PaperMode = false;
				M_ToSet_PaperMode = false;
				objToUi.VisibleIsY = false;
			}
			
			lblPaperMode.Text = GlobalLangVar.SLang_Pos_00010069_11;
			// The current printer fills M_DictPaperMode by ref, and SetComboBoxItemsByDict loads
			// the combo box from it.
			GlobalCmnDalnerixVar.CurrBriteto.GetPaperModeInfo(ref M_DictPaperMode);
			GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPaperMode, cmbPaperMode);
			// For models in isNHCUBE, each item whose text is exactly "Papel continuo" is removed
			// and "Continous paper" is inserted at the same index, so item order is kept. Walking
			// from the last index down keeps the loop index valid while items change. The
			// try/finally makes sure EndUpdate is called even if the loop throws.
			if (GlobalConst.isNHCUBE.Contains("," + printer.ModelName + ",")){
				cmbPaperMode.BeginUpdate();
				try{
					for (int i = cmbPaperMode.Items.Count - 1; i >= 0; i--)
					{
						if (cmbPaperMode.Items[i].ToString() == "Papel continuo"){
							cmbPaperMode.Items.RemoveAt(i);
							cmbPaperMode.Items.Insert(i, "Continous paper");
						}
					}
				}
				finally{
					cmbPaperMode.EndUpdate();
				}
			}
			
			// Without the set permission, the box is disabled and SelectedIndex -1 leaves nothing
			// selected.
			if (M_ToSet_PaperMode == true){
				cmbPaperMode.Enabled = true;
			} else{
				cmbPaperMode.Enabled = false;
				cmbPaperMode.SelectedIndex = -1;
			}
			//-------------------
			objToUi = new Obj_Ult_BritetoPara();
			M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objToUi);
			objToUi.VisibleIsY = true;
			objToUi.TheTitle = "";
			objToUi.TheHeight = cbxSetEps.Height;
			objToUi.LtCtl_Clear();
			objToUi.LtCtl_Add(lblSetEps);
			objToUi.LtCtl_Add(cbxSetEps);
			
			// The Set Eps row is always registered but stays hidden unless ContainsBritetoName
			// finds the model in Param_HaveSetEps.
			if(true == GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.Param_HaveSetEps))
			{
				objToUi.VisibleIsY = true;
			}
			else
			{
				objToUi.VisibleIsY = false;
			}
		}
		
		
		/// <param name="tmpfBritetoName">未翻译过的原始小票机名称</param>
		public void InitLanguage(string tmpfBritetoName)
		{
			String strTmp = "";
			
			this.Text = GlobalDalnerixVar.TrimPreLangStrFromTitle1(this.Text);
			tabpUserParaB.Text = GlobalLangVar.SLang_All_00210091_11;
			grpLangAndCharConfig.Text = GlobalLangVar.SLang_All_00210293_11;
			lblCodepage.Text = GlobalLangVar.SLang_All_00210218_11 + GlobalLangVar.SLang_All_00010002_11;
			// These match the captions given in the Other-tab routine, so the call order of the
			// two methods does not change what label5 and label6 show.
			label5.Text = GlobalLangVar.SLang_All_00240513_01;
			label6.Text = GlobalLangVar.SLang_All_00210004_12;
			
			comboBox5.Items.Clear();
			// Index 0 holds the _03 string and index 1 the _02 string.
			comboBox5.Items.Add(GlobalLangVar.SLang_All_00240513_03);
			comboBox5.Items.Add(GlobalLangVar.SLang_All_00240513_02);
			
			// A model in both PPL lists ends with ESC and XML, because that check runs second. A
			// model in neither list keeps comboBox8's existing items.
			if(GlobalConst.PPL_TL31.Contains("," + printer.ModelName + ",")){
				comboBox8.Items.Clear();
				comboBox8.Items.Add("ESC");
				comboBox8.Items.Add("TSPL");
			}
			if(GlobalConst.PPL_TP807.Contains("," + printer.ModelName + ",")){
				comboBox8.Items.Clear();
				comboBox8.Items.Add("ESC");
				comboBox8.Items.Add("XML");
			}
			
			txtSupport_AdValue.BorderStyle = BorderStyle.None;
			txtSupport_AdThreshold.BorderStyle = BorderStyle.None;
			txtlbl_AdValue.Text = GlobalLangVar.SLang_All_00210131_12 + GlobalLangVar.SLang_All_00010002_11;
			// The AD value edit is enabled only when the permission type equals the IsY constant;
			// otherwise it is disabled and emptied. In both branches, the OemCompany value tested
			// here gets its own status text.
			if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0141000001__AdValue_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0141000001__AdValue_SupportStyle__01_IsY) {
				if(Standard.company == OemCompany.Dalveto) {//Dalveto是采用权限位0x0141000001 = true，且文本设置为不支持
					txtSupport_AdValue.Text = GlobalLangVar.SLang_All_00210131_14;
				} else {					
					txtSupport_AdValue.Text = GlobalLangVar.SLang_All_00230109_05;
				}
				GlobalCmnVar.SetEditEnabledToY(txtAdValue);
			} else {
				txtSupport_AdValue.Text = GlobalLangVar.SLang_All_00010023_11;
				GlobalCmnVar.SetEditEnabledToN(txtAdValue);
				txtAdValue.Text = "";
				// In the unsupported branch, the generic status text is set first and then
				// replaced for that OEM build.
				if(Standard.company == OemCompany.Dalveto) {
					txtSupport_AdValue.Text = GlobalLangVar.SLang_All_00210131_14;
				}
			}
			txtlbl_AdThreshold.Text = GlobalLangVar.SLang_All_00210131_11 + GlobalLangVar.SLang_All_00010002_11;
			// There are three cases. When the permission is supported, the threshold edit and both
			// AD buttons are enabled. Models in the three AD lists get only a status text, and
			// their edit and button states are left as they were. All other models have the edit
			// disabled and emptied and both buttons disabled.
			if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY) {
				if(Standard.company == OemCompany.Dalveto) {
					txtSupport_AdThreshold.Text = GlobalLangVar.SLang_All_00210131_15;
				} else {
					txtSupport_AdThreshold.Text = GlobalLangVar.SLang_All_00010024_11;
				}
				GlobalCmnVar.SetEditEnabledToY(txtAdThreshold);
				btnGetAdA.Enabled = true;
				btnSetAdA.Enabled = true;
			} else if (GlobalConst.FormConfigurationPrinting_AD_POS80K.Contains("," + printer.ModelName + ",") || 
					   GlobalConst.FormConfigurationPrinting_AD_TP80BL.Contains("," + printer.ModelName + ",") ||
					   GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + printer.ModelName + ",")) {
				txtSupport_AdThreshold.Text = GlobalLangVar.SLang_All_00230109_05;
			} else {
				txtSupport_AdThreshold.Text = GlobalLangVar.SLang_All_00010023_11;
				GlobalCmnVar.SetEditEnabledToN(txtAdThreshold);
				txtAdThreshold.Text = "";
				btnGetAdA.Enabled = false;
				btnSetAdA.Enabled = false;
				if(Standard.company == OemCompany.Dalveto) {
					txtSupport_AdThreshold.Text = GlobalLangVar.SLang_All_00210131_15;
				}
			}
			btnGetAdA.Text = GlobalLangVar.SLang_All_00210102_17;
			btnSetAdA.Text = GlobalLangVar.SLang_All_00210102_18;
			
			//80N不需要
			if(!GlobalConst.isNMAX80N.Contains("," + printer.ModelName + ",")){
				// An empty string goes in first, so index 0 is blank and the two localized choices
				// sit at 1 and 2.
				comboBox12.Items.Clear();
				comboBox12.Items.Add("");
				comboBox12.Items.Add(GlobalLangVar.SLang_All_00210092_15);
				comboBox12.Items.Add(GlobalLangVar.SLang_All_00210092_16);
			}
			
			btnGet.Text = GlobalLangVar.SLang_All_00210292_11;
			btnGet.Visible = true;
			btnSet.Text = GlobalLangVar.SLang_All_00210102_16;
			btnRemark.Text = GlobalLangVar.SLang_Pos_00010035_11;
			// The remark button is hidden unless GIsDebug is true.
			btnRemark.Visible = false;
			if (GVar.GIsDebug == true){
				btnRemark.Visible = true;
			}
			
			// For models in the FTN_ComBaudRate list, the baud rate items are replaced with those
			// from the printer's dictionary; other models keep the items the box already holds.
			if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_ComBaudRate_ValueDoStyle__02) == true) {
				cmbBaudRate.Items.Clear();
				Dictionary<string, string> dictName2Value = new Dictionary<string, string>();
				GlobalCmnDalnerixVar.CurrBriteto.GetComBaudRateInfo(ref dictName2Value);
				GlobalCmnDalnerixVar.SetComboBoxItemsByDict(dictName2Value, cmbBaudRate);
			}
			
			strTmp = GlobalLangVar.SLang_All_00210191_54;
			// Every "{0}" in the template is replaced with the _14 string. The result becomes the
			// tab title, and the group box caption is then cleared, so the text shows only on the
			// tab.
			strTmp = GFunc.StringFullReplace(strTmp, "{0}", GlobalLangVar.SLang_All_00210191_14);
			groupBox5.Text = strTmp;
			tabpUserParaA.Text = groupBox5.Text;
			groupBox5.Text = "";
			tabpUserParaLangAndCharConfig.Text = GlobalLangVar.SLang_All_00210191_55;
			grpLangAndCharConfig.Text = "";
			// The tab takes groupBox6's current caption before that caption is cleared; swapping
			// these two lines would leave the tab title empty.
			tabpUserParaOther.Text = groupBox6.Text;
			groupBox6.Text = "";
			tabpUserParaCutter.Text = GlobalLangVar.SLang_All_00210305_11;
			tabpUserParaBuzzer.Text = GlobalLangVar.SLang_All_00210304_11;
			lblBuzzerState.Text = GlobalLangVar.SLang_All_00210309_11;
			lblBuzzerSoundVolume.Text = GlobalLangVar.SLang_All_00210310_11 + GlobalLangVar.SLang_All_00010002_11;
			
			// Models in FormSetting_BuzzerVol3 get three items instead of four, because the first
			// is left out. Every index after that shifts by one; for example, the _12 item sits at
			// index 1 normally and at index 0 for those models.
			cmbBuzzerSoundVolume.Items.Clear();
			if(!GlobalConst.FormSetting_BuzzerVol3.Contains("," + printer.ModelName + ",")){
				cmbBuzzerSoundVolume.Items.Add(GlobalLangVar.SLang_All_00210311_11);
			}
			cmbBuzzerSoundVolume.Items.Add(GlobalLangVar.SLang_All_00210311_12);
			// When the localized third entry equals this Korean literal, a different Korean
			// literal is shown in its place.
			if(GlobalLangVar.SLang_All_00210311_13 == "표준"){
				cmbBuzzerSoundVolume.Items.Add("중간");
			}else{
				cmbBuzzerSoundVolume.Items.Add(GlobalLangVar.SLang_All_00210311_13);
			}
			cmbBuzzerSoundVolume.Items.Add(GlobalLangVar.SLang_All_00210311_14);
			
			strTmp = GlobalLangVar.SLang_Pos_00010011_11;
			// In debug, the suffixes (1), (2) and (3) tag the captions of the three buzzer group
			// layouts.
			if (GVar.IsDbgF1OfRealIsY()) { strTmp += "(1)"; }
			grpBuzzerInBuzzerState.Text = strTmp;
			lblBuzzerInBuzzerState.Text = GlobalLangVar.SLang_All_00210306_11;
			chkBuzzerInBuzzerState.Text = "";
			lblBuzzerInBuzzerBeepTimes.Text = GlobalLangVar.SLang_All_00210308_11;
			lblBuzzerInBuzzerBeepingTime.Text = GlobalLangVar.SLang_All_00210312_11;
			lblBuzzerInBuzzerTimeForStopBeeping.Text = GlobalLangVar.SLang_All_00210313_11;
			strTmp = GlobalLangVar.SLang_All_00210307_11;
			if (GVar.IsDbgF1OfRealIsY()) { strTmp += "(1)"; }
			grpBuzzerOutBuzzer.Text = strTmp;
			lblBuzzerOutBuzzerState.Text = GlobalLangVar.SLang_All_00210306_11;
			chkBuzzerOutBuzzerState.Text = "";
			lblBuzzerOutBuzzerBeepTimes.Text = GlobalLangVar.SLang_All_00210308_11;

			strTmp = "";
			if (GVar.IsDbgF1OfRealIsY()) { strTmp += "(2)"; }
			BuzzerB_groupBox9.Text = strTmp;
			BuzzerB_lblBuzzerBuzzerState.Text = GlobalLangVar.SLang_All_00210306_11;
			BuzzerB_chkBuzzerBuzzerState_checkBox2.Text = "";
			BuzzerB_lblBuzzerType.Text = GlobalLangVar.SLang_Pos_00010010_11;
			GlobalCmnDalnerixVar.CurrBriteto.GetBuzzerTypeInfo(ref M_DictBuzzerType);
			GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictBuzzerType, BuzzerB_cmbBuzzerType);
			BuzzerB_lblBuzzerBuzzerBeepingTime_label23.Text = GlobalLangVar.SLang_All_00210312_11;
			// A MaxLength of 5 fits the largest beeping time, 26000. The tip is built with
			// string.Format from the range fields, which gives "1-26000".
			BuzzerB_txtBeepingTime.MaxLength = 5;
			BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25.Text = string.Format(GlobalLangVar.SLang_Pos_00010014_11, BeepingTimeMin.ToString() + "-" + BeepingTimeMax.ToString());
			BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20.Visible = false;

			strTmp = GlobalLangVar.SLang_All_00210307_11;
			if (GVar.IsDbgF1OfRealIsY()) { strTmp += "(3)"; }
			BuzzerC_grpBuzzerOutBuzzer.Text = strTmp;
			BuzzerC_lblBuzzerOutBuzzerState.Text = GlobalLangVar.SLang_All_00210306_11;
			BuzzerC_lblBuzzerOutBuzzerType.Text = GlobalLangVar.SLang_Pos_00010010_11;
			GlobalCmnDalnerixVar.CurrBriteto.GetBuzzerC_BuzzerOutBuzzerTypeInfo(ref M_Dict_BuzzerC_BuzzerOutBuzzerType);
			GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_Dict_BuzzerC_BuzzerOutBuzzerType, BuzzerC_cmbBuzzerOutBuzzerType);
			BuzzerC_lblBuzzerOutBuzzerBeepingTime.Text = GlobalLangVar.SLang_All_00210312_11;
			BuzzerC_txtBuzzerOutBuzzerBeepingTime.MaxLength = 5;
			BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime.Text = string.Format(GlobalLangVar.SLang_Pos_00010014_11, BuzzerC_BuzzerOutBuzzerBeepingTimeMin.ToString() + "-" + BuzzerC_BuzzerOutBuzzerBeepingTimeMax.ToString());
			BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime.Visible = false;
			strTmp = GlobalLangVar.SLang_Pos_00010011_11;
			if (GVar.IsDbgF1OfRealIsY()) { strTmp += "(3)"; }
			BuzzerC_grpBuzzerInBuzzerState.Text = strTmp;
			BuzzerC_lblBuzzerInBuzzerState.Text = GlobalLangVar.SLang_All_00210306_11;
			BuzzerC_chkBuzzerInBuzzerState.Text = "";
			BuzzerC_lblBuzzerInBuzzerBeepTimes.Text = GlobalLangVar.SLang_All_00210308_11;
			BuzzerC_lblBuzzerInBuzzerBeepingTime.Text = GlobalLangVar.SLang_All_00210312_11;
			BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping.Text = GlobalLangVar.SLang_All_00210313_11;
			
			
			//去掉序号
			lblBuzzerState.Text = GlobalLangVar.SLang_All_00221226_01;
			// These assignments run after the ones above, so they replace the earlier texts of the
			// same controls, including grpBuzzerInBuzzerState's debug-suffixed caption.
			lblBuzzerSoundVolume.Text = GlobalLangVar.SLang_All_00221226_02;
			grpBuzzerInBuzzerState.Text = GlobalLangVar.SLang_All_00221226_03;
			lblBuzzerInBuzzerState.Text = GlobalLangVar.SLang_All_00221226_04;
			lblBuzzerInBuzzerBeepTimes.Text = GlobalLangVar.SLang_All_00221226_05;
			lblBuzzerInBuzzerBeepingTime.Text = GlobalLangVar.SLang_All_00221226_06;
			lblBuzzerInBuzzerTimeForStopBeeping.Text = GlobalLangVar.SLang_All_00221226_07;
			lblBuzzerOutBuzzerState.Text = GlobalLangVar.SLang_All_00221226_08;
			lblBuzzerOutBuzzerBeepTimes.Text = GlobalLangVar.SLang_All_00221226_09;
			
			//去掉自动切刀设置项
			if(GlobalConst.NotNeedCutterSetting_TL31.Contains("," + printer.ModelName + ",")){
				// For models in NotNeedCutterSetting_TL31, checkBox1 is hidden, the cutter tab is
				// renamed, and groupBox2 and groupBox3 are enabled.
				checkBox1.Visible = false;
				tabpUserParaCutter.Text = GlobalLangVar.SLang_All_00240922_22;
				groupBox2.Enabled = true;
				groupBox3.Enabled = true;
			}
			
		}
		
		/// <summary>
		/// Holds a copy of the model name, set in the constructor and passed to the Init routines.
		/// </summary>
		private string M_BritetoName = "";
		private Byte[] bR = new Byte[1];
		/// <summary>
		/// Set in the constructor to 0 when GlobalConst.IsFactory is true and to 1 otherwise.
		/// </summary>
		private byte paramZone = 1;
		/// <summary>
		/// Lower and upper bounds for the AD threshold value, 300 to 3700.
		/// </summary>
		private int AdThreshold_ValueMin = 300;
		private int AdThreshold_ValueMax = 3700;
		/// <summary>
		/// The beeping time bounds, 1 to 26000 for both buzzer layouts, feed the tip texts built in
		/// InitLanguage.
		/// </summary>
		private int BeepingTimeMin = 1;
		private int BeepingTimeMax = 26000;
		private int BuzzerC_BuzzerOutBuzzerBeepingTimeMin = 1;
		private int BuzzerC_BuzzerOutBuzzerBeepingTimeMax = 26000;
		/// <summary>
		/// These dictionaries are filled by ref from the current printer and then turned into combo
		/// box items.
		/// </summary>
		private Dictionary<string, string> M_DictBuzzerType = new Dictionary<string,string>();
		private Dictionary<string, string> M_Dict_BuzzerC_BuzzerOutBuzzerType = new Dictionary<string, string>();
		private Dictionary<string, string> M_DictPaperMode = new Dictionary<string, string>();
		/// <summary>
		/// Row managers for the Buzzer and Other tabs. The Other manager is filled by
		/// InitLanguage_SetShow_pnlUserParaOther, and both are asked for heights when the form is
		/// sized.
		/// </summary>
		private Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaBuzzer = new Obj_Ult_BritetoParaManage();
		private Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaOther = new Obj_Ult_BritetoParaManage();
			
		//实例化 串口相关参数通断
		private bool M_ToGet_ComBaudRate = true;
		private bool M_ToSet_ComBaudRate = true;
		private bool M_ToGet_ComDataBit = true;
		private bool M_ToSet_ComDataBit = true;
		private bool M_ToGet_ComStopBit = true;
		private bool M_ToSet_ComStopBit = true;
		private bool M_ToGet_ComParityCheck = true;
		private bool M_ToSet_ComParityCheck = true;
		private bool M_ToGet_ComFlowControl = true;
		private bool M_ToSet_ComFlowControl = true;
		
		public FormSetting_TP80BE(BasePrinter briteto)
		{
			// InitializeComponent must run first, because every later step reads or changes
			// designer controls.
			InitializeComponent();
			
			// The printer is stored before the Init calls, since they test printer.ModelName
			// against the GlobalConst lists.
			printer = briteto;
			commandKey = new Command_Key(briteto);
			P_GDS = new PrinterGDS(printer);
			M_BritetoName = briteto.ModelName;
			paramZone = (Byte)(GlobalConst.IsFactory ? 0 : 1);
			Init1(M_BritetoName);
			InitLanguage_SetShow(M_BritetoName);
			InitLanguage(M_BritetoName);
			
			// Fixed positions and sizes are applied after all Init routines, so they override any
			// layout those routines set for these controls.
			this.txtBuzzerOutBuzzerBeepTimes.Location = new Point(200, 39);
			this.groupBox3.Location = new Point(9, 136);
			groupBox2.Size = new Size(453, 90);
			groupBox3.Size = new Size(453, 90);
			groupBox4.Location = new Point(9, 260);
			groupBox4.Size = new Size(485, 48);
			// For models in NotNeedCutter_CoverIn, groupBox2 is hidden and the boxes below move up
			// one slot. groupBox4 must copy groupBox3's location before groupBox3 moves; for
			// example, groupBox4 goes to (9, 136) and groupBox3 then takes groupBox2's spot.
			if(GlobalConst.NotNeedCutter_CoverIn.Contains("," + printer.ModelName + ",")){
				groupBox2.Visible = false;
				groupBox4.Location = new Point(groupBox3.Location.X,groupBox3.Location.Y);
				groupBox3.Location = groupBox2.Location;
			}
		}
		
		
		/// <summary>
		/// Sizes the form from the tallest settings panel. In debug mode nothing is laid out or
		/// resized.
		/// </summary>
		private void SetShow_FormWidthOrOther_ParaSetDynamicA()
		{
			int clientHeight = 0;
			int clientWidth = 0;
			int gap = 6;
			int intHeight_Tmp = 0;
			int intHeight_3 = 0;
			int intHeight_4 = 0;
			int intHeight_2 = 0;
			int intHeight_1 = 0;
			int intHeight_0 = 0;
			bool IsCheck = true;
			bool IsCheckSub = true;
			
			
			if (GVar.GIsDebug != true){
				// The buzzer manager is asked for a height only when the mapped model name is in
				// GrpBuzzer_IsN. Otherwise intHeight_3 stays 0 and never wins the comparison
				// below.
				if (GFunc.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.GrpBuzzer_IsN)) {
					M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_DoCtlVisible(grpBuzzer.Top, ref intHeight_3);
				}
				// The Other manager is given groupBox6.Top and reports its height through
				// intHeight_4.
				M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_DoCtlVisible(groupBox6.Top, ref intHeight_4);
			}
			if (GVar.GIsDebug != true){
				// IsCheck and IsCheckSub are always true, so the result is the largest of
				// pnlUserParaA's height, the buzzer height and the Other height. For example,
				// heights of 300, 0 and 350 give 350.
				intHeight_2 = pnlUserParaA.Height;
				intHeight_1 = intHeight_3;
				intHeight_0 = intHeight_4;
				intHeight_Tmp = intHeight_2;
				if (IsCheck && intHeight_1 > intHeight_Tmp) {
					intHeight_Tmp = intHeight_1;
				}
				if (IsCheckSub && intHeight_0 > intHeight_Tmp) {
					intHeight_Tmp = intHeight_0;
				}
				pnlUserParaBuzzer.Height = intHeight_Tmp;
				// The tab control is the tab title height plus the tallest panel plus 100. With a
				// title height of 25 and a tallest panel of 350, it is 475; if tabcA.Top is 10,
				// btnSet.Top becomes 491 with the gap of 6.
				tabcA.Height = GlobalConstVar.C_Pagec_TabTitleHeight + intHeight_Tmp + 100;
				btnSet.Top = tabcA.Top + tabcA.Height + gap;
				btnGet.Top = btnSet.Top;
				// The width keeps the same margin on both sides of tabcA. The height ends at the
				// buttons' bottom edge plus the gap and the status strip.
				clientWidth = tabcA.Left * 2 + tabcA.Width;
				clientHeight = btnSet.Top + btnSet.Height + gap + statusStripA.Height;
				this.ClientSize = new Size(clientWidth, clientHeight);
			}
		}
	}
}
