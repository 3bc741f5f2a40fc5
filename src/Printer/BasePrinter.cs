/*
 * Builds a printer object over a serial, parallel, USB or TCP/IP port and drives it with raw byte
 * commands: opening and closing the port, reads and writes, a code page lookup, a free image space
 * query and image download. CreatePrinter picks the port from saved settings and records the model
 * as the globally current device, and every later call goes through the shared currentPort.
 * DownloadImagesGMode first measures all files against the caller's remaining space. It then
 * reopens the port and sends each image as a header followed by a dithered 1-bit raster in
 * 2048-byte packets, reporting progress through the handler set with SetDownloadEvent and
 * optionally printing each stored image. Methods that open the port themselves close it again only
 * if it was closed on entry.
 */
using System;
using System.Text;
using BRITETO.ProvideBase;
using BRITETO.EntLib.Ports;
using BRITETO.Printer.PrinterConfigure;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using BRITETO.EntLib;
using System.Threading;
using System.Drawing.Imaging;

namespace BRITETO.Printer
{
    public partial class BasePrinter
    {
        #region 端口
        public const int ESC_PROTOCOL = 0;
        /// <summary>
        /// Only these two values select a command layout. PrintImage sends the ESC form for any
        /// value other than STAR_PROTOCOL. In the download the Star form carries one extra leading
        /// byte, so every patched header offset moves up by one.
        /// </summary>
        public const int STAR_PROTOCOL = 2;
        /// <summary>
        /// 圖片命令所用的協議：ESC_PROTOCOL 或 STAR_PROTOCOL
        /// </summary>
        public int iWhichProtocol = ESC_PROTOCOL;
        /// <summary>
        /// 圖片鍵碼 kc1、kc2 的範圍
        /// </summary>
        public const byte minKC = 0x20;
        /// <summary>
        /// Both bounds are inclusive. GetUniqueKC and the download clamp any code outside
        /// minKC..maxKC down to minKC rather than to the nearest bound, so 0x7F becomes 0x20.
        /// </summary>
        public const byte maxKC = 0x7E;
        /// <summary>
        /// 置 true 時下載在下一個檢查點停止
        /// </summary>
        public bool CancelCommunication = false;

        /// <summary>
        /// Matched against the model lists in GlobalConst to choose a serial write mode and whether
        /// an extra command follows a printed image. It stays empty until CreatePrinter sets it.
        /// </summary>
        public string ModelName { get; set; } = "";
        /// <summary>
        /// Null until CreatePrinter assigns it. IsPortOpen and ClosePort tolerate null. PortType,
        /// OpenPort() and the read methods dereference it and throw NullReferenceException, while
        /// WriteData returns false.
        /// </summary>
        protected IPort currentPort;
        /// <summary>
        /// Control whose UI thread receives download notices; when null, notices run on the
        /// caller's thread.
        /// </summary>
        private Control downloadInvoker;
        private DownloadNoticeEvent downloadNotice;

        /// <summary>
        /// 按保存的連接行建立打印機：型號為 DriverName，端口按 PortType 和 PortSettings
        /// </summary>
        public static BasePrinter CreatePrinter(System.Data.DataRow row)
        {
            // Each column is converted with ToString, so a DBNull value becomes an empty string
            // rather than throwing, while a missing column makes the DataRow indexer throw.
            return CreatePrinter(row["DriverName"].ToString(), row["PortType"].ToString(), row["PortSettings"].ToString());
        }

        /// <summary>
        /// portType 為連接窗口保存的 "USB"、"TCP/IP"、"COM"、"LPT"
        /// </summary>
        public static BasePrinter CreatePrinter(string driverName, string portType, string portSettings)
        {
            // A Standard printer is created whatever the model; driverName only sets ModelName and
            // the global device state below.
            Standard printer = new Standard();
            printer.ModelName = driverName;
            // 這台打印機成為當前打開的打印機
            GlobalCmnDalnerixVar.CurrBriteto = new DevBriteto(driverName);
            GlobalDevBriteto.ModelName = driverName;
            GlobalDevBriteto.Is_DOSaveParamZone = GlobalCmnVar.ContainsBritetoName(driverName, GlobalConst.FTN_DevDOSaveParamZone);
            // Matching is case-insensitive and by substring, and COM is tested first, so "com3"
            // selects serial. Any type containing none of COM, LPT or USB falls through to TCP/IP,
            // including "TCP/IP" and unknown strings.
            string kind = portType.ToUpper();
            if (kind.Contains("COM"))
            {
                SerialPortSettings settings = new SerialPortSettings();
                settings.SetByConfigureString(portSettings);
                printer.currentPort = new SerialPortObject(settings);
            }
            else if (kind.Contains("LPT"))
            {
                ParallelPortSettings settings = new ParallelPortSettings();
                settings.SetByConfigureString(portSettings);
                printer.currentPort = new ParallelPortObject(settings);
            }
            else if (kind.Contains("USB"))
            {
                USBSettings settings = new USBSettings();
                settings.SetByConfigureString(portSettings);
                printer.currentPort = new USBPortObject(settings);
            }
            else
            {
                TCPIPSettings settings = new TCPIPSettings();
                settings.SetByConfigureString(portSettings);
                printer.currentPort = new TCPIPPortObject(settings);
            }
            return printer;
        }

        public string PortType
        {
            get { return currentPort.PortType; }
        }

        public bool IsPortOpen
        {
            get { return currentPort != null && currentPort.IsOpen; }
        }

        public void OpenPort()
        {
            currentPort.OpenPort();
        }

        /// <summary>
        /// ignoreError 為 true 時打開失敗不拋出異常，由 IsPortOpen 判斷是否已打開
        /// </summary>
        public void OpenPort(bool ignoreError)
        {
            try
            {
                currentPort.OpenPort();
            }
            catch
            {
                // A bare throw keeps the original stack trace. With ignoreError set, every
                // exception is swallowed, including the NullReferenceException from a missing
                // port.
                if (!ignoreError) throw;
            }
        }

        public void ClosePort()
        {
            if (currentPort != null) currentPort.ClosePort();
        }

        /// <summary>
        /// 寫入失敗返回 false
        /// </summary>
        public bool WriteData(byte[] data, int length)
        {
            try
            {
                // Always writes from offset 0. Any exception, including one from a null port,
                // becomes false, so the caller gets no reason.
                currentPort.WriteData(data, 0, length);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 讀取打印機返回的數據，等待有限時間；返回讀到的字節數
        /// </summary>
        public int ReadData(ref byte[] buffer)
        {
            // Requests buffer.Length bytes from index 0; a null buffer throws at .Length.
            return currentPort.ReadData(buffer, 0, buffer.Length);
        }

        public int ReadData(ref byte[] buffer, int offset, int length)
        {
            return currentPort.ReadData(buffer, offset, length);
        }

        /// <summary>
        /// retry 為 false 時只讀已收到的數據，不等待
        /// </summary>
        public int ReadDataS(ref byte[] buffer, int offset, int length, bool retry)
        {
            return currentPort.ReadData(buffer, offset, length, retry);
        }

        /// <summary>
        /// 讀到結束字節 eof 或讀滿 length 為止；沒有數據時等 sleep 毫秒再試，最多 retry 次
        /// </summary>
        public int ReadDataUtilEOF(byte[] buffer, int offset, byte eof, int length, int retry, int sleep)
        {
            int read = 0;
            // retry bounds the number of passes, not the waiting time, because only empty passes
            // sleep. With retry 40 and sleep 50, as ImageQuerySpace uses, a silent printer costs
            // about 40 × 50 ms = 2 s.
            for (int i = 0; i < retry && read < length; i++)
            {
                int n = currentPort.ReadData(buffer, offset + read, length - read, false);
                read += n;
                // Only the bytes just read are searched for eof, from offset + read - n for n
                // bytes, so earlier data is not rescanned. Reading stops after the pass that
                // contains eof, even if more bytes came in that same pass.
                if (n > 0 && Array.IndexOf(buffer, eof, offset + read - n, n) >= 0) break;
                if (n == 0) Thread.Sleep(sleep);
            }
            return read;
        }

        /// <summary>
        /// 丟棄打印機已返回、尚未讀取的數據
        /// </summary>
        public void ReadOldData()
        {
            byte[] old = new byte[1024];
            // Each non-waiting read takes up to 1024 bytes and the loop ends at the first empty
            // read, so data that arrives afterwards is not discarded.
            while (currentPort.ReadData(old, 0, old.Length, false) > 0) { }
        }

        /// <summary>
        /// 代碼頁名稱（下拉框所列）與 ESC t n 的代碼頁號 n，兩表一一對應
        /// </summary>
        public static readonly string[] CodeTables =
        {
            "PC437 [USA, Standard Europe]", "Katakana", "PC850 [Multilingual]", "PC860 [Portuguese]",
            "PC863 [Canadian-French]", "PC865 [Nordic]", "PC851 [Greek]", "PC853 [Turkish]",
            "PC857 [Turkish]", "PC737 [Greek]",
            "ISO8859-7 [Greek]", "WPC1252", "PC866 [Cyrillic #2]", "PC852 [Latin 2]", "PC858 [Euro]",
            "Thai42", "Thai11", "Thai13", "Thai14", "Thai16", "Thai17", "Thai18",
            "TCVN-3 [Vietnamese]", "TCVN-3 [Vietnamese capitals]",
            "PC720 [Arabic]", "WPC775 [Baltic Rim]", "PC855 [Cyrillic]", "PC861 [Icelandic]",
            "PC862 [Hebrew]", "PC864 [Arabic]", "PC869 [Greek]", "ISO8859-2 [Latin 2]",
            "ISO8859-15 [Latin 9]", "PC1098 [Farsi]", "PC1118 [Lithuanian]", "PC1119 [Lithuanian]",
            "PC1125 [Ukrainian]", "WPC1250 [Latin 2]", "WPC1251 [Cyrillic]", "WPC1253 [Greek]",
            "WPC1254 [Turkish]", "WPC1255 [Hebrew]", "WPC1256 [Arabic]", "WPC1257 [Baltic Rim]",
            "WPC1258 [Vietnamese]", "KZ-1048 [Kazakhstan]"
        };
        /// <summary>
        /// Both tables hold 46 entries. The numbers skip 6 to 10 and 27 to 29, so from the seventh
        /// entry on, list position and code page number differ.
        /// </summary>
        public static readonly byte[] CodeTableNumbers =
        {
            0, 1, 2, 3, 4, 5, 11, 12, 13, 14, 15, 16, 17, 18, 19,
            20, 21, 22, 23, 24, 25, 26, 30, 31,
            32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53
        };

        /// <summary>
        /// (名稱, "") 返回代碼頁號的文字；("", 號) 返回名稱；找不到返回 ""
        /// </summary>
        public string GetCodeTableIndex(string codeTableName, string codeTableIndex)
        {
            // Linear scan in which a non-empty name always takes precedence and codeTableIndex is
            // then ignored. For example ("PC850 [Multilingual]", anything) returns "2", and ("",
            // "11") returns "PC851 [Greek]".
            for (int i = 0; i < CodeTables.Length; i++)
            {
                if (!string.IsNullOrEmpty(codeTableName))
                {
                    // The comparison is exact and case-sensitive, so the name must include the
                    // bracketed part as listed.
                    if (CodeTables[i] == codeTableName) return CodeTableNumbers[i].ToString();
                }
                else if (CodeTableNumbers[i].ToString() == codeTableIndex)
                {
                    // Numbers are compared as decimal text, so "011" finds nothing.
                    return CodeTables[i];
                }
            }
            return "";
        }
        #endregion

        #region 圖片
        /// <summary>
        /// 串口不用流控時返回 0（可用不帶控制的寫入），其他串口返回 1，非串口返回 -1
        /// </summary>
        public int GetCOMType()
        {
            // The cast throws InvalidCastException if a serial port carries another settings type.
            SerialPortObject com = currentPort as SerialPortObject;
            if (com == null) return -1;
            return ((SerialPortSettings)com.PortSettings).Handshake == System.IO.Ports.Handshake.None ? 0 : 1;
        }

        /// <summary>
        /// 鍵碼超出 minKC..maxKC 時改為 minKC
        /// </summary>
        public void GetUniqueKC(ref byte kc1, ref byte kc2)
        {
            // Out-of-range codes go to minKC, not to the nearest bound, so 0x10 and 0x90 both
            // become 0x20.
            if (kc1 < minKC || kc1 > maxKC) kc1 = minKC;
            if (kc2 < minKC || kc2 > maxKC) kc2 = minKC;
        }

        /// <summary>
        /// 打印以 kc1、kc2 保存的圖片：先發位置（對齊）命令，再發 GS ( L fn 69
        /// </summary>
        private void PrintImage(byte kc1, byte kc2, byte[] positionByte)
        {
            // Without a port nothing is sent and no error is raised.
            if (currentPort == null) return;
            // Remembers the open state so that the finally block closes only a port this method
            // opened.
            bool portOpened = currentPort.IsOpen;
            try
            {
                if (!portOpened) currentPort.OpenPort();
                // positionByte is sent as given before the print command; a null array throws at
                // .Length.
                currentPort.WriteData(positionByte, 0, positionByte.Length);
                // kc1 and kc2 sit at indexes 7 and 8 of the ESC form. The Star form prepends one
                // byte, which moves them to 8 and 9.
                byte[] printData = { 0x1D, 0x28, 0x4C, 0x06, 0x00, 0x30, 0x45, kc1, kc2, 0x01, 0x01 };
                if (STAR_PROTOCOL == iWhichProtocol)
                {
                    printData = new byte[] { 0x1B, 0x1D, 0x28, 0x4C, 0x06, 0x00, 0x30, 0x45, kc1, kc2, 0x01, 0x01 };
                }
                currentPort.WriteData(printData, 0, printData.Length);
                byte[] newLine = Encoding.ASCII.GetBytes(Environment.NewLine);
                currentPort.WriteData(newLine, 0, newLine.Length);
                // The model name is wrapped in commas so that only a whole list entry matches, not
                // part of a longer name. The list's first and last entries therefore match only if
                // the list itself starts and ends with a comma.
                if (GlobalConst.HaveCutter.Contains("," + ModelName + ","))
                {
                    byte[] bb = { 0x1D, 0x56, 0x42, 0x01 };
                    currentPort.WriteData(bb, 0, 4);
                }
            }
            finally
            {
                // Runs even when a write throws, after which the exception continues to the
                // caller.
                if (!portOpened && currentPort.IsOpen) currentPort.ClosePort();
            }
        }

        /// <summary>
        /// 下載通知在 invoker 的界面線程上交給 handler
        /// </summary>
        public void SetDownloadEvent(Control invoker, DownloadNoticeEvent handler)
        {
            // Replaces any earlier pair; a null handler turns notices off.
            downloadInvoker = invoker;
            downloadNotice = handler;
        }

        public void FireDownloadEvent(DownloadNoticeEventArgs e)
        {
            if (downloadNotice == null) return;
            // Control.Invoke is synchronous, so the download thread waits until the handler
            // returns on the UI thread. On that thread, or without an invoker, the handler is
            // called directly.
            if (downloadInvoker != null && downloadInvoker.InvokeRequired)
                downloadInvoker.Invoke(downloadNotice, e);
            else
                downloadNotice(e);
        }

        public void FireDownloadErrorEvent(DownloadNoticeEventArgs e, ExceptionData ex)
        {
            // Overwrites the caller's args object in place, so fields such as PromptRestartPrinter
            // keep their earlier values.
            e.EventType = DownloadNoticeEventType.Error;
            e.ErrorMessage = ex.Message;
            e.OccurredException = ex;
            FireDownloadEvent(e);
        }

        /// <summary>
        /// 查詢打印機剩餘的圖片空間（GS ( L fn 51），回應為 37H 31H 十進制數字 00H；無回應返回 0
        /// </summary>
        public int ImageQuerySpace()
        {
            // Uses the public wrappers, so a missing port makes OpenPort throw into the catch and
            // yields 0 instead of an exception.
            bool portOpened = IsPortOpen;
            try
            {
                if (!portOpened) OpenPort();
                // Stale bytes are discarded first so that the reply parsed below belongs to this
                // query.
                ReadOldData();
                byte[] cmd = { 0x1D, 0x28, 0x4C, 0x02, 0x00, 0x30, 0x33 };
                currentPort.WriteData(cmd, 0, cmd.Length);
                byte[] answer = new byte[16];
                // Makes up to 40 passes 50 ms apart, stopping at the 0x00 terminator or after 16
                // bytes.
                int n = ReadDataUtilEOF(answer, 0, 0x00, answer.Length, 40, 50);
                int space = 0;
                // A reply shorter than three bytes, or with another first byte, gives 0, the same
                // as no reply.
                if (n < 3 || answer[0] != 0x37) return 0;
                // Digits are read from index 2 up to the first non-digit, so 37 31 '1' '2' '3' '4'
                // 00 gives 1234. A reply with no digits there gives 0.
                for (int i = 2; i < n && answer[i] >= '0' && answer[i] <= '9'; i++)
                    space = space * 10 + (answer[i] - '0');
                return space;
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {
                if (!portOpened && IsPortOpen) ClosePort();
            }
        }
        #endregion

        #region 物件指向
        /// <summary>
        /// 下载图片（放弃设置打印机特性的方式）
        /// </summary>
        public bool DownloadImagesGMode(string[] fileNames, bool overrideImage, bool isPrintImageAfterDownload, byte[] positionByte, byte[] kcByte, short maxPrintWidth, ref int RemainingSpace)
        {

            // _index counts the images actually sent and names them in progress events. It differs
            // from iFileIndex once a file has been skipped.
            int _index = 0;
            bool isUpdata_COM_WithoutControl = false;
            // The control-free serial write is used only when the model is listed and the serial
            // port has no handshake. GetCOMType returns -1 for other port kinds, which leaves this
            // false.
            if (GlobalCmnVar.ContainsBritetoName(ModelName, GlobalConst.Updata_COM_WithoutControl))
            {
                if (GetCOMType() == 0) isUpdata_COM_WithoutControl = true;
            }

            DownloadNoticeEventArgs ev = new DownloadNoticeEventArgs();
            // Errors raised before the port is touched carry PromptRestartPrinter false; it is set
            // true just before the port is opened.
            ev.PromptRestartPrinter = false;

            // A null or empty list is reported through the error event, not thrown.
            if (fileNames == null || fileNames.Length == 0)
            {
                FireDownloadErrorEvent(ev, new ExceptionData(ResourceMine.ImageErrror_NotSelectFile, ExceptionAction.Prompt));
                return false;
            }

            int iFileIndex = 0;
            string filename;

            /* 计算出下载总数据大小 */
            int totalFileLength = 0;
            long totalFileSize = 0;
            int maxFileSize = 0;
            // Both passes use this packet size: the first to count packets for the progress total,
            // the second to split each raster.
            int downloadItemPackageLength = 2048; //每次下载数据块大小
            long totalDownloadSize = 0;

            bool bSuccess = false;
            bool cancelled = false;

            // The open state on entry decides, in the finally block, whether the port is closed
            // again.
            bool isPortOpen = currentPort.IsOpen;

            Bitmap img = null;

            int fileSizeByte = 0;
            int fileindexSize = 0;
            // First pass: measures each file's packed raster size, sums packets and bytes for the
            // CountPackets event and finds the largest file for buffer sizing. It also charges
            // each file against RemainingSpace before anything is sent.
            do
            {
                // Null, empty and missing names are skipped in this pass and in the send loop; they
                // take no space.
                filename = fileNames[iFileIndex++];
                fileindexSize = 0;
                if (!string.IsNullOrEmpty(filename))
                {
                    if (!System.IO.File.Exists(filename))
                    {
                        //继续下一文件
                    }
                    else//file existed
                    {
                        try
                        {
                            // The image is scaled the same way as in the send loop so that the
                            // estimate matches what will be sent.
                            img = new Bitmap(filename);
                            // Scaling applies only when maxPrintWidth is above 150 and the image
                            // is wider, with both sides scaled by the same ratio. For example,
                            // 800×400 with maxPrintWidth 576 gives a ratio of 0.72 and a 576×288
                            // image.
                            if (maxPrintWidth > 150 && img.Width > maxPrintWidth)
                            {
                                float imgScale = (float)maxPrintWidth / (float)img.Width;
                                int reSizedPtImgWidth = (int)(img.Width * imgScale);
                                int reSizedPtImgHeight = (int)(img.Height * imgScale);
                                using (Bitmap reSizedPtImg = new Bitmap(reSizedPtImgWidth, reSizedPtImgHeight))
                                {
                                    using (Graphics g = Graphics.FromImage(reSizedPtImg))
                                    {
                                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                        g.DrawImage(img, new Rectangle(0, 0, reSizedPtImgWidth, reSizedPtImgHeight));
                                        img.Dispose();
                                        // The scaled result is copied into a new Bitmap before the
                                        // using blocks dispose the drawing surface.
                                        img = new Bitmap(reSizedPtImg);
                                    }
                                }
                            }
                            // Equals paddedWidth × newHeight in the send loop: (w + 7) / 8 bytes
                            // per row times the height rounded up to 8. For 500×100 that is 63 ×
                            // 13 × 8 = 6552.
                            fileindexSize = ((img.Width + 7) / 8) * ((img.Height + 7) / 8) * 8;// dwidth
                          
                            fileSizeByte = fileindexSize;
                            // Rounds each file up to whole 2048-byte packets, so 6552 bytes count
                            // as 4.
                            totalFileLength += (fileSizeByte + (downloadItemPackageLength - 1)) / downloadItemPackageLength;
                            totalFileSize = totalFileSize + fileSizeByte;
                            maxFileSize = Math.Max(maxFileSize, fileSizeByte);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        finally
                        {
                            if (img != null)
                            {
                                img.Dispose();
                            }
                        }
                    }
                }
                //判断是否还能添加logo
                RemainingSpace = RemainingSpace - fileindexSize;
                // On failure this returns false at once, with no event fired and the port
                // untouched, and the caller's value stays reduced by the files counted so far. For
                // example, 20000 with three 6552-byte images ends at 344 and passes, while a
                // fourth image would fail at -6208.
                if (RemainingSpace < 10)
                {
                    return false;
                } 
                Thread.Sleep(100);
            } while (iFileIndex < fileNames.Length);

            //
            ev.EventType = DownloadNoticeEventType.CountPackets;
            // FileCount includes names that will be skipped as missing.
            ev.FileCount = fileNames.Length;
            ev.TotalFileSize = totalFileSize;
            ev.TotalPackageCount = totalFileLength;
            FireDownloadEvent(ev);

            ev.PromptRestartPrinter = true;
            try
            {
                ev.EventType = DownloadNoticeEventType.OpenPort;
                FireDownloadEvent(ev);
                // An already open port is closed and reopened; only a port that was closed on
                // entry is closed again in the finally block.
                if (!isPortOpen)
                {
                    currentPort.OpenPort();
                }
                else
                {
                    currentPort.ClosePort();
                    currentPort.OpenPort();
                }

                /* 传输数据 */
                ev.EventType = DownloadNoticeEventType.Downloading;
                ev.TotalDownloadedSize = 0;
                ev.TotalDownloadedPackageCount = 0;
                // The second pass restarts at the first file.
                iFileIndex = 0;

                // Header template reused for every file, with length, key codes, width and height
                // patched in per image. The Star form has one extra leading byte, so each of those
                // offsets is one higher there.
                byte[] cmdLch = null;
                {
                    if (ESC_PROTOCOL == iWhichProtocol)
                    {
                        cmdLch = new byte[] { 0x1d, 0x38, 0x4c, 0x00, 0x00, 0x00, 0x00, 0x30, 0x43, 0x30, 0x33, 0x33, 0x01, 0x00, 0x00, 0x00, 0x00, 0x31 };
                    }
                    else if (STAR_PROTOCOL == iWhichProtocol)
                    {
                        cmdLch = new byte[] { 0x1b, 0x1d, 0x38, 0x4c, 0x00, 0x00, 0x00, 0x00, 0x30, 0x43, 0x30, 0x33, 0x33, 0x01, 0x00, 0x00, 0x00, 0x00, 0x31 };
                    }
                }
                // Buffers start at the largest estimated raster size. sendData is regrown below
                // when the locked bitmap's stride × height exceeds it, and subData is reallocated
                // per image.
                byte[] subData = new byte[maxFileSize];//单位：byte

                byte[] sendData = new byte[maxFileSize];

                int startPoint, packageLength,currpackageIndex;//startPoint：当前字符传偏移量，packageLength：当前数据包的总长度，currpackageIndex：当前数据包的包序

                do
                {
                    // Cancellation is checked before each file, after its Downloading event and
                    // before each packet.
                    if (CancelCommunication) break;
                    filename = fileNames[iFileIndex];
                    // A skipped file leaves bSuccess as it was, so if every file is missing it
                    // stays false and the final event is FailedTimeOut.
                    if (string.IsNullOrEmpty(filename) || !System.IO.File.Exists(filename))
                    {
                        iFileIndex++;
                        continue;
                    }
                    try
                    {
                        // Disposes the previous image before loading the next one.
                        try { if (img != null) { img.Dispose(); } }
                        catch { }
                        img = new Bitmap(filename);
                        if (maxPrintWidth > 150 && img.Width > maxPrintWidth)
                        {
                            float imgScale = (float)maxPrintWidth / (float)img.Width;
                            int reSizedPtImgWidth = (int)(img.Width * imgScale);
                            int reSizedPtImgHeight = (int)(img.Height * imgScale);
                            using (Bitmap reSizedPtImg = new Bitmap(reSizedPtImgWidth, reSizedPtImgHeight))
                            {
                                using (Graphics g = Graphics.FromImage(reSizedPtImg))
                                {
                                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                    g.DrawImage(img, new Rectangle(0, 0, reSizedPtImgWidth, reSizedPtImgHeight));
                                    img.Dispose();
                                    img = new Bitmap(reSizedPtImg);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Load or scale failures are wrapped in ExceptionData and reach the outer
                        // catch, which turns them into an error event.
                        throw new ExceptionData(ex, ResourceMine.ImageReadError, ExceptionAction.Prompt);
                    }
                  
                    int paddedWidth = (img.Width + 7) / 8;//4+3=7 7/8=0无法进位；8+7=15 15/8=1进位为2
                    int imageHeight = img.Height;
                    // Height is rounded up to a multiple of 8, so 100 becomes 104 while 96 stays
                    // 96. Width is rounded the same way for the header, so 500 becomes 504.
                    int newHeight = ((imageHeight % 8) == 0 ? imageHeight : imageHeight + 8 - (imageHeight % 8));
                  
                    int newWidth = ((img.Width % 8) == 0 ? img.Width : img.Width + 8 - (img.Width % 8));

                    bSuccess = false;

                    ev.EventType = DownloadNoticeEventType.Downloading;
                    // Post-increment means the first image sent is 0. Single digits get a leading
                    // zero, so 0 shows as "00", 7 as "07" and 12 as "12".
                    int intCount = _index++;
                    
                    string index="";
                 
                    if (intCount < 10)
                    {
                        index = "0" + intCount.ToString();
                    }
                    else
                    {
                        index = intCount.ToString();
                    }
                    ev.CurrentFileName = index;
                    ev.CurrentFileItemNo = iFileIndex;

                    // Progress sizes use the unpadded height, so 63 bytes × 100 rows reports 6300
                    // bytes in 4 packets, whereas the raster sent below uses newHeight.
                    ev.CurrentFileSize = imageHeight * paddedWidth;
                    ev.CurrentFilePackageCount = (int)Math.Ceiling((double)ev.CurrentFileSize / (double)downloadItemPackageLength);
                    ev.CurrentFilePackageNo = 0; ev.CurrentDownloadSize = 0; //当前文件已经下载的数据总大小
                    FireDownloadEvent(ev);
                    if (CancelCommunication) break;

                    if (ESC_PROTOCOL == iWhichProtocol)
                    {
                        // The length field covers 11 header bytes after it plus the packed raster
                        // of newHeight rows of paddedWidth bytes. For example, 63 bytes × 104 rows
                        // gives 11 + 6552 = 6563.
                        ByteArrayUtility.Int32ToByteArray(11 + newHeight * paddedWidth, cmdLch, 3);
                    }
                    else if (STAR_PROTOCOL == iWhichProtocol)
                    {
                        // Written one byte later than in the ESC form because of the extra leading
                        // byte.
                        ByteArrayUtility.Int32ToByteArray(11 + newHeight * paddedWidth, cmdLch, 4);
                    }

                    byte byte_kc1 = minKC;
                    byte byte_kc2 = minKC;

                    {
                        // Key codes come from the file's position in the list. For indexes 0 to 99
                        // the text is zero-padded to two characters, so index 5 gives '0','5'
                        // (0x30, 0x35). From 100 on, the first two digits are used, so 123 gives
                        // '1','2'.
                        byte[] bf = ASCIIEncoding.ASCII.GetBytes(iFileIndex.ToString());
                        if (bf.Length > 2 && bf[0] >= minKC && bf[0] <= maxKC && bf[1] >= minKC && bf[1] <= maxKC)
                        {
                            if (bf[0] != 63 || bf[1] != 63)
                            {
                                byte_kc1 = bf[0];
                                byte_kc2 = bf[1];
                            }
                            else
                            {
                                char[] bx = iFileIndex.ToString().PadLeft(2, '0').ToCharArray();
                                byte_kc1 = (byte)bx[0];
                                byte_kc2 = (byte)bx[1];
                            }
                        }
                        else
                        {
                            char[] bx = iFileIndex.ToString().PadLeft(2, '0').ToCharArray();
                            byte_kc1 = (byte)bx[0];
                            byte_kc2 = (byte)bx[1];
                        }
                        // Either way, a byte outside minKC..maxKC becomes minKC; digit characters
                        // are always in range.
                        if (overrideImage == false)
                        {
                            GetUniqueKC(ref byte_kc1, ref byte_kc2);
                        }
                        else
                        {
                            if (byte_kc1 > maxKC || byte_kc1 < minKC)
                            {
                                byte_kc1 = minKC;
                            }
                            if (byte_kc2 > maxKC || byte_kc2 < minKC)
                            {
                                byte_kc2 = minKC;
                            }
                        }
                    }
                    if (ESC_PROTOCOL == iWhichProtocol)
                    {
                        cmdLch[10] = byte_kc1;
                        cmdLch[11] = byte_kc2;

                        // When both caller-supplied bytes are nonzero, they replace the computed
                        // pair for every file in this call; a zero in either keeps the computed
                        // pair. kcByte must hold at least two bytes.
                        if (kcByte[0] != 0 && kcByte[1] != 0)
                        {
                            cmdLch[10] = kcByte[0];
                            cmdLch[11] = kcByte[1];
                        }
                    }
                    else if (STAR_PROTOCOL == iWhichProtocol)
                    {
                        cmdLch[11] = byte_kc1;
                        cmdLch[12] = byte_kc2;

                        if (kcByte[0] != 0 && kcByte[1] != 0)
                        {
                            cmdLch[11] = kcByte[0];
                            cmdLch[12] = kcByte[1];
                        }
                    }

                    if (ESC_PROTOCOL == iWhichProtocol)
                    {
                        // Width and height go in as 16-bit values after rounding to multiples of
                        // 8, for example 504 and 104.
                        ByteArrayUtility.ShortToByteArray((short)newWidth, cmdLch, 13);
                        ByteArrayUtility.ShortToByteArray((short)newHeight, cmdLch, 15);
                    }
                    else if (STAR_PROTOCOL == iWhichProtocol)
                    {
                        ByteArrayUtility.ShortToByteArray((short)newWidth, cmdLch, 14);
                        ByteArrayUtility.ShortToByteArray((short)newHeight, cmdLch, 16);
                    }

                    bSuccess = false;
                    /* 执行下载一个文件，先下载文件head部分 */
                    currentPort.WriteData(cmdLch, 0, cmdLch.Length);
                    /* 读取文件数据部分 */
                    BitmapData bitmapData = img.LockBits(new Rectangle(0, 0, img.Width, img.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                    int n = img.Height, m = img.Width;//获取 Bitmap 高和宽
                    // Stride can exceed width × 3 because rows are padded; the source walk below
                    // skips that padding.
                    int iWImgSrc = bitmapData.Stride;//获取 Bitmap 的每行字节数
                    int iSrcLen = iWImgSrc * imageHeight;//源Bitmap的字节长度
                    int iWImgTar = paddedWidth * newHeight; // 目标图片长度
                    // One gray value per pixel, stored row by row with row length m.
                    int iTarLen = m * n;//Bitmap 中总像素数
                    try
                    {
                        IntPtr ptr = bitmapData.Scan0;
                        if (iSrcLen > sendData.Length)
                        {
                            sendData = new byte[iSrcLen];
                        }
                        int[] iTarImageArrayOneD = new int[iTarLen];
                        //Copy  Native Bitmap data  to C# 
                        System.Runtime.InteropServices.Marshal.Copy(ptr, sendData, 0, iSrcLen);

                        //Convert Image to OnlyImageByte Array 1 dimension
                        int p = 0;
                        for (int iIndex = 0; iIndex < iTarLen; iIndex++)
                        {
                            // When rows carry padding, a read position with 3 or fewer bytes left
                            // in its row moves to the next row start. For width 5, a row holds 15
                            // data bytes in a 16-byte stride; after five pixels p is 15, 16 − 15 =
                            // 1, so p jumps to 16.
                            if ((m * 3 != iWImgSrc) && ((iWImgSrc - (p % iWImgSrc) <= 3)))
                            {
                                p = ((p / iWImgSrc) + 1) * iWImgSrc;
                            }
                            // Converts each 24bpp pixel to a 0–255 gray value with weights summing
                            // to about 1. The source bytes are in blue, green, red order, so the
                            // 0.29891 weight falls on red, the third byte.
                            iTarImageArrayOneD[iIndex] = (byte)(255 & ((byte)(sendData[p + 2] * 0.29891 + sendData[p + 1] * 0.58661 + sendData[p] * 0.11448)));
                            p = p + 3;
                        }

                        //AntiShadow Render
                        float negOne;
                        int pipp = 0;
                        int pip = 0;
                        // Error diffusion sets each value to 0 or 255 at the 128 threshold. The
                        // rounding error passes to the right, below-left, below and below-right
                        // pixels with weights 7/16, 3/16, 5/16 and 1/16. For example, a value of
                        // 100 becomes 0 and adds 43 to its right neighbour.
                        for (int imgH = 0; imgH < n; imgH++)
                        {
                            pipp = imgH * m;
                            for (int imgW = 0; imgW < m; imgW++)
                            {
                                if (iTarImageArrayOneD[pipp] > 128)
                                {
                                    // A value above 128 gives a negative error, so 200 becomes 255
                                    // and pushes −55 × 7/16, truncated to −24, to the right.
                                    negOne = (iTarImageArrayOneD[pipp] - 255);
                                    iTarImageArrayOneD[pipp] = 255;
                                }
                                else
                                {
                                    negOne = iTarImageArrayOneD[pipp];
                                    iTarImageArrayOneD[pipp] = 0;
                                }
                                // The guards keep error from wrapping into the next row. Values
                                // are ints and can leave 0–255 before their own turn, which only
                                // shifts the threshold test.
                                if (imgW < m - 1) iTarImageArrayOneD[pipp + 1] = iTarImageArrayOneD[pipp + 1] + (int)(7.0 / 16.0 * negOne);
                                if (imgH < n - 1)
                                {
                                    // The below-left neighbour exists from column 1 on.
                                    if (imgW > 0) iTarImageArrayOneD[pipp + m - 1] = iTarImageArrayOneD[pipp + m - 1] + (int)(3.0 / 16.0 * negOne);
                                    iTarImageArrayOneD[pipp + m] = iTarImageArrayOneD[pipp + m] + (int)(5.0 / 16.0 * negOne);
                                    if (imgW < m - 1) iTarImageArrayOneD[pipp + m + 1] = iTarImageArrayOneD[pipp + m + 1] + (int)(1.0 / 16.0 * negOne);
                                }
                                pipp++;
                            }
                        }

                        int lvColor = 0, x1 = 0, x2 = 0, lvImgW, lvImgH;
                        //create print image Array
                        //the number paddedWidth * newHeight indicate image length 
                        subData = new byte[iWImgTar];
                        // Packing sets a bit for each pixel at or below 128, high bit first,
                        // writing one row of m pixels into paddedWidth bytes at lvImgH ×
                        // paddedWidth. Rows from n up to newHeight stay zero.
                        for (lvImgH = 0; lvImgH < n; lvImgH++)
                        {
                            startPoint = lvImgH * m;
                            x1 = lvImgH * paddedWidth;
                            lvColor = 0;
                            lvImgW = 0;
                            while (lvImgW < m)
                            {
                                x2 = lvImgW % 8;
                                // For example, pixels dark, light, dark at the start of a row give
                                // 0x80 | 0x20 = 0xA0.
                                if (iTarImageArrayOneD[startPoint++] <= 128)
                                {
                                    lvColor = lvColor | (0x80 >> x2);
                                }
                                lvImgW = lvImgW + 1;
                                // A byte is also flushed at the last pixel of a row, so a partial
                                // byte is written with its unused low bits zero. This keeps each
                                // row exactly paddedWidth bytes long.
                                if (x2 == 7 || lvImgW == m)
                                {
                                    subData[x1++] = (byte)lvColor;
                                    lvColor = 0;
                                }
                            }
                        }
                    }
                    finally
                    {
                        // Unlocks the bitmap even if the conversion throws.
                        img.UnlockBits(bitmapData);
                    }

                    //file content
                    packageLength = (int)Math.Ceiling((double)(iWImgTar) / (double)downloadItemPackageLength);//每个图片的包数
                    int dataBufLength = downloadItemPackageLength;
                    startPoint = 0;
                    for (currpackageIndex = 0; currpackageIndex < packageLength; currpackageIndex++)
                    {
                        if (CancelCommunication)
                        {
                            // Returning from inside the try still runs the finally block.
                            return false;
                        }
                        if (iWImgTar > downloadItemPackageLength)
                        {
                            dataBufLength = downloadItemPackageLength;
                            iWImgTar -= dataBufLength;
                        }
                        else
                        {
                            dataBufLength = iWImgTar;
                        }

                        // Serial ports choose among three writes: the control-free write for
                        // listed models without handshake, the write for models in
                        // Updata_COM_KTP350, and the plain write otherwise.
                        if (currentPort.PortType == GlobalConstVar.PortTypeCOM)
                        {
                            int tmpComStatus = 0;

                            if (GlobalCmnVar.ContainsBritetoName(ModelName, GlobalConst.Updata_COM_WithoutControl) && isUpdata_COM_WithoutControl)
                            {
                                currentPort.WriteTheDataWithoutControl(subData, startPoint, dataBufLength, ref tmpComStatus);
                            }
                            else if (GlobalCmnVar.ContainsBritetoName(ModelName, GlobalConst.Updata_COM_KTP350))
                            {
                                currentPort.WriteTheDataKTP350(subData, startPoint, dataBufLength, ref tmpComStatus);
                            }
                            else
                            {
                                currentPort.WriteData(subData, startPoint, dataBufLength);
                            }
                        }
                        else
                        {
                            currentPort.WriteData(subData, startPoint, dataBufLength);
                        }

                        startPoint += dataBufLength;
                        // A 100 ms pause follows every packet, so a 4-packet image takes at least
                        // 400 ms plus transfer time.
                        Thread.Sleep(100);
                        ev.EventType = DownloadNoticeEventType.CompleteOnePacket;
                        ev.CurrentFilePackageNo = currpackageIndex;
                        ev.CurrentDownloadSize += dataBufLength;
                        ev.TotalDownloadedSize = ev.TotalDownloadedSize + dataBufLength;
                        // Kept separately because the final Success or FailedTimeOut event copies
                        // it into TotalDownloadedSize.
                        totalDownloadSize += dataBufLength;
                        ev.TotalDownloadedPackageCount = ev.TotalDownloadedPackageCount + 1;
                        FireDownloadEvent(ev);
                    }

                    bSuccess = true;
                    Thread.Sleep(100);
                    // Prints with the key codes actually written into the header, including any
                    // kcByte override.
                    if (isPrintImageAfterDownload)
                    {
                        if (ESC_PROTOCOL == iWhichProtocol)
                        {
                            PrintImage(cmdLch[10], cmdLch[11], positionByte);
                        }
                        else
                        {
                            PrintImage(cmdLch[11], cmdLch[12], positionByte);
                        }
                    }

                    // Pauses before the next file: 2000 ms after printing, 200 ms otherwise, and
                    // none after the last entry.
                    if (iFileIndex < fileNames.Length - 1)
                    {
                        Thread.Sleep(isPrintImageAfterDownload ? 2000 : 200);
                    }

                    if (bSuccess == false)
                    {
                        break; /* 图片下载失败，结束循环下载过程 */
                    }
                    else
                    {
                        iFileIndex++;
                    }
                } while (iFileIndex < fileNames.Length && !CancelCommunication);
            }
            catch (Exception ex)
            {
                // During cancellation the exception is swallowed, and the method falls through the
                // finally block to return false.
                if (!CancelCommunication)
                {
                    // Sets the shared GlobalConst.hased flag; nothing here clears it.
                    GlobalConst.hased = true;
                    ev.EventType = DownloadNoticeEventType.Error;
                    ev.ErrorMessage = ex.Message;
                    // Messages containing BRITETO.Provide are replaced with
                    // ResourceMine.SendDataErr; other messages pass through unchanged.
                    ev.ErrorMessage = (ev.ErrorMessage.Contains("BRITETO.Provide") ? ResourceMine.SendDataErr : ev.ErrorMessage);
                    ev.OccurredException = ex;
                    FireDownloadEvent(ev);
                    // The finally block runs before this return, so the ClosePort event follows
                    // the Error event.
                    return false;
                }
            }
            finally
            {
                if (null != currentPort)
                {
                    // The ClosePort event fires before the final Success or FailedTimeOut event.
                    if (!isPortOpen)
                    {
                        ev.EventType = DownloadNoticeEventType.ClosePort;
                        FireDownloadEvent(ev);
                        currentPort.ClosePort();
                    }
                }
                // The cancel flag is cleared here for the next call; a cancelled download reports
                // no Success or FailedTimeOut.
                if (img != null) img.Dispose();
                cancelled = CancelCommunication;
                CancelCommunication = false;
            }

            if (!cancelled)
            {
                // Success means the last file processed finished all its packets.
                // TotalDownloadedSize is set to this call's running total before the final event.
                ev.EventType = (bSuccess == true) ? DownloadNoticeEventType.Success : DownloadNoticeEventType.FailedTimeOut;
                ev.TotalDownloadedSize = totalDownloadSize;
                FireDownloadEvent(ev);

                return bSuccess;
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}
