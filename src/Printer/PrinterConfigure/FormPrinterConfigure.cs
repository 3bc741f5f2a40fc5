/*
 * Dialog for adding or editing one printer connection row in a DataTable of port settings, keyed
 * by the ID column. The constructor that takes the table first runs the parameterless one, which
 * fills the driver and port-type lists, and then loads the row, if any, with inInit set so that
 * port-type changes skip the serial-port check. Changing the port type goes through
 * cmbPortKind_SelectedIndexChanged to ShowCurrentPortTypeUserControl, which creates or reuses one
 * user control per port type and points portSettings at that type's settings object. btnOK_Click
 * validates the input, writes a new or updated row, commits the table, optionally saves it to XML,
 * and closes with Yes; Cancel closes with No.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using BRITETO.EntLib.Ports;
using BRITETO.Printer.Common;
using System.IO.Ports;


namespace BRITETO.Printer.PrinterConfigure
{
    public partial class FormPrinterConfigure : Form
    {
        /// <summary>
        /// True when built with the parameterless constructor; when false, OK changes the table
        /// only in memory and the caller is left to store it.
        /// </summary>
        private bool isDirectSave = true;

        // 記錄當前是什麼打印機
        private string printerDriver = "";

        /// <summary>
        /// 打印機連接配置表
        /// </summary>
        private DataTable dtPortsConfigure;

        /// <summary>
        /// 打印機序號欄
        /// </summary>
        private string strPrinterID;

        // 记录当前的 已经创建的 控件
        List<IPortSettingControl> portControls = new List<IPortSettingControl>();
        /// <summary>
        /// For an edit this is the ID passed in; for a new entry it stays null until OK has added
        /// the row and taken its first column as the ID.
        /// </summary>
        public string PrinterID
        {
            get { return strPrinterID; }
        }

        /// <summary>
        /// One settings object per port type, each kept for the whole dialog, so switching to
        /// another type and back keeps what was entered for the first one.
        /// </summary>
        SerialPortSettings serialPortSettings = new SerialPortSettings();
        TCPIPSettings tcpipPortSettings = new TCPIPSettings();
        ParallelPortSettings parallelPortSettings = new ParallelPortSettings();
        USBSettings usbPortSettings = new USBSettings();


        // 生成一个实际的 IPortSettings interface 对象，用于将信息存入新的 DataRow当中
        IPortSettings portSettings;

        // 记录 是新建数据 还是 修改旧数据
        bool isNew;
        // 记录 初始化未完成
        bool inInit;

        // 记录 当前的 已经创建的 控件
        uscSerial uscSerialPort;

        // 记录 当前的 已经创建的 控件
        uscTCPIP uscTCPIPPort;

        // 记录 当前的 已经创建的 控件
        uscParallel uscParallelPort;

        /// <summary>
        /// Each port control is created on first use and then reused; the controls also sit in
        /// portControls so they can be hidden as a group.
        /// </summary>
        uscUSB uscUSBPort;

        // 当前 Show出 的 UserControl
        IPortSettingControl currentPortControl = null;


        /// <summary>
        /// Builds the lists used by every instance; the table-loading constructor runs this first
        /// and only then sets inInit, so the port-type change fired here still runs the serial-port
        /// check.
        /// </summary>
        public FormPrinterConfigure()
        {
            InitializeComponent();

            MessageFromResourcesMine();

            // 初始化打印机驱动列表
            InitializePrinterDrivers();

            // 设置模糊搜索
            SetupFuzzySearch();
            
            // Reloads the driver list after the fuzzy-search setup; allPrinterDrivers keeps the
            // names collected in InitializePrinterDrivers.
            PrinterUtility.SetPrinterList(cmbPrinterDrivers);
            cmbPrinterDrivers.SelectedIndex = 0;

            cmbPortKind.Items.Clear();
            // The part before the first '|' is compared, e.g. "PAT-120 | X" gives "PAT-120"; that
            // driver gets only USB and COM.
            if (cmbPrinterDrivers.Text.Split(new char[] { '|' })[0].Trim() == "PAT-120")
            {
                cmbPortKind.Items.Add("USB");
                cmbPortKind.Items.Add("COM");
            }
            else
            {
                cmbPortKind.Items.Add("USB");
                cmbPortKind.Items.Add("TCP/IP");
                cmbPortKind.Items.Add("COM");
                cmbPortKind.Items.Add("LPT");
            }

            // Setting the index fires cmbPortKind_SelectedIndexChanged, so a port control is
            // already shown once the constructor ends.
            cmbPortKind.SelectedIndex = 0;

            // Index 2 is the third entry, "COM" in the four-item list.
            if (Standard.company == OemCompany.VL)
            {
                cmbPortKind.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// Full, unfiltered driver names; the TextChanged filter rebuilds Items from this list, so
        /// it is the only complete copy once filtering starts.
        /// </summary>
        private List<string> allPrinterDrivers = new List<string>();
        private void InitializePrinterDrivers()
        {
            // 重新加载打印机列表
            PrinterUtility.SetPrinterList(cmbPrinterDrivers);

            // 收集所有打印机名称到列表中，用于模糊搜索
            allPrinterDrivers.Clear();
            foreach (var item in cmbPrinterDrivers.Items)
            {
                allPrinterDrivers.Add(item.ToString());
            }

            // 設置默認選擇第一項
            cmbPrinterDrivers.SelectedIndex = 0;
        }

        /// <summary>
        /// The designer makes the combo a DropDownList; switching to DropDown lets the user type a
        /// name that TextChanged then filters on.
        /// </summary>
        private void SetupFuzzySearch()
        {
            // 設置組合框屬性
            cmbPrinterDrivers.DropDownStyle = ComboBoxStyle.DropDown;
            // Suggestions come from allPrinterDrivers through a custom source, so a name added
            // later must also be added to a new collection here, as cmbPrinterDrivers_Leave does.
            cmbPrinterDrivers.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cmbPrinterDrivers.AutoCompleteSource = AutoCompleteSource.CustomSource;

            var autoComplete = new AutoCompleteStringCollection();
            autoComplete.AddRange(allPrinterDrivers.ToArray());
            cmbPrinterDrivers.AutoCompleteCustomSource = autoComplete;

            // 添加文本變化事件處理
            cmbPrinterDrivers.TextChanged += cmbPrinterDrivers_TextChanged;
            cmbPrinterDrivers.KeyDown += cmbPrinterDrivers_KeyDown;
        }

        /// <summary>
        /// Rebuilds Items on every edit: an empty box restores all drivers, otherwise only names
        /// that IsMatch accepts remain.
        /// </summary>
        private void cmbPrinterDrivers_TextChanged(object sender, EventArgs e)
        {
            // Changing Items below can fire TextChanged again; the flag stops that nested call
            // from filtering a second time.
            if (isUpdatingComboBox) return;

            string searchText = cmbPrinterDrivers.Text;
            // Read but not used; the caret is put at the end of the text instead.
            int currentPosition = cmbPrinterDrivers.SelectionStart;

            if (string.IsNullOrEmpty(searchText))
            {
                // 當文本為空時，顯示所有項目
                isUpdatingComboBox = true;
                cmbPrinterDrivers.Items.Clear();
                cmbPrinterDrivers.Items.AddRange(allPrinterDrivers.ToArray());
                isUpdatingComboBox = false;
            }
            else
            {
                // 執行模糊匹配
                List<string> filteredItems = new List<string>();
                foreach (string item in allPrinterDrivers)
                {
                    if (IsMatch(item, searchText))
                    {
                        filteredItems.Add(item);
                    }
                }

                // 更新下拉清單
                isUpdatingComboBox = true;
                cmbPrinterDrivers.Items.Clear();
                cmbPrinterDrivers.Items.AddRange(filteredItems.ToArray());
                isUpdatingComboBox = false;
            }

            // 將光標移至末尾
            cmbPrinterDrivers.SelectionStart = searchText.Length;
            // Rebuilding Items can move the caret or select text; putting it at the end lets
            // typing continue where it stopped.
            cmbPrinterDrivers.SelectionLength = 0;
        }

        /// <summary>
        /// Case-insensitive substring test, e.g. "tm-t" matches "EPSON TM-T88"; an empty search
        /// matches every name.
        /// </summary>
        private bool IsMatch(string text, string searchText)
        {
            if (string.IsNullOrEmpty(searchText)) return true;

            // 轉換為小寫以進行不區分大小寫的比較
            string lowerText = text.ToLower();
            string lowerSearch = searchText.ToLower();

            // 檢查文本是否包含搜索詞
            if (lowerText.Contains(lowerSearch)) return true;

            // 檢查是否匹配拼音首字母
            if (IsPinyinMatch(text, searchText)) return true;

            return false;
        }

        private bool IsPinyinMatch(string text, string searchText)
        {

            return false; // 替代方案：即使拼音匹配不可用，我們也保持搜索功能正常
        }

        /// <summary>
        /// Arrow keys are left to the open drop-down; Enter takes the first entry of the filtered
        /// list; Escape restores the full list without clearing the typed text.
        /// </summary>
        private void cmbPrinterDrivers_KeyDown(object sender, KeyEventArgs e)
        {
            // 處理特殊按鍵
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                if (cmbPrinterDrivers.DroppedDown)
                {
                    // 如果下拉清單已展開，讓它自己處理方向鍵
                    e.Handled = false;
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // 按下Enter鍵選擇第一個匹配項
                if (cmbPrinterDrivers.Items.Count > 0)
                {
                    // Items holds only the filtered names here, so index 0 is the first match, not
                    // the first driver overall.
                    cmbPrinterDrivers.SelectedIndex = 0;
                    cmbPrinterDrivers.DroppedDown = false;
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // 按下ESC鍵清空搜索
                isUpdatingComboBox = true;
                cmbPrinterDrivers.Items.Clear();
                cmbPrinterDrivers.Items.AddRange(allPrinterDrivers.ToArray());
                cmbPrinterDrivers.DroppedDown = false;
                isUpdatingComboBox = false;
            }
        }

        /// <summary>
        /// Edit mode when printerID is non-empty: the row with that ID is loaded into the controls,
        /// and a missing row throws with the localized message. The table reference is kept, so OK
        /// writes straight into the caller's table.
        /// </summary>
        public FormPrinterConfigure(bool isDirectSave, ref DataTable portsConfigure, string printerID): this()
        {
            // While set, cmbPortKind_SelectedIndexChanged does not check for a serial port, so a
            // saved COM entry loads even on a machine without one.
            inInit = true;

            dtPortsConfigure = portsConfigure;
            this.isDirectSave = isDirectSave;


            // Null and empty both mean a new entry; strPrinterID then stays null until OK.
            isNew = string.IsNullOrEmpty(printerID);
            if (!isNew)
            {
                strPrinterID = printerID;

                // 加载数据
                if (dtPortsConfigure.Select("ID='" + printerID.Trim().Replace("'", "''") + "'").Length > 0)
                {
                   // Doubling single quotes keeps an ID that contains a quote inside the string
                   // literal of the Select expression.
                   DataRow row = dtPortsConfigure.Select("ID='" + printerID.Trim().Replace("'", "''") + "'")[0];

                    cmbPrinterDrivers.SelectedItem = row["DriverName"].ToString();
                    // This may fire the change event, but not when the saved type is already
                    // selected, so the explicit call below makes portSettings match the saved type
                    // before it is filled.
                    cmbPortKind.SelectedItem = row["PortType"].ToString();
                    cmbPortKind_SelectedIndexChanged(cmbPortKind, new EventArgs());

                    if (row["PortType"].ToString().ToUpper().Contains("COM".ToUpper()))
                    {
                        // Serial settings go through the shared helper into serialPortSettings;
                        // any other type is parsed by the object that the call above has just made
                        // current.
                        PrinterConnectSettings.SetPortSettingsByConfigureString(serialPortSettings, row["PortSettings"].ToString(), "", "");
                    }
                    else
                    {
                        portSettings.SetByConfigureString(row["PortSettings"].ToString());
                    }

                    txtNotes.Text = row["Notes"].ToString();

                    #region 支持USB-POS 和 USB-AUTO设置
                    // The USB-POS values are copied only when the global POS flag is on, the
                    // driver is in the comma-delimited list and the USB control exists.
                    if (GlobalUtilityVar.PortSettingsPosIs && 
                        GlobalConst.FTN_N_UsbAuto_Printer1400.Contains(","+row["DriverName"].ToString()+",")
                        && uscUSBPort != null)
                    {
                        uscUSBPort.SetTxtUsbPosText(row[GlobalConstVar.ColName_PortSettingsPos].ToString());
                        uscUSBPort.SetCmbUsbAutoIsText(row[GlobalConstVar.ColName_PortSettingsPosIs].ToString());
                    }
                    #endregion
                }
                else
                {
                    throw (new Exception(didnotChoiceMotifyPrinter));
                }

                this.Text = modifyPrinter;
            }

            // Runs for both new and edit, so a port control is shown even when no event fired
            // during loading.
            cmbPortKind_SelectedIndexChanged(cmbPortKind, new EventArgs());

            inInit = false;
        }

        /// <summary>
        /// Focus set during Load may not stick before the form is shown, so the timer keeps trying
        /// in 50 ms steps.
        /// </summary>
        private void FormPrinterConfigure_Load(object sender, EventArgs e)
        {
            if (cmbPrinterDrivers.Enabled)
            {
                cmbPrinterDrivers.Focus();

                tmSetFocus.Interval = 50;
                tmSetFocus.Enabled = true;
            }
        }

        private void ShowMessage(string msg)
        {
            MessageBox.Show(msg);
        }

        private String notesIsToLong = "";
        private string didnotChoiceMotifyPrinter = "";
        private string modifyPrinter = "";
        private string needChoicePortCategory = "";
        /// <summary>
        /// Caches localized texts used in messages and in the edit-mode title.
        /// </summary>
        private void MessageFromResourcesMine()
        {
            didnotChoiceMotifyPrinter = ResourceMine.didnotChoiceMotifyPrinter;
            modifyPrinter = ResourceMine.modifyPrinter;
            needChoicePortCategory = ResourceMine.needChoicePortCategory;
            notesIsToLong = ResourceMine.notesIsToLong;
        }

        /// <summary>
        /// 显示 当前 端口类型 对应的 用户控件
        /// </summary>
        /// <param name="portType"></param>
        private void ShowCurrentPortTypeUserControl(string portType)
        {
            // Stays false when the wanted control is already the visible one, so nothing is hidden
            // or shown again.
            bool needRefreshAllControl = false;

            string strmodel = "";
            try
            {
                // SelectedItem is null when the text was typed and not picked; calling ToString on
                // it then throws and the catch falls back to the typed text.
                strmodel = cmbPrinterDrivers.SelectedItem.ToString();
            }
            catch
            {
                strmodel = cmbPrinterDrivers.Text;
            }
            
            // Type names are matched by substring in this order: COM, LPT, USB, TCP; "TCP/IP"
            // reaches the last branch through "TCP".
            if (portType.ToUpper().Contains("COM".ToUpper()))
            {
                if (uscSerialPort == null)
                {
                    uscSerialPort = new uscSerial();
                    uscSerialPort.Name = "uscSerialPort";
                    uscSerialPort.Visible = true;
                    currentPortControl = uscSerialPort;
                    // 调整 USC 的 大小和 位置 与 当前Form 匹配
                    ((UserControl)currentPortControl).Location = new Point(10, 58);
                    ((UserControl)currentPortControl).Size = new Size(313, 100);
                    ((UserControl)currentPortControl).TabIndex = 4;
                    // The very first control created needs no hiding pass; later ones make the
                    // others invisible below.
                    needRefreshAllControl = portControls.Count > 0;
                    portControls.Add(currentPortControl);
                    this.groupBox1.Controls.Add(uscSerialPort);
                    // Only on first creation is the serial port name copied from the new control
                    // into the settings.
                    serialPortSettings.PortName = uscSerialPort.PortName;
                }
                else
                {
                    if (currentPortControl == null)
                    {
                        needRefreshAllControl = true;
                    }
                    else if (currentPortControl != uscSerialPort)
                    {
                        needRefreshAllControl = true;
                    }
                    else
                    {
                        needRefreshAllControl = false;
                    }
                    currentPortControl = uscSerialPort;
                }
                // Giving the control its settings object and pointing portSettings at it keeps
                // both on the same object, which btnOK_Click later reads back.
                currentPortControl.PortSettings = serialPortSettings;
                portSettings = serialPortSettings;
            }
            else if (portType.ToUpper().Contains("LPT".ToUpper()))
            {
                if (uscParallelPort == null)
                {
                    uscParallelPort = new uscParallel();
                    uscParallelPort.Name = "uscParallelPort";
                    uscParallelPort.Visible = true;
                    currentPortControl = uscParallelPort;
                    // 调整 USC 的 大小和 位置 与 当前Form 匹配
                    ((UserControl)currentPortControl).Location = new Point(10, 58);
                    ((UserControl)currentPortControl).Size = new Size(308, 78);
                    ((UserControl)currentPortControl).TabIndex = 4;
                    needRefreshAllControl = portControls.Count > 0;
                    portControls.Add(currentPortControl);
                    this.groupBox1.Controls.Add(uscParallelPort);
                }
                else
                {
                    if (currentPortControl == null)
                    {
                        needRefreshAllControl = true;
                    }
                    else if (currentPortControl != uscParallelPort)
                    {
                        needRefreshAllControl = true;
                    }
                    else
                    {
                        needRefreshAllControl = false;
                    }
                    currentPortControl = uscParallelPort;
                }
                currentPortControl.PortSettings = parallelPortSettings;
                portSettings = parallelPortSettings;
            }
            else if (portType.ToUpper().Contains("USB"))
            {
                if (uscUSBPort == null)
                {
                    uscUSBPort = new uscUSB();
                    uscUSBPort.Name = "uscUSBPort";
                    uscUSBPort.Visible = true;
                    // Called on creation, on reuse and again for POS drivers, so the control
                    // refreshes its visible parts for the current driver.
                    uscUSBPort.SetShow();
                    currentPortControl = uscUSBPort;
                    // 调整 USC 的 大小和 位置 与 当前Form 匹配
                    ((UserControl)currentPortControl).Location = new Point(10, 58);
                    ((UserControl)currentPortControl).Size = new Size(308, 78);
                    ((UserControl)currentPortControl).TabIndex = 4;
                    needRefreshAllControl = portControls.Count > 0;
                    portControls.Add(currentPortControl);
                    this.groupBox1.Controls.Add(uscUSBPort);
                }
                else
                {
                    if (currentPortControl == null)
                    {
                        needRefreshAllControl = true;
                    }
                    else if (currentPortControl != uscUSBPort)
                    {
                        needRefreshAllControl = true;
                    }
                    else
                    {
                        needRefreshAllControl = false;
                    }
                    currentPortControl = uscUSBPort;
                    uscUSBPort.SetShow();
                }
                currentPortControl.PortSettings = usbPortSettings;
                portSettings = usbPortSettings;
                

                #region 支持USB-POS和USB-AUTO设置
                // The comma-wrapped model matches whole entries only, e.g. ",AB," is not found
                // inside ",ABC,".
                if (GlobalUtilityVar.PortSettingsPosIs 
                    &&GlobalConst.FTN_N_UsbAuto_Printer1400.Contains("," + strmodel + ","))
                {
                    uscUSBPort.SetShow();
                }
                #endregion
            }
            else if (portType.ToUpper().Contains("TCP"))
            {
                if (uscTCPIPPort == null)
                {
                    uscTCPIPPort = new uscTCPIP();
                    uscTCPIPPort.Name = "uscTCPIPPort";
                    uscTCPIPPort.Visible = true;
                    currentPortControl = uscTCPIPPort;
                    // 调整 USC 的 大小和 位置 与 当前Form 匹配
                    ((UserControl)currentPortControl).Location = new Point(10, 58);
                    ((UserControl)currentPortControl).Size = new Size(308, 78);
                    ((UserControl)currentPortControl).TabIndex = 4;
                    needRefreshAllControl = portControls.Count > 0;
                    portControls.Add(currentPortControl);
                    this.groupBox1.Controls.Add(uscTCPIPPort);
                }
                else
                {
                    if (currentPortControl == null)
                    {
                        needRefreshAllControl = true;
                    }
                    else if (currentPortControl != uscTCPIPPort)
                    {
                        needRefreshAllControl = true;
                    }
                    else
                    {
                        needRefreshAllControl = false;
                    }
                    currentPortControl = uscTCPIPPort;
                }
                currentPortControl.PortSettings = tcpipPortSettings;
                portSettings = tcpipPortSettings;
            }

            // Hides every other created control and shows the current one; controls never created
            // are not in portControls.
            if (needRefreshAllControl)
            {
                foreach (Control ctl in portControls)
                {
                    if (ctl != currentPortControl)
                        ctl.Visible = false;
                }
                ((UserControl)currentPortControl).Visible = true;
            }
        }

        private bool isUpdatingComboBox = false;
        /// <summary>
        /// Returns true when a driver is selected or one could be selected from the typed text:
        /// first an exact match, then a case-insensitive one, e.g. "epson tm-t88" picks "EPSON
        /// TM-T88", then the first full-list name containing the text.
        /// </summary>
        private bool CheckPrinterDrivers()
        {
            bool result = false;

            if (cmbPrinterDrivers.SelectedIndex == -1)
            {
                // 首先遍历 打印机 ComboBox
                for (int i = 0; i <= cmbPrinterDrivers.Items.Count - 1; i++)
                {
                    if (cmbPrinterDrivers.Items[i].ToString() == cmbPrinterDrivers.Text)
                    {
                        cmbPrinterDrivers.SelectedIndex = i;
                        result = true;
                        break;
                    }
                }

                if (!result)
                {
                    for (int i = 0; i <= cmbPrinterDrivers.Items.Count - 1; i++)
                    {
                        if (cmbPrinterDrivers.Items[i].ToString().ToUpper() == cmbPrinterDrivers.Text.ToUpper())
                        {
                            cmbPrinterDrivers.SelectedIndex = i;
                            result = true;
                            break;
                        }
                    }
                }

                // 模糊搜索匹配
                if (!result)
                {
                    // 使用模糊匹配查找最接近的匹配項
                    string searchText = cmbPrinterDrivers.Text.ToLower();
                    // i indexes allPrinterDrivers. Items may hold only the filtered drivers, so
                    // the match is selected by its own place in Items.
                    for (int i = 0; i < allPrinterDrivers.Count; i++)
                    {
                        if (IsMatch(allPrinterDrivers[i], searchText))
                        {
                            cmbPrinterDrivers.Text = allPrinterDrivers[i];
                            cmbPrinterDrivers.SelectedIndex = cmbPrinterDrivers.Items.IndexOf(allPrinterDrivers[i]);
                            result = true;
                            break;
                        }
                    }
                }

            }
            else
            {
                result = true;
            }
            return result;
        }


        /// <summary>
        /// Gives the picked driver name or, when nothing is picked, the typed text; both branches
        /// do the same.
        /// </summary>
        string GetInputModelName1()
        {
            string inputModelName;
            if (GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                inputModelName = cmbPrinterDrivers.SelectedItem != null
                    ? cmbPrinterDrivers.SelectedItem.ToString()
                    : cmbPrinterDrivers.Text;
            }
            else
            {
                inputModelName = cmbPrinterDrivers.SelectedItem != null
                    ? cmbPrinterDrivers.SelectedItem.ToString()
                    : cmbPrinterDrivers.Text;
            }
            return inputModelName;
        }

        /// <summary>
        /// Validates driver, port type and notes, then adds or updates the row, commits the table
        /// and closes with Yes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {

            string portSettingsPos = "";
            string portSettingsPosIs = GlobalConstVar.UsbAutoIsN;

            string displayInfo = "";

            // Tries to turn typed text into a selection first; only when that fails is the driver
            // treated as missing.
            CheckPrinterDrivers();
            if (cmbPrinterDrivers.SelectedIndex == -1)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_Pos_00010059_11,
                          "{0}", GlobalLangVar.SLang_All_00210017_11));
                // In the debug mode checked here the message is shown but saving goes on with the
                // typed name.
                if (!GlobalUtilityVar.IsDbgF1OfRealIsY())
                {
                    cmbPrinterDrivers.Focus();
                    return;
                }

            }

            if (cmbPortKind.SelectedIndex < 0)
            {
                ShowMessage(needChoicePortCategory);
                cmbPortKind.Focus();
                return;
            }


            // Notes of 80 or more characters are rejected; 79 is the longest accepted.
            if (txtNotes.Text.Length >= 80)
            {
                ShowMessage(notesIsToLong);
                txtNotes.Focus();
                return;
            }

            string portType = cmbPortKind.SelectedItem.ToString();

            string model = "";
            model = GetInputModelName1();

            // The POS values keep their defaults (empty and UsbAutoIsN) unless the port is USB,
            // the model is in the list and the USB control exists.
            if ((portType.ToUpper().Contains("USB"))
                && GlobalConst.FTN_N_UsbAuto_Printer1400.Contains("," + model + ",")
                && uscUSBPort != null)
            {
                portSettingsPos = uscUSBPort.GetTxtUsbPosText();
                portSettingsPosIs = uscUSBPort.GetCmbUsbAutoIsText();
            }

            // Reads the object back from the visible control so the saved string reflects the
            // current port type.
            portSettings = currentPortControl.PortSettings;

            // 存盘
            if (isNew)
            {
                string portSetting = PrinterConnectSettings.GenPortSettingConfigureString(portSettings);
                // The new ID is taken from the first column of the row that AddNewRow returns.
                strPrinterID = PrinterConnectSettings.AddNewRow(
                    dtPortsConfigure,
                    GetInputModelName1(),
                    cmbPortKind.SelectedItem.ToString(),
                    portSetting,
                    txtNotes.Text, portSettingsPos, portSettingsPosIs)[0].ToString();
            }
            else if (dtPortsConfigure.Select("ID='" + strPrinterID.Trim().Replace("'", "''") + "'").Length > 0)
            {
                DataRow row = dtPortsConfigure.Select("ID='" + strPrinterID.Trim().Replace("'", "''") + "'")[0]; 

                if (GlobalUtilityVar.GIsDebug)
                {
                    string str1 = GetInputModelName1();
                        str1 = row["DriverName"].ToString();
                     
                }

                row["DriverName"] = model;
                row["PortType"] = cmbPortKind.SelectedItem;
                // DisplayInfo is rebuilt from the same values so the summary text matches the
                // stored settings.
                row["PortSettings"] = currentPortControl.PortSettings.GenConfigureString();

                row["DisplayInfo"] =
                           PrinterConnectSettings.GetDisplayInfo(model,
                                cmbPortKind.SelectedItem.ToString(), PrinterConnectSettings.GenPortSettingConfigureString(portSettings),
                            txtNotes.Text, portSettingsPos, portSettingsPosIs);
                row["Notes"] = txtNotes.Text;

                // The POS columns are written only when the global flag is on, so with it off an
                // edited row keeps its old values there.
                if (GlobalUtilityVar.PortSettingsPosIs && GlobalConst.FTN_N_UsbAuto_Printer1400.Contains("," + model + ","))
                {
                    row[GlobalConstVar.ColName_PortSettingsPos] = portSettingsPos;
                    row[GlobalConstVar.ColName_PortSettingsPosIs] = portSettingsPosIs;

                }
               
            }

            // Commits the added or changed rows so that the table carries no pending changes.
            dtPortsConfigure.AcceptChanges();

            if (isDirectSave)
            {
                PrinterConnectSettings.WriteXML(dtPortsConfigure, "PrinterConnectSettings");
            }

            // Callers see Yes for saved and No for cancelled, not OK and Cancel.
            DialogResult = DialogResult.Yes;
            Close();
        }

        /// <summary>
        /// Outside loading, choosing COM on a machine without a serial port shows a message and
        /// switches to USB; setting SelectedItem re-enters this handler with "USB", so this call
        /// then finds the USB control already current.
        /// </summary>
        private void cmbPortKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            string portType = cmbPortKind.SelectedItem.ToString();
            if (!inInit)
            {
                if (portType.ToUpper().Contains("COM".ToUpper()) && !SerialPortObject.HasSerialPort())
                {
                    ShowMessage(ResourceMine.NoComPortExist);
                    portType = "USB";
                    cmbPortKind.SelectedItem = portType;
                }
            }

            ShowCurrentPortTypeUserControl(portType);
        }

        /// <summary>
        /// Overrides the Cancel result set in the designer, so closing with the button or the
        /// Escape key gives No.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        /// <summary>
        /// Refreshes the USB control for the new driver and fills empty notes with a short name for
        /// it; notes the user already wrote are kept.
        /// </summary>
        private void cmbPrinterDrivers_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region 2010-09-30
            if (uscUSBPort != null)
            {
                uscUSBPort.SetShow();
            }
            #endregion


            string britetoName = "";
            // Drivers in the comma-delimited list are not transformed, so an empty name is passed
            // on for them.
            if (!GlobalConst.NotNeedTransformModem.Contains(string.Format(",{0},", cmbPrinterDrivers.Text)))
            {
                britetoName = GlobalDalnerixFuncFTN.TransformBritetoName(
                    cmbPrinterDrivers.Text, GlobalConstVar.CV_TransBritetoNType_001);
            }

            if (txtNotes.Text == "")
            {
                txtNotes.Text = GlobalCmnDalnerixVar.OemTC.GetBritetoTitle_BritetoTypeShortName(britetoName);
            }
        }

        /// <summary>
        /// Resolves typed text on leaving the box; when no driver can be selected a message is
        /// shown and, outside the debug mode, focus goes back to the box.
        /// </summary>
        private void cmbPrinterDrivers_Leave(object sender, EventArgs e)
        {
            bool result = false;
            result = CheckPrinterDrivers();



            if (cmbPrinterDrivers.SelectedIndex == -1)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_Pos_00010059_11,
                         "{0}", GlobalLangVar.SLang_All_00210017_11));
                {
                    //应该在调试状态 可以自主添加
                    if (GlobalUtilityVar.IsDbgF1OfRealIsY())
                    {
                        if (!result)
                        {
                            // In debug mode an unknown name is added to Items, the full list and
                            // the suggestions, so later filtering keeps it; the second check then
                            // selects it.
                            cmbPrinterDrivers.Items.Add(cmbPrinterDrivers.Text);
                            allPrinterDrivers.Add(cmbPrinterDrivers.Text);
                            var autoComplete = new AutoCompleteStringCollection();
                            autoComplete.AddRange(allPrinterDrivers.ToArray());
                            cmbPrinterDrivers.AutoCompleteCustomSource = autoComplete;
                            result = CheckPrinterDrivers();

                            if (!result)
                            {
                                cmbPrinterDrivers.Focus();
                                return;
                            }
                        }
                    }
                    else
                    {
                        cmbPrinterDrivers.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Stops itself only once the box has focus, then selects its text so the first keystroke
        /// replaces it.
        /// </summary>
        private void tmSetFocus_Tick(object sender, EventArgs e)
        {
            if (!cmbPrinterDrivers.Focused)
            {
                cmbPrinterDrivers.Focus();
            }
            if (cmbPrinterDrivers.Focused)
            {
                cmbPrinterDrivers.SelectAll();
                tmSetFocus.Enabled = false;
            }
        }
    }
}
