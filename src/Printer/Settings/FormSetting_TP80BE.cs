/*
 * Sets up a printer settings form for one model. It decides which tabs, group boxes and buttons
 * appear, and which serial-port parameters may be read or written, by checking the printer's model
 * name against named capability lists with GlobalCmnVar.ContainsBritetoName. Init1 handles tab
 * visibility and the AD controls. InitLanguage_SetShow runs the communication, buzzer and
 * other-panel setup in that order, then the dynamic layout step outside debug mode. The buzzer
 * setup rebuilds a list with one entry per buzzer group box, each holding a visibility flag and a
 * height. Where several checks touch the same tab, the later check wins.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace BRITETO.Printer.Settings
{
    public partial class FormSetting_TP80BE : Form
    {
        #region Fields...

        /// <summary>
        /// Init1, InitLanguage_SetShow_Buzzer and Remarks_FTN_Buzzera_OfTemp1 all read
        /// printer.ModelName, so this must be assigned before any of them runs.
        /// </summary>
        private BasePrinter printer = null;
        private Command_Key commandKey = null;
        private PrinterGDS P_GDS;
        private bool stateFlag;

        private byte[] bCMD = new Byte[10];
        private int iRL;

        /// <summary>
        /// Starts true, like the serial read/write flags that InitLanguage_SetShow_Com resets to
        /// true before applying its capability checks.
        /// </summary>
        private bool M_ToGet_PaperMode = true;
        private bool M_ToSet_PaperMode = true;

        private bool isInitCutter = false;                                      //是否进入cutter的tab
        private bool isNewCutterMode = false;

        #endregion

        #region Controls...

        private System.ComponentModel.IContainer components = null;
        private Button btnSet;
        private GroupBox groupBox5;
        private ComboBox comboBox6;
        private Label label12;
        private ComboBox cmbHandshaking;
        private ComboBox cmbParitySelecttion;
        private ComboBox cmbDataLength;
        private ComboBox cmbBaudRate;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private GroupBox groupBox6;
        private ComboBox comboBox10;
        private Label label17;
        private ComboBox comboBox9;
        private Label label16;
        private ComboBox comboBox7;
        private Label label14;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private GroupBox groupBox2;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private CheckBox checkBox1;
        private Label label13;
        private ComboBox cmbPaperWidth;
        private ComboBox comboBox1;
        private Label label1;
        private GroupBox grpLangAndCharConfig;
        private ComboBox comboBox11;
        private Label label18;
        private ComboBox comboBox2;
        private Label label2;
        private ComboBox comboBox3;
        private Label label3;
        private ComboBox cmbCodepage;
        private Label lblCodepage;
        private ComboBox cmbInternatCharSet;
        private Label lblInternatCharSet;
        private ComboBox comboBox12;
        private Label label19;
        private Button btnGet;
        private GroupBox grpBuzzerInBuzzerState;
        private CheckBox chkBuzzerInBuzzerState;
        private GroupBox grpBuzzer;
        private ComboBox cmbBuzzerSoundVolume;
        private Label lblBuzzerSoundVolume;
        private CheckBox chkBuzzerState;
        private Label lblBuzzerInBuzzerBeepTimes;
        private Label lblTip2_BuzzerInBuzzerBeepingTime;
        private TextBox txtBuzzerInBuzzerBeepTimes;
        private Label lblTip1_BuzzerInBuzzerTimeForStopBeeping;
        private Label lblTip_BuzzerInBuzzerBeepTimes;
        private TextBox txtBuzzerInBuzzerTimeForStopBeeping;
        private Label lblBuzzerInBuzzerBeepingTime;
        private Label lblBuzzerInBuzzerTimeForStopBeeping;
        private TextBox txtBuzzerInBuzzerBeepingTime;
        private Label lblTip1_BuzzerInBuzzerBeepingTime;
        private Label lblTip2_BuzzerInBuzzerTimeForStopBeeping;
        /// <summary>
        /// Main tab control; Init1 and InitLanguage_SetShow_Com hide or show its pages A, B, Buzzer
        /// and Cutter through GlobalCmnVar.SetTabControlPageVisible.
        /// </summary>
        private TabControl tabcA;
        private TabPage tabpUserParaA;
        private Panel pnlUserParaA;
        private TabPage tabpUserParaB;
        private Panel pnlUserParaB;
        /// <summary>
        /// The AD threshold box, together with btnGetAdA and btnSetAdA, is enabled by Init1 for
        /// models in any of the three AD model lists.
        /// </summary>
        private TextBox txtSupport_AdThreshold;
        private TextBox txtAdThreshold;
        private TextBox txtlbl_AdThreshold;
        private TextBox txtlbl_AdValue;
        private TextBox txtSupport_AdValue;
        private TextBox txtAdValue;
        private Button btnGetAdA;
        private Button btnSetAdA;
        private TabControl tabControl1;
        private TabPage tabpUserParaA_2;
        private Panel pnlUserParaA_2;
        private TabPage tabpUserParaB_2;
        private Panel pnlUserParaB_2;
        private TabPage tabpUserParaC_2;
        private Panel pnlUserParaC_2;
        private TabPage tabpUserParaOther;
        private Panel pnlUserParaOther;
        private TabPage tabpUserParaLangAndCharConfig;
        private Panel pnlUserParaLangAndCharConfig;
        private TabPage tabpUserParaCutter;
        private TabPage tabpUserParaBuzzer;
        private Panel pnlUserParaCutter;
        private Panel pnlUserParaBuzzer;
        private GroupBox grpBuzzerOutBuzzer;
        /// <summary>
        /// Init1 limits this box to three characters.
        /// </summary>
        private TextBox txtBuzzerOutBuzzerBeepTimes;
        private Label lblBuzzerOutBuzzerBeepTimes;
        private CheckBox chkBuzzerOutBuzzerState;
        private Label lblTip_BuzzerOutBuzzerBeepTimes;
        private Label lblBuzzerOutBuzzerState;
        private Label lblBuzzerInBuzzerState;
        private Label lblBuzzerState;
        private GroupBox BuzzerB_groupBox9;
        private ComboBox BuzzerB_cmbBuzzerType;
        private Label BuzzerB_lblBuzzerType;
        private Label BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20;
        private Label BuzzerB_lblBuzzerBuzzerBeepingTime_label23;
        private TextBox BuzzerB_txtBeepingTime;
        private Label BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25;
        private CheckBox BuzzerB_chkBuzzerBuzzerState_checkBox2;
        private Label BuzzerB_lblBuzzerBuzzerState;
        private StatusStrip statusStripA;
        private ToolStripStatusLabel toolStripStatusLabelA;
        private GroupBox BuzzerC_grpBuzzerOutBuzzer;
        private Label BuzzerC_lblBuzzerOutBuzzerState;
        private Label BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime;
        private Label BuzzerC_lblBuzzerOutBuzzerBeepingTime;
        private TextBox BuzzerC_txtBuzzerOutBuzzerBeepingTime;
        private Label BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime;
        private CheckBox BuzzerC_chkBuzzerOutBuzzerState;
        private ComboBox BuzzerC_cmbBuzzerOutBuzzerType;
        private Label BuzzerC_lblBuzzerOutBuzzerType;
        private Label lblLang1;
        private Button btnRemark;
        private GroupBox groupBox8;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private Button button2;
        private GroupBox BuzzerC_grpBuzzerInBuzzerState;
        private Label BuzzerC_lblBuzzerInBuzzerState;
        private Label BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping;
        private Label BuzzerC_lblBuzzerInBuzzerBeepTimes;
        private Label BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime;
        private TextBox BuzzerC_txtBuzzerInBuzzerBeepTimes;
        private Label BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping;
        private Label BuzzerC_lblTip_BuzzerInBuzzerBeepTimes;
        private TextBox BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping;
        private Label BuzzerC_lblBuzzerInBuzzerBeepingTime;
        private Label BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping;
        private TextBox BuzzerC_txtBuzzerInBuzzerBeepingTime;
        private Label BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime;
        private CheckBox BuzzerC_chkBuzzerInBuzzerState;
        private Label lblPaperMode;
        private ComboBox cmbPaperMode;
        private ComboBox cbxSetEps;
        private Label lblSetEps;
        private Label label4;
        private ComboBox comboBox4;
        private RadioButton radioButton10;
        private RadioButton radioButton9;
        private RadioButton radioButton8;
        private RadioButton radioButton14;
        private RadioButton radioButton13;
        private RadioButton radioButton12;
        private RadioButton radioButton11;
        private GroupBox groupBox4;
        private RadioButton radioButton17;
        private RadioButton radioButton18;
        private ComboBox comboBox5;
        private Label label5;
        private ComboBox comboBox8;
        private Label label6;
        private ComboBox comboBox13;
        private Label label7;
        private RadioButton radioButton15;
        private RadioButton radioButton16;
        private RadioButton radioButton24;
        private RadioButton radioButton23;
        private RadioButton radioButton22;
        private RadioButton radioButton21;
        private RadioButton radioButton20;
        private RadioButton radioButton19;
        private RadioButton radioButton7;
        private ComboBox comboBox14;
        private Label label15;
        private ComboBox comboBox15;
        private Label label20;
        private ComboBox comboBox17;
        private Label label22;
        private ComboBox comboBox16;
        private Label label21;
        private ComboBox comboBox18;
        private Label label23;
        private ComboBox comboBox19;
        private Label label24;

        #endregion

        #region Function...

        /// <summary>
        /// Runs the same mapped-name lookup used by the other setup methods against a fixed series
        /// of capability lists: first the buzzer lists, then the AD-setting, unlock and save-zone
        /// lists.
        /// </summary>
        private void Remarks_FTN_Buzzera_OfTemp1()
        {
            // The model name is wrapped in commas before mapping, so TP80BE becomes ",TP80BE,".
            // This is the same comma-wrapped form that Init1 and InitLanguage_SetShow_Buzzer pass
            // to isNMAX80N.Contains.
            string tmpsqfBritetoNameA = GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",");

            GlobalCmnVar.ContainsBritetoName(tmpsqfBritetoNameA, GlobalConst.FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN);
            GlobalCmnVar.ContainsBritetoName(tmpsqfBritetoNameA, GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN);
            GlobalCmnVar.ContainsBritetoName(tmpsqfBritetoNameA, GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN);
            GlobalCmnVar.ContainsBritetoName(tmpsqfBritetoNameA, GlobalConst.FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN);
            GlobalCmnVar.ContainsBritetoName(tmpsqfBritetoNameA, GlobalConst.IsbtnSetingAD);

            //FTN___BuzzerSoundVolume_CmdStyle__01_IKey_IsY
            GlobalCmnVar.ContainsBritetoName(tmpsqfBritetoNameA, GlobalConst.FTN___BuzzerSoundVolume_CmdStyle__01_IKey_IsY);
            GlobalCmnVar.ContainsBritetoName(tmpsqfBritetoNameA, GlobalConst.IsbtnSetingAD_ReadBuzzerVolume);

            // FTN_DOUnlockPara
            GlobalCmnVar.ContainsBritetoName(tmpsqfBritetoNameA, GlobalConst.FTN_DOUnlockPara);

            // FTN_DevDOSaveParamZone
            GlobalCmnVar.ContainsBritetoName(tmpsqfBritetoNameA, GlobalConst.FTN_DevDOSaveParamZone);

            GlobalCmnVar.ContainsBritetoName(tmpsqfBritetoNameA, GlobalConst.IsbtnSetingAD_NoPaperNearEnd);
        }

        /// <summary>
        /// Sets tab and control availability in a fixed order where later steps override earlier
        /// ones. The permission check may hide tab B, the three AD model lists can show it again
        /// and enable the AD controls, and the final isNMAX80N check hides it once more. Every
        /// model lookup here goes through printer.ModelName.
        /// </summary>
        private void Init1(string tmpfBritetoName)
        {
            bool toTryA = false;

            // Tab B is allowed only when the current user's permission value equals the "visible"
            // result constant; any other value leaves toTryA false.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010002__FormSetting_UserParaBVisible__Type == GlobalConstVar.CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY)
            {
                toTryA = true;
            }
            else
                toTryA = false;
            
            // In debug mode the permission result is bypassed, so this step never hides tab B.
            if (GlobalUtilityVar.GIsDebug)
                toTryA = true;

            // A tab B hidden here is not final: a model in one of the AD lists below shows it
            // again, even without the permission.
            if (!toTryA)
            {
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, false);
            }

            // Opt-out list: a model named in it loses the whole buzzer tab, whatever
            // InitLanguage_SetShow_Buzzer later decides for the individual boxes.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN))
            {
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaBuzzer, false);
            }
            // Opt-out list for the cutter tab; nothing in this method shows that tab again.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.ParamSettingNotNeedCutterSetting))
            {
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaCutter, false);
            }

            // For a model in this AD list, tab B is forced visible regardless of the permission
            // result above. The AD read and write buttons and the threshold box are enabled; the
            // AD value box is left as it is.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_POS80K))
            {
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, true);
                btnGetAdA.Enabled = true;
                btnSetAdA.Enabled = true;
                txtAdThreshold.Enabled = true;
            }

            // Same treatment as the list above. A model named in more than one AD list just has
            // the same settings applied again.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_TP80BL))
            {
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, true);
                btnGetAdA.Enabled = true;
                btnSetAdA.Enabled = true;
                txtAdThreshold.Enabled = true;
            }

            // groupBox4 is only ever made visible here, never hidden, so without this list its
            // designer visibility stands.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.CutterButtonSetting))
            {
                groupBox4.Visible = true;
            }

            // Third AD list with the same effect. It still runs before the isNMAX80N check, which
            // can undo the tab change.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_TP806L))
            {
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, true);
                btnGetAdA.Enabled = true;
                btnSetAdA.Enabled = true;
                txtAdThreshold.Enabled = true;
            }

            // Caps typed input at three characters: 999 fits but 1000 cannot be entered. The
            // content is not checked to be numeric at this point.
            txtBuzzerOutBuzzerBeepTimes.MaxLength = 3;

            // Placed last so it overrides both the permission and the AD checks. For a model in
            // isNMAX80N, tab B ends hidden even if an AD list showed it just above.
            if (GlobalConst.isNMAX80N.Contains("," + printer.ModelName + ","))
            {
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, false);
            }
        }

        /// <summary>
        /// Runs communication, buzzer and other-panel setup with the same name, in that order. The
        /// layout step therefore comes after the buzzer entry list has been rebuilt.
        /// </summary>
        public void InitLanguage_SetShow(string tmpfBritetoName)
        {
            InitLanguage_SetShow_Com(tmpfBritetoName);
            InitLanguage_SetShow_Buzzer(tmpfBritetoName);

            InitLanguage_SetShow_pnlUserParaOther(tmpfBritetoName);

            // In debug mode the dynamic width/layout call is skipped entirely.
            if (!GlobalUtilityVar.GIsDebug)
            {
                SetShow_FormWidthOrOther_ParaSetDynamicA();
            }
        }

        /// <summary>
        /// Decides whether tab A shows, then sets read and write flags for baud rate, data bits,
        /// stop bits, parity and flow control. Each pair is reset to true and then both are cleared
        /// if tmpfBritetoName is in that setting's not-supported list. A repeated call therefore
        /// reflects only the latest name and keeps no earlier false values.
        /// </summary>
        public void InitLanguage_SetShow_Com(string tmpfBritetoName)
        {
            // Tab A is hidden when Get_tabpUserParaComm_Visible returns false. This method never
            // shows it again.
            if (!Get_tabpUserParaComm_Visible())
            {
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaA, false);
            }

            #region 参数设置中一些参数 通信参数 可读可写支持与否

            // Example: if tmpfBritetoName is in the baud-rate list, both baud flags end false
            // while the other four pairs stay true.
            M_ToGet_ComBaudRate = true;
            M_ToSet_ComBaudRate = true;

            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_ComBaudRate_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                M_ToGet_ComBaudRate = false;
                M_ToSet_ComBaudRate = false;
            }

            M_ToGet_ComDataBit = true;
            M_ToSet_ComDataBit = true;

            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_ComDataBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                M_ToGet_ComDataBit = false;
                M_ToSet_ComDataBit = false;
            }

            M_ToGet_ComStopBit = true;
            M_ToSet_ComStopBit = true;

            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_ComStopBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                M_ToGet_ComStopBit = false;
                M_ToSet_ComStopBit = false;
            }

            M_ToGet_ComParityCheck = true;
            M_ToSet_ComParityCheck = true;

            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_ComParityCheck_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                M_ToGet_ComParityCheck = false;
                M_ToSet_ComParityCheck = false;
            }

            // Flow control follows the same reset-then-clear pattern; in all five cases read and
            // write are enabled or disabled together, never separately.
            M_ToGet_ComFlowControl = true;
            M_ToSet_ComFlowControl = true;

            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_ComFlowControl_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                M_ToGet_ComFlowControl = false;
                M_ToSet_ComFlowControl = false;
            }

            #endregion
        }//InitLanguage_SetShow_Com

        /// <summary>
        /// Rebuilds the buzzer panel's entry list with six entries in a fixed order: main buzzer,
        /// inner buzzer, BuzzerB, BuzzerC inner, outer buzzer and BuzzerC outer. For the lists
        /// checked here, those ending in IsN hide a listed model's box, and those ending in IsY
        /// show it only for listed models.
        /// </summary>
        public void InitLanguage_SetShow_Buzzer(string tmpfBritetoName)
        {
            Obj_Ult_BritetoPara tmpA = null;

            // Clearing first means each call starts from an empty list, so repeated calls do not
            // pile up duplicate entries.
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Clear();

            tmpA = new Obj_Ult_BritetoPara();
            // The entry is added before its fields are filled. This works because Obj_Ult_BritetoPara
            // is a reference type, so the list holds the same object that is updated below. Each
            // entry's height comes from its group box's current Height.
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(tmpA);
            tmpA.VisibleIsY = true;
            tmpA.TheTitle = "";
            // Height is copied as a number now, so resizing grpBuzzer later does not change the
            // stored TheHeight.
            tmpA.TheHeight = grpBuzzer.Height;
            tmpA.LtCtl_Clear();
            tmpA.LtCtl_Add(grpBuzzer);
            // Hides only the volume label and combo box, not the entry, so the main buzzer box
            // stays listed at its full height.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.BuzzerVolumeIsN))
            {
                lblBuzzerSoundVolume.Visible = cmbBuzzerSoundVolume.Visible = false;
            }
            // Opt-out: a model named in this list gets the main buzzer entry marked not visible.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.GrpBuzzer_IsN))
            {
                tmpA.VisibleIsY = false;
            }
            //FTN_Buzzer_InBuzzerAllPara_OfTemp1__SupportStyle__02_IsN            grpBuzzerInBuzzerState
            tmpA = new Obj_Ult_BritetoPara();
            // Inner-buzzer entry: visible unless the model is in the inner-buzzer IsN list.
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(tmpA);
            tmpA.VisibleIsY = true;
            tmpA.TheTitle = "";
            tmpA.TheHeight = grpBuzzerInBuzzerState.Height;
            tmpA.LtCtl_Clear();
            tmpA.LtCtl_Add(grpBuzzerInBuzzerState);
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_InBuzzerAllPara_OfTemp1__SupportStyle__02_IsN))
            {
                tmpA.VisibleIsY = false;
            }

            //BuzzerB

            tmpA = new Obj_Ult_BritetoPara();
            // BuzzerB is opt-in: its entry is marked hidden unless the model appears in the
            // BuzzerB IsY list.
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(tmpA);
            tmpA.VisibleIsY = true;
            tmpA.TheTitle = "";
            tmpA.TheHeight = BuzzerB_groupBox9.Height;
            tmpA.LtCtl_Clear();
            tmpA.LtCtl_Add(BuzzerB_groupBox9);


            // The negation makes this an opt-in check, the reverse of the IsN checks above.
            if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerB_AllPara_OfTemp1__SupportStyle__01_IsY))
            {
                tmpA.VisibleIsY = false;
            }


            //BuzzerC
            tmpA = new Obj_Ult_BritetoPara();
            // BuzzerC inner entry: the if/else below sets VisibleIsY in both branches, making it
            // visible only for models in the BuzzerC inner IsY list.
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(tmpA);
            tmpA.VisibleIsY = true;
            tmpA.TheTitle = "";
            // Uses the BuzzerC inner group box's own height, not the main inner box's, since the
            // two boxes are separate controls.
            tmpA.TheHeight = BuzzerC_grpBuzzerInBuzzerState.Height;
            tmpA.LtCtl_Clear();
            tmpA.LtCtl_Add(BuzzerC_grpBuzzerInBuzzerState);
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerC_InBuzzerAllPara_OfTemp1__SupportStyle__01_IsY))
            {
                tmpA.VisibleIsY = true;
            }
            else
                tmpA.VisibleIsY = false;



            //FTN_Buzzer_OutBuzzerAllPara_OfTemp1__SupportStyle__02_IsN           grpBuzzerOutBuzzer
            tmpA = new Obj_Ult_BritetoPara();
            // Outer-buzzer entry, opt-in: hidden unless the model appears in the outer-buzzer IsY
            // list.
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(tmpA);
            tmpA.VisibleIsY = true;
            tmpA.TheTitle = "";
            tmpA.TheHeight = grpBuzzerOutBuzzer.Height;
            tmpA.LtCtl_Clear();
            tmpA.LtCtl_Add(grpBuzzerOutBuzzer);
            if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_OutBuzzerAllPara_OfTemp1__SupportStyle__01_IsY))
            {
                tmpA.VisibleIsY = false;
            }

            //BuzzerC

            tmpA = new Obj_Ult_BritetoPara();
            // BuzzerC outer entry, also opt-in through its own IsY list. It is the sixth and last
            // entry added.
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(tmpA);
            tmpA.VisibleIsY = true;
            tmpA.TheTitle = "";
            tmpA.TheHeight = BuzzerC_grpBuzzerOutBuzzer.Height;
            tmpA.LtCtl_Clear();
            tmpA.LtCtl_Add(BuzzerC_grpBuzzerOutBuzzer);
            if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerC_OutBuzzerAllPara_OfTemp1__SupportStyle__01_IsY))
            {
                tmpA.VisibleIsY = false;
            }

            // For isNMAX80N models, the inner and outer boxes are hidden on the controls
            // themselves. Their entries keep whatever VisibleIsY the lists gave them. This runs
            // only after all six entries are built.
            if (GlobalConst.isNMAX80N.Contains("," + printer.ModelName + ","))
            {
                grpBuzzerInBuzzerState.Visible = false;
                grpBuzzerOutBuzzer.Visible = false;
            }
        }//InitLanguage_SetShow_Buzzer

        #endregion
    }
}
