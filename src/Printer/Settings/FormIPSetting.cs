/*
 * Finds printers over UDP and rewrites their network settings. A search sends a text query from a
 * socket bound to local port 3289. A background loop on that same socket fills the grid and a
 * MAC-keyed dictionary from multi-line replies. Picking a row copies that printer's stored
 * address, mask, gateway, interface type and DHCP mode into the edit boxes. Applying sends framed
 * commands addressed by serial number one at a time, each waiting for an acknowledgement the loop
 * matches by packet number and serial, then sends save and reset without waiting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BRITETO.Printer;

namespace BRITETO.Printer.Settings
{
    public partial class FormIPSetting : Form
    {
        /// <summary>
        /// Keyed by the trimmed MAC field (index 4) of a discovery reply. Each value holds reply
        /// fields 0, 8, 9, 10 and 11 in that order, read back by position in
        /// dataGridIP_SelectionChanged as IP, interface type, DHCP mode, mask and gateway.
        /// </summary>
        private Dictionary<string, List<string>> dicPrinterInfo = new Dictionary<string, List<string>>();
        /// <summary>
        /// Number of the last framed packet sent; the receive loop compares each acknowledgement's
        /// first byte with it.
        /// </summary>
        private int packNum = 0;
        /// <summary>
        /// Set by the receive thread when a matching acknowledgement arrives, and waited on by
        /// sendSetting. Being auto-reset, one signal releases one wait.
        /// </summary>
        private AutoResetEvent ackEvent = new AutoResetEvent(false);
        /// <summary>
        /// Serial of the printer being configured; an acknowledgement must carry exactly this
        /// trimmed text.
        /// </summary>
        private string sn = "";

        private Command_Key keyCommandManager;
        private PrinterGDS P_GDS;
        private BasePrinter print;
        /// <summary>
        /// Chooses the Ethernet or Wi-Fi parameter keys in btnSetting_Click; set from the selected
        /// printer's reported interface.
        /// </summary>
        private int connectType;
        public FormIPSetting(BasePrinter printer)
        {
            this.print=printer;
            // The printer is used only to build the two command encoders that produce the command
            // bytes sent below.
            this.keyCommandManager = new  Command_Key(printer);
            P_GDS = new PrinterGDS(printer);
            this.InitializeComponent();
        }

        private UdpClient UDPrece;
        /// <summary>
        /// Static, so every instance of this form shares it. It is bound to local port 3289, sends
        /// all queries and commands, and is also the socket the receive loop reads. Whichever send
        /// runs first creates it.
        /// </summary>
        public static UdpClient UDPsend;
        public static Thread receThread;
        /// <summary>
        /// 检测可连接的打印机
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing both stores means a printer from an earlier search reappears only if it
                // answers again.
                dicPrinterInfo.Clear();
                dataGridIP.Rows.Clear();

                // If another socket already holds port 3289 the bind throws, and the catch below
                // shows the message.
                if (UDPsend == null)
                    UDPsend = new UdpClient(new IPEndPoint(IPAddress.Any, 3289));

                IPEndPoint sendIpEndpoint = new IPEndPoint(IPAddress.Parse(GlobalUtilityVar.IPSettingUdpAddress), 3289);
                string rasStr = "getval \"printer_message\"";
                Byte[] sendByte = Encoding.Default.GetBytes(rasStr);

                // Only one receive loop may read the shared socket, so one that is still running
                // serves this search too. (An abort would take effect only after its blocked
                // receive returns, and the reply it took would be lost.)
                if (receThread == null || !receThread.IsAlive)
                {
                    receThread = new Thread(new ThreadStart(RecvThread));
                    receThread.IsBackground = true;
                    receThread.Start();
                }

                UDPsend.Send(sendByte, sendByte.Length, sendIpEndpoint);
                // The UI thread sleeps for one second. Replies the loop hands over with Invoke in
                // that time wait until it returns, and replies arriving later still add rows.
                Thread.Sleep(1000);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs until a read on the socket throws, for example when Dispose closes it; the empty
        /// catch then ends the thread quietly.
        /// </summary>
        private void RecvThread()
        {
            try
            {
                // Each Receive overwrites this with the sender's endpoint; its first value only
                // satisfies the ref parameter.
                IPEndPoint anyIPEndpoint = new IPEndPoint(IPAddress.Any, 3289);
                while (true)
                {
                    byte[] receByte = UDPsend.Receive(ref anyIPEndpoint);
                    string reciveStr = Encoding.Default.GetString(receByte);
                    string[] printerInfo = reciveStr.Split('\n');
                    // A reply with at least 13 newline-separated fields is a discovery answer. A
                    // shorter one of more than two bytes is treated as an acknowledgement.
                    if (printerInfo.Length >= 13)
                    {
                        // Grid and dictionary are touched only on the UI thread through Invoke, so
                        // the dictionary is never shared between threads. The bool argument only
                        // fills the delegate's parameter.
                        Action<bool> a = delegate
                        {
                            // A printer that answers twice (e.g. over two networks) is listed
                            // once.
                            if (dicPrinterInfo.ContainsKey(printerInfo[4].Trim()))
                                return;
                            // Field 3 goes to the SN column and field 4 to the MAC column. The SN
                            // cell later supplies the serial that addresses commands.
                            int index = dataGridIP.Rows.Add();
                            dataGridIP.Rows[index].Cells[0].Value = printerInfo[3].Trim();
                            dataGridIP.Rows[index].Cells[1].Value = printerInfo[4].Trim();

                            List<string> list = new List<string>();
                            list.Add(printerInfo[0].Trim());
                            list.Add(printerInfo[8].Trim());
                            list.Add(printerInfo[9].Trim());
                            list.Add(printerInfo[10].Trim());
                            list.Add(printerInfo[11].Trim());

                            dicPrinterInfo.Add(printerInfo[4].Trim(), list);

                            // Any selection event raised while the first row was added found its
                            // MAC cell still empty and returned early, so the handler is called
                            // here to fill the boxes for the first printer.
                            if (dicPrinterInfo.Count == 1)
                            {
                                this.dataGridIP_SelectionChanged(null, null);
                            }
                        };

                        // Invoke needs the window handle, so a discovery reply arriving before it
                        // exists is dropped.
                        if (this.IsHandleCreated)
                        {
                            this.Invoke(a, true);
                        }
                    }
                    else if (receByte.Length > 2)
                    {
                        // Acknowledgement layout: byte 0 is the packet number and the rest is the
                        // serial as text. Packet number 7 followed by "AB12" matches only when
                        // packNum is 7 and sn is "AB12".
                        int recNum = receByte[0];
                        byte[] cmd = new byte[receByte.Length - 1];
                        Array.Copy(receByte, 1, cmd, 0, cmd.Length);

                        string str = Encoding.Default.GetString(cmd);
                        str = str.Trim();
                        if (this.packNum == recNum && str == this.sn)
                            ackEvent.Set();
                    }

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        ///  语言翻译
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormIPSetting_Load(object sender, EventArgs e)
        {
            // Replaces the designer captions with localized strings; the DHCP box and the grid
            // headers keep their designer text.
            this.Text = GlobalLangVar.SLang_All_00240922_23;
            this.label1.Text = GlobalLangVar.SLang_All_00241109_00;
            this.label2.Text = GlobalLangVar.SLang_Pos_00010080_12;
            this.label3.Text = GlobalLangVar.SLang_Pos_00010081_12;
            this.btnSearch.Text = GlobalLangVar.SLang_All_00241109_01;
            this.btnSetting.Text = GlobalLangVar.SLang_All_00241109_02;
            this.label4.Text = GlobalLangVar.SLang_All_00241109_05;
        }

        private void InitTable()
        {
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a selected row there is no serial to address, so nothing is sent.
                if (dataGridIP.CurrentRow == null)
                {
                    MessageBox.Show(GlobalLangVar.SLang_All_00241109_04);
                    return;
                }

                // Stored in the field before any send, because the receive thread matches
                // acknowledgements against it.
                this.sn = dataGridIP.CurrentRow.Cells[0].Value.ToString().Trim();

                string[] ips;
                byte[] ipbyte = new byte[4];
                byte[] maskbyte = new byte[4];
                byte[] gatewaybyte = new byte[4];
                //校验IP是否正确
                ips = tbxIP.Text.Split('.');
                if (ips.Length != 4 || !ips.All(p => byte.TryParse(p, out _)))
                {
                    MessageBox.Show(GlobalLangVar.SLang_All_00241109_03 + label1.Text);
                    return;
                }
                ipbyte[0] = byte.Parse(ips[0]);
                ipbyte[1] = byte.Parse(ips[1]);
                ipbyte[2] = byte.Parse(ips[2]);
                ipbyte[3] = byte.Parse(ips[3]);



                //子网掩码
                ips = tbxMask.Text.Split('.');
                if (ips.Length != 4 || !ips.All(p => byte.TryParse(p, out _)))
                {
                    MessageBox.Show(GlobalLangVar.SLang_All_00241109_03 + label2.Text);
                    return;
                }
                maskbyte[0] = byte.Parse(ips[0]);
                maskbyte[1] = byte.Parse(ips[1]);
                maskbyte[2] = byte.Parse(ips[2]);
                maskbyte[3] = byte.Parse(ips[3]);

                //网关
                ips = tbxGateway.Text.Split('.');
                if (ips.Length != 4 || !ips.All(p => byte.TryParse(p, out _)))
                {
                    MessageBox.Show(GlobalLangVar.SLang_All_00241109_03 + label3.Text);
                    return;
                }
                gatewaybyte[0] = byte.Parse(ips[0]);
                gatewaybyte[1] = byte.Parse(ips[1]);
                gatewaybyte[2] = byte.Parse(ips[2]);
                gatewaybyte[3] = byte.Parse(ips[3]);

                // The port is checked before the unlock packet, so a wrong one leaves the printer
                // locked.
                ushort portST = 0;
                // An empty port box is accepted and skips the port command; portST then stays 0.
                if (!string.IsNullOrEmpty(tbxPort.Text) && !ushort.TryParse(tbxPort.Text, out portST))
                {
                    MessageBox.Show(GlobalLangVar.SLang_All_00241109_03 + label4.Text);
                    return;
                }

                bool isSucess = true;
                //解锁参数区
                isSucess = sendSetting(P_GDS.DoActiveByte(PrinterGDS.DO_unlock_para), sn, 1);


                if (isSucess && !string.IsNullOrEmpty(tbxPort.Text))
                {
                    //设置端口
                    byte[] portBytes = new byte[2];
                    // The port is sent low byte first: 9100 (0x238C) becomes 0x8C, 0x23.
                    portBytes[0] = (byte)(portST & 0xFF);
                    portBytes[1] = (byte)(((portST >> 8)) & 0xFF);
                    // Values go to zone 0 when GlobalConst.IsFactory is set, otherwise to the user
                    // zone; the same choice repeats for each parameter below.
                    isSucess = sendSetting(keyCommandManager.SetValByte(GlobalConst.IsFactory ? (byte)0 : (byte)PARA_ZONE.PARA_ZONE_USER, Command_Key.PARA_net_port, portBytes), sn, 1);
                }


                // With DHCP checked, the static address, mask and gateway are not sent; only the
                // DHCP flag below is.
                if (!cbxDHCP.Checked)
                {
                    //设置ip
                    if (isSucess)
                    {
                        // connectType selects the Ethernet key or the Wi-Fi station key for the
                        // same value.
                        isSucess = sendSetting(keyCommandManager.SetValByte(GlobalConst.IsFactory ? (byte)0 : (byte)PARA_ZONE.PARA_ZONE_USER, connectType==(int)EInterfaceModel.Ethernet ? Command_Key.PARA_eth_ipaddr : Command_Key.PARA_wifi_sta_ip, ipbyte),sn,1);
                    }

                    //设置掩码
                    if (isSucess)
                    {
                        isSucess = sendSetting(keyCommandManager.SetValByte(GlobalConst.IsFactory ? (byte)0 : (byte)PARA_ZONE.PARA_ZONE_USER, connectType==(int)EInterfaceModel.Ethernet ? Command_Key.PARA_eth_subnetmask : Command_Key.PARA_wifi_sta_subnetmask, maskbyte),sn,1);
                    }

                    //设置网关
                    if (isSucess)
                    {
                        isSucess = sendSetting(keyCommandManager.SetValByte(GlobalConst.IsFactory ? (byte)0 : (byte)PARA_ZONE.PARA_ZONE_USER, connectType==(int)EInterfaceModel.Ethernet ? Command_Key.PARA_eth_gateway : Command_Key.PARA_wifi_sta_gateway, gatewaybyte),sn,1);
                    }
                }

                //设置DHCP
                if (isSucess)
                {
                    // The flag is one byte: 1 when the box is checked, 0 when not.
                    isSucess = sendSetting(keyCommandManager.SetValByte(GlobalConst.IsFactory ? (byte)0 : (byte)PARA_ZONE.PARA_ZONE_USER, connectType==(int)EInterfaceModel.Ethernet ? Command_Key.PARA_eth_dhcp : Command_Key.PARA_wifi_dhcp_enable, (byte)(cbxDHCP.Checked ? 1 : 0)), sn, 1);
                }

                if (isSucess)
                {
                    // Save and reset get no acknowledgement wait, so their outcome never affects
                    // isSucess. The reset follows the save at once.
                    sendSettingWithoutFeedback(P_GDS.DoActiveByte(PrinterGDS.DO_save_param_zone), sn);
                    sendSettingWithoutFeedback(P_GDS.DoActiveByte(PrinterGDS.DO_reset_printer), sn);
                }
                if (isSucess)
                {
                    MessageBox.Show(GlobalLangVar.SLang_All_00210099_55);
                }
                else
                {
                    MessageBox.Show(GlobalLangVar.SLang_All_00210099_56);
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Sends one framed command and waits up to 3.5 s for its acknowledgement, retrying on
        /// timeout. currentCount starts at 1, so at most three sends (about 10.5 s) happen before
        /// it returns false. An exception also gives false.
        /// </summary>
        private bool sendSetting(byte[] command, string sn, int currentCount)
        {
            if (currentCount > 3) return false;

            bool flag = false;
            try
            {
                // Frame layout: the text cfg"SN", one packet-number byte, the command bytes, then
                // one checksum byte.
                string str = string.Format("cfg\"{0}\"", sn);
                byte[] strByte = Encoding.Default.GetBytes(str);

                byte[] sendByte = new byte[strByte.Length + 1 + command.Length + 1];
                int index = 0;
                Array.Copy(strByte, 0, sendByte, index, strByte.Length);
                index += strByte.Length;

                // Wrapping here keeps the numbers this method sends within 1..255, so each fits
                // one byte.
                if (packNum > 254)
                    packNum = 0;

                sendByte[index] = (byte)(++packNum);
                ++index;

                Array.Copy(command, 0, sendByte, index, command.Length);
                index += command.Length;

                // Computed over the whole buffer while its last slot is still zero, so it covers
                // the text, the number and the command.
                sendByte[index] = (byte)Checksum(sendByte);

                if (UDPsend == null)
                    UDPsend = new UdpClient(new IPEndPoint(IPAddress.Any, 3289));

                IPEndPoint sendIpEndpoint = new IPEndPoint(IPAddress.Parse(GlobalUtilityVar.IPSettingUdpAddress), 3289);
                // Reset before sending, so a leftover signal from an earlier acknowledgement can't
                // satisfy this wait.
                ackEvent.Reset();
                UDPsend.Send(sendByte, sendByte.Length, sendIpEndpoint);

                if (ackEvent.WaitOne(3500))
                {
                    return true;
                }
                else
                {
                    // The retry builds a new frame with the next packet number, so a late
                    // acknowledgement for the previous attempt no longer matches.
                    return sendSetting(command, sn, ++currentCount);
                }
            }
            catch (Exception)
            {
                
            }

            return flag;
        }

        /// <summary>
        /// Parses hex tokens split on spaces, commas or line breaks after every "0x" is removed.
        /// The array has one slot per split piece, so empty or unparsable pieces leave trailing
        /// zeros: "0x1A, 0x2B" splits into "1A", "", "2B" and yields 1A 2B 00.
        /// </summary>
        public static Byte[] HexStringToByteArray(string textinfo)
        {
            Int32 count = 0;
            textinfo = textinfo.Replace("0x", "");

            string[] arrStr = textinfo.Split(new Char[] { ' ', ',', '\r', '\n' });
            byte[] info = new byte[arrStr.Length];
            foreach (var chrString in arrStr)
            {
                try
                {
                    if (!string.IsNullOrEmpty(chrString))
                    {
                        byte btyResult = System.Convert.ToByte(chrString, 16);
                        info[count++] = btyResult;
                    }
                }
                catch
                {
                }
            }
            return info;
        }

        /// <summary>
        /// Builds the same frame as sendSetting and sends it once, with no acknowledgement wait and
        /// any exception ignored.
        /// </summary>
        private void sendSettingWithoutFeedback(byte[] command, string sn)
        {
            try
            {
                string str = string.Format("cfg\"{0}\"", sn);
                byte[] strByte = Encoding.Default.GetBytes(str);

                byte[] sendByte = new byte[strByte.Length + 1 + command.Length + 1];
                int index = 0;
                Array.Copy(strByte, 0, sendByte, index, strByte.Length);
                index += strByte.Length;

                sendByte[index] = (byte)(++packNum);
                ++index;

                Array.Copy(command, 0, sendByte, index, command.Length);
                index += command.Length;

                sendByte[index] = (byte)Checksum(sendByte);

                if (UDPsend == null)
                    UDPsend = new UdpClient(new IPEndPoint(IPAddress.Any, 3289));

                IPEndPoint sendIpEndpoint = new IPEndPoint(IPAddress.Parse(GlobalUtilityVar.IPSettingUdpAddress), 3289);
                ackEvent.Reset();
                UDPsend.Send(sendByte, sendByte.Length, sendIpEndpoint);
            }
            catch (Exception)
            {
                
            }
        }


        /// <summary>
        /// Adds the UTF-16 code of every char: "AB" gives 65 + 66 = 131, and an empty string gives
        /// 0.
        /// </summary>
        public static int SumCharCodes(string input)
        {
            int sum = 0;
            foreach (char ch in input)
            {
                sum += ch;
            }

            return sum;
        }
        /// <summary>
        /// 校验和
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static int Checksum(byte[] input)
        {
            // Sums the bytes, keeps the low eight bits and halves them, so the result is 0..127.
            // Bytes summing to 300 give 300 % 256 = 44, then 22.
            int sum = 0;
            foreach (byte ch in input)
            {
                sum += ch;
            }
            sum = (sum % 256) >> 1;
            return sum;
        }

        /// <summary>
        /// Fills the edit boxes from the dictionary entry keyed by the selected row's MAC. A row
        /// without an entry leaves the boxes unchanged.
        /// </summary>
        private void dataGridIP_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The MAC cell is still empty while a newly added row has not yet received its
                // values.
                if(dataGridIP.CurrentRow==null || dataGridIP.CurrentRow.Cells[1].Value==null)
                {
                    return;
                }
                string key = dataGridIP.CurrentRow.Cells[1].Value.ToString().Trim();
                List<string> list = new List<string>();
                if (dicPrinterInfo.TryGetValue(key, out list))
                {
                    this.tbxIP.Text = list[0];
                    this.tbxMask.Text = list[3];
                    this.tbxGateway.Text = list[4];
                    
                    connectType=(int)EInterfaceModel.Ethernet;
                    // Any interface text other than "WIFI" is treated as Ethernet.
                    connectType=list[1] == "WIFI" ? (int)EInterfaceModel.Wifi : (int)EInterfaceModel.Ethernet;
                    // The box is checked when the chosen EPrinterInterfaceDHCP value equals 1.
                    // "STATIC" chooses DHCP_NO and any other text chooses DHCP_YES.
                    cbxDHCP.Checked = (list[2] == "STATIC" ? (int)EPrinterInterfaceDHCP.DHCP_NO : (int)EPrinterInterfaceDHCP.DHCP_YES) == 1;
                    // The port box is cleared on every selection, so a port is sent only when
                    // typed again.
                    tbxPort.Text = "";
                }
            }
            catch
            {
                
            }

        }

        /// <summary>
        /// Only IP, mask and gateway lock while DHCP is on, matching what btnSetting_Click skips.
        /// The port box stays editable.
        /// </summary>
        private void cbxDHCP_CheckedChanged(object sender, EventArgs e)
        {
            tbxGateway.Enabled = tbxIP.Enabled = tbxMask.Enabled = !cbxDHCP.Checked;
        }
    }
}
