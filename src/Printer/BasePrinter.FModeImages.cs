/*
 * Turns image files into the dot data of a printer's stored-image (FS q) command, sends it over
 * currentPort and can then print each stored image. DownloadImagesFMode reads the files twice:
 * first it only measures padded sizes against RemainingSpace, then it scales, greys, dithers and
 * packs each image, and bmpDataToColumnData turns rows into 8-dot columns in one buffer written in
 * 1024-byte chunks. Progress and errors go out through FireDownloadEvent, and CancelCommunication
 * is polled between steps and cleared at the end. Each sending method resets the port and closes
 * it only if it was closed on entry.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BRITETO.ProvideBase;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;

using System.Drawing;
using System.Drawing.Drawing2D;
using BRITETO.EntLib.Ports;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer
{
    public partial class BasePrinter
    {
        #region  FM模式

        /// <summary>
        /// Returns true once every chunk is written and, if asked, every image is printed. It
        /// returns false on an empty list, an unreadable image, too little RemainingSpace, a cancel
        /// or a send error. RemainingSpace is reduced by each image's padded byte count as the
        /// files are measured, even when a later check stops the call. positionByte is handed
        /// unchanged to PrintImageFMode for each print.
        /// </summary>
        public bool DownloadImagesFMode(string[] fileNames, bool overrideImage, bool isPrintImageAfterDownload
            , byte[] positionByte, short maxPrintWidth, ref int RemainingSpace)
        {
            int imageIndex = 0;

            bool isUpdata_COM_WithoutControl = false;
            // Only on matching models: when GetCOMType() returns 0, packets go through
            // WriteTheDataWithoutControl.
            if (GlobalCmnVar.ContainsBritetoName(ModelName, GlobalConst.Updata_COM_WithoutControl)) //256打印机去掉切纸指令
            {
                isUpdata_COM_WithoutControl = GetCOMType() == 0;
            }
            DownloadNoticeEventArgs e = new DownloadNoticeEventArgs();
            // Errors raised before any byte is sent carry no restart prompt; the prompt is
            // switched on once the counting event has fired.
            e.PromptRestartPrinter = false;

            // A null or empty list fires an error event and returns before the port is touched.
            if (fileNames == null || fileNames.Length == 0)
            {
                FireDownloadErrorEvent(e, new ExceptionData(ResourceMine.ImageErrror_NotSelectFile,
                    ExceptionAction.Prompt));
                return false;
            }

            int fileCount = 0;
            string filename;

            // Running totals of the measuring pass: packageCount counts 1024-byte packets per
            // image, totalDataSize adds 4 size bytes per image, maxSize sizes the scratch buffers
            // and nowLen sizes allData.
            int packageCount = 0;
            long totalDataSize = 0;
            int MAX_BUFSIZE = 1024;
            long totalDownloadSize = 0;
            //计算分包数量和数据总长度
            int maxSize = 0;
            bool resultDownloaded = false;
            bool cancelled = false;
            // Remembered so the finally block closes the port only if this call opened it.
            bool portOpened = currentPort.IsOpen;
            Bitmap bmp = null;
            int delLen = 0;
            int partialCount = 0;
            int nowLen = 0;
            // Padded byte count of each image, used later to pace printing.
            int[] imageSizes = new int[fileNames.Length];
            do
            {
                filename = fileNames[fileCount];
                partialCount = 0;
                if (!string.IsNullOrEmpty(filename) && File.Exists(filename))
                {
                    try
                    {
                        bmp = new Bitmap(filename);
                        // Images wider than maxPrintWidth are scaled down with their aspect ratio
                        // kept, but only when maxPrintWidth is over 150; a limit of 384 and a
                        // 600x300 file give scale 0.64 and a 384x192 image.
                        if (maxPrintWidth > 150 && bmp.Width > maxPrintWidth) //图片超过长宽要压缩
                        {
                            float scale = (float)maxPrintWidth / bmp.Width;
                            int wid = (int)(bmp.Width * scale);
                            int hei = (int)(bmp.Height * scale);
                            using (Bitmap bmpTmp = new Bitmap(wid, hei))
                            {
                                using (Graphics g = Graphics.FromImage(bmpTmp))
                                {
                                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                                    g.DrawImage(bmp, new Rectangle(0, 0, wid, hei));
                                    bmp.Dispose();
                                    bmp = new Bitmap(bmpTmp);
                                }
                            }
                        }

                        //NOTE: 字节不足8位的要补齐，所以每行占用的字节数要用(width + 7) / 8 * 8
                        partialCount = (bmp.Width + 7) / 8 * ((bmp.Height + 7) / 8) * 8;
                        // Example: 200x100 gives 25 byte columns and 13 bands of 8 rows, so
                        // 25*13*8 = 2600 bytes, the same length bmpDataToColumnData later
                        // produces; packages rounds up to 1024-byte units, here 3.
                        int packages = (partialCount + (MAX_BUFSIZE - 1)) / MAX_BUFSIZE;
                        packageCount += packages;
                        totalDataSize += partialCount + 4;// 發送時每張圖片前還有 4 字節寬高
                        maxSize = Math.Max(maxSize, partialCount);
                        delLen += partialCount;

                        // nowLen adds the same padded size, so allData holds exactly these bytes
                        // plus 4 per image.
                        nowLen += ((bmp.Width + 7) / 8) * ((bmp.Height + 7) / 8) * 8;
                        //bmp.Width 要对应横打图片宽 bmp.Height要对应横打图片高
                        imageSizes[fileCount] = partialCount;
                    }
                    catch (Exception ex)
                    {
                        FireDownloadErrorEvent(e, new ExceptionData(ex.Message, ExceptionAction.Prompt));
                        return false;
                    }
                    finally
                    {
                        // No bitmap is kept from the measuring pass; each one is disposed here and
                        // loaded again in the sending pass.
                        if (bmp != null) bmp.Dispose();
                    }

                }
                fileCount++;
                // A skipped file leaves partialCount at 0. Once the remaining space falls below 10
                // the method returns false with no event fired and the port untouched.
                RemainingSpace = RemainingSpace - partialCount;
                if (RemainingSpace < 10)
                { return false; }
                Thread.Sleep(1000);
            }
            while (fileCount < fileNames.Length);

            //开始发送命令和json描述
            e.EventType = DownloadNoticeEventType.CountPackets;
            e.FileCount = fileNames.Length;
            e.TotalFileSize = totalDataSize;
            e.TotalPackageCount = packageCount;
            // The CountPackets event reports the totals before the port is opened.
            FireDownloadEvent(e);
            e.PromptRestartPrinter = true;

            try
            {
                e.EventType = DownloadNoticeEventType.OpenPort;
                FireDownloadEvent(e);
                if (!portOpened) currentPort.OpenPort();
                else
                {
                    currentPort.ClosePort();//为适应preform的端口重置，需要关闭并再次打开端口
                    currentPort.OpenPort();
                }

                e.EventType = DownloadNoticeEventType.Downloading;
                // The downloaded counters start at 0 and add up across every chunk of every image.
                e.TotalDownloadedSize = 0L;
                e.TotalDownloadedPackageCount = 0;

                //起始头行
                fileCount = 0;
                // The define-image header (0x1C 0x71, which is FS q in ESC/POS) and the picture
                // count are sent on their own, ahead of allData.
                byte[] prefixData = new byte[3];
                prefixData[0] = 0x1C;
                prefixData[1] = 0x71;
                prefixData[2] = (byte)fileNames.Length;
                // Layout per image, in file order: 4 size bytes, then that image's column data.
                byte[] allData = new byte[nowLen + 4 * (fileNames.Length)];//数据总长
                allData[0] = 0x1C;
                allData[1] = 0x71;
                allData[2] = (byte)fileNames.Length;
                for (int a = 0; a < allData.Length; a++)
                {
                    allData[a] = 0;
                }
                int idx = 0;
                // Scratch buffers sized from the largest image; imgData grows when stride times
                // height needs more, and packetData is replaced for each image.
                byte[] imgData = new byte[maxSize];
                byte[] packetData = new byte[maxSize];

                do
                {
                    if (CancelCommunication)
                    { break; }

                    filename = fileNames[fileCount];

                    //读取数据
                    try
                    {
                        try
                        {
                            if (bmp != null) { bmp.Dispose(); }
                        }
                        catch { }
                        // Each file is loaded and scaled exactly as in the measuring pass, so its
                        // size matches what was counted; a load failure is rethrown as
                        // ExceptionData and ends the download in the outer catch.
                        bmp = new Bitmap(filename);
                        if (maxPrintWidth > 150 && bmp.Width > maxPrintWidth) //图片超过长宽要压缩
                        {
                            float scale = (float)maxPrintWidth / bmp.Width;
                            int wid = (int)(bmp.Width * scale);
                            int hei = (int)(bmp.Height * scale);
                            using (Bitmap bmpTmp = new Bitmap(wid, hei))
                            {
                                using (Graphics g = Graphics.FromImage(bmpTmp))
                                {
                                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                                    g.DrawImage(bmp, new Rectangle(0, 0, wid, hei));
                                    bmp.Dispose();
                                    bmp = new Bitmap(bmpTmp);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new ExceptionData(ex, ResourceMine.ImageReadError, ExceptionAction.Prompt);
                    }

                    //NOTE: 字节不足8位的，补齐8位
                    int sctByteWidth = (bmp.Width + 7) / 8; //横向长
                    int sctHeight = bmp.Height;

                    int desWidth = 0;
                    int desHeight = 0;

                    if (sctHeight % 8 == 0)                      //横向宽
                    {
                        desHeight = sctHeight;
                    }
                    else
                    {
                        desHeight = sctHeight + 8 - (sctHeight % 8);
                    }

                    if (bmp.Width % 8 == 0)                      //横向宽
                    {
                        desWidth = bmp.Width;
                    }
                    else
                    {
                        desWidth = bmp.Width + 8 - (bmp.Width % 8);
                    }
                    resultDownloaded = false;
                    e.EventType = DownloadNoticeEventType.Downloading;
                    // imageIndex counts from 0 and is shown with two digits, so 3 appears as 03.
                    int tt = imageIndex++;
                    string strfileCount = "";
                    if (tt < 10)
                    {
                        strfileCount = "0" + tt.ToString();
                    }
                    else
                    {
                        strfileCount = tt.ToString();
                    }
                    e.CurrentFileName = strfileCount;
                    e.CurrentFileItemNo = fileCount;
                    // This per-file size counts unpadded rows, height times byte width, so it can
                    // be smaller than the padded size used in the totals.
                    e.CurrentFileSize = sctHeight * sctByteWidth;
                    e.CurrentFilePackageCount = (int)Math.Ceiling((double)(e.CurrentFileSize) / (double)MAX_BUFSIZE);   
                    e.CurrentFilePackageNo = 0;
                    e.CurrentDownloadSize = 0L;
                    FireDownloadEvent(e);
                    // A cancel here leaves the loop before this image's size bytes are written.
                    if (CancelCommunication) break;
                    //图片字节数
                    ByteArrayUtility.ShortToByteArray((short)(desWidth / 8), allData, idx);//横向长
                    idx += 2;
                    ByteArrayUtility.ShortToByteArray((short)(desHeight / 8), allData, idx);//横向宽
                    idx += 2;

                    resultDownloaded = false;
                    // Locking as 24-bit RGB gives 3 bytes per pixel in blue, green, red order,
                    // with each row Stride bytes long.
                    System.Drawing.Imaging.BitmapData bmpData = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly,
                                     System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                    int bmpBytesHeight = bmp.Height;
                    int bmpBytesWidth = bmp.Width;
                    // 使用BitmapData的Stride属性减少绘图的行列偏移
                    int newWidth = bmpData.Stride;
                    // len covers every row including stride padding; length is the pixel count,
                    // one grey value per pixel in sor.
                    int len = newWidth * sctHeight;
                    int length = bmpBytesWidth * bmpBytesHeight;
                    try
                    {
                        IntPtr ptr = bmpData.Scan0;
                        if (len > imgData.Length) { imgData = new byte[len]; }
                        //获取指定的位图数据
                        int k = 0;
                        //通过灰度转换减少数组长度
                        #region
                        int[] sor = new int[length];
                        Marshal.Copy(ptr, imgData, 0, len);//把数据复制到data
                        int count = 0;
                        for (int i = 0; i < length; i++)
                        {
                            // When Stride is longer than 3 bytes times the width, the cursor skips
                            // the row padding once 3 or fewer bytes remain: width 5 gives 15 data
                            // bytes and Stride 16, so after five pixels count moves from 15 to 16.
                            if (bmpBytesWidth * 3 != newWidth && (newWidth - count % newWidth <= 3))
                            {
                                count = (count / newWidth + 1) * newWidth;
                            }
                            // Folds the pixel's three bytes (blue, green, red) into one grey level.
                            // The cursor advances 3 bytes per pixel.
                            sor[i] = 0xFF & (byte)(imgData[count + 2] * 0.29891 + imgData[count + 1] * 0.58661 + imgData[count] * 0.11448);
                            count += 3;

                        }

                        int index = 0;
                        int index2 = 0;
                        // Floyd–Steinberg error diffusion: each grey value becomes 0 or 255 and
                        // the difference is spread 7/16 right, 3/16 below-left, 5/16 below and
                        // 1/16 below-right, skipping neighbours past the edge. A value of 200
                        // turns white with error -55, so the right neighbour loses 24.
                        for (int i = 0; i < bmpBytesHeight; i++)
                        {
                            index = i * bmpBytesWidth;

                            for (int j = 0; j < bmpBytesWidth; j++)
                            {
                                // count is reused here to hold the error; values above 128 become
                                // white and 128 or below black.
                                if (sor[index] > 128)//最关键的设置
                                {
                                    count = sor[index] - 255;
                                    sor[index] = 255;
                                }
                                else
                                {
                                    count = sor[index];
                                    sor[index] = 0;
                                }
                                if (j < bmpBytesWidth - 1)
                                {
                                    sor[index + 1] += (int)(0.4375 * count);
                                }
                                if (i < bmpBytesHeight - 1)
                                {
                                    if (j > 0)
                                    {
                                        sor[index + bmpBytesWidth - 1] += (int)(0.1875 * count);
                                    }
                                    sor[index + bmpBytesWidth] += (int)(0.3125 * count);
                                    if (j < bmpBytesWidth - 1)
                                    {
                                        sor[index + bmpBytesWidth + 1] += (int)(0.0625 * count);
                                    }
                                }
                                index++;
                            }
                        }
                        index = 0;
                        index2 = 0; int mmm = 0;
                        int tmp = 0;
                        //发送图片数据
                        packetData = new byte[((bmp.Width + 7) / 8) * ((bmp.Height + 7) / 8) * 8];
                        // Packs each row left to right, leftmost pixel in the top bit, with a set
                        // bit for a black dot. A row ending mid-byte still writes its last partial
                        // byte, and padded rows below the image stay zero.
                        for (int i = 0; i < bmpBytesHeight; i++)
                        {
                            index = i * bmpBytesWidth;
                            index2 = i * sctByteWidth;
                            tmp = 0;
                            mmm = 0;
                            while (mmm < bmpBytesWidth)
                            {
                                k = mmm % 8;
                                if (sor[index++] <= 128)
                                {
                                    tmp |= (128 >> k);
                                }
                                mmm++;
                                if (k == 7 || mmm == bmpBytesWidth)
                                {
                                    packetData[index2++] = (byte)tmp;
                                    tmp = 0;
                                }
                            }
                        }
                        #endregion
                    }
                    finally
                    {
                        // UnlockBits runs even when conversion throws, before the exception
                        // reaches the outer catch.
                        bmp.UnlockBits(bmpData);
                    }
                    byte[] columnData;
                    // Turns the padded row bits into column order and appends them right after
                    // this image's size bytes.
                    bmpDataToColumnData(packetData, out columnData, desWidth, desHeight);
                    columnData.CopyTo(allData, idx);
                    idx += columnData.Length;

                    fileCount++;
                } while ((fileCount < fileNames.Length) && (!CancelCommunication));
                //下载数据
                int total_size = allData.Length;
                // Example: 2604 bytes give 3 chunks of 1024, 1024 and 556; pastLen is the offset
                // where the next chunk starts.
                int total_packets = (int)Math.Ceiling((double)total_size / (double)MAX_BUFSIZE);
                int pastSize = MAX_BUFSIZE;
                int pastLen = 0;
                // A cancel during the passes above sends not even the header.
                if (CancelCommunication) return false;
                currentPort.WriteData(prefixData, 0, prefixData.Length);
                for (int n = 0; n < total_packets; n++)
                {
                    if (CancelCommunication) return false;
                    if (total_size > MAX_BUFSIZE)
                    {
                        pastSize = MAX_BUFSIZE;
                        total_size -= pastSize;
                    }
                    else
                    {
                        pastSize = total_size;
                    }

                    // On serial ports the model name picks the write routine; any other port type
                    // uses WriteData.
                    if (currentPort.PortType == GlobalConstVar.PortTypeCOM)
                    {
                        int res = 0;

                        if (GlobalCmnVar.ContainsBritetoName(ModelName, GlobalConst.Updata_COM_WithoutControl) && isUpdata_COM_WithoutControl)
                        {
                            currentPort.WriteTheDataWithoutControl(allData, pastLen, pastSize, ref res);
                        }
                        else if (GlobalCmnVar.ContainsBritetoName(ModelName, GlobalConst.Updata_COM_KTP350))
                        {
                            currentPort.WriteTheDataKTP350(allData, pastLen, pastSize, ref res);
                        }
                        else
                        {
                            currentPort.WriteData(allData, pastLen, pastSize);
                        }
                    }
                    else currentPort.WriteData(allData, pastLen, pastSize);
                    pastLen = pastLen + pastSize;

                    //等待打印机回应
                    Thread.Sleep(200);

                    // After a fixed 200 ms wait per chunk, CompleteOnePacket fires;
                    // CurrentFilePackageNo here is the chunk index across all images, not within
                    // one file.
                    e.EventType = DownloadNoticeEventType.CompleteOnePacket;
                    e.CurrentFilePackageNo = n;
                    e.CurrentDownloadSize += pastSize;
                    e.TotalDownloadedSize += pastSize;
                    totalDownloadSize += pastSize;
                    e.TotalDownloadedPackageCount += 1;
                    FireDownloadEvent(e);
                }
                if (isPrintImageAfterDownload)
                {
                    //初始化打印机
                    prefixData = new byte[2];
                    prefixData[0] = 0x1B;
                    prefixData[1] = 0x40;
                    currentPort.WriteData(prefixData, 0, prefixData.Length);
                    // Stored images are numbered from 1 in file order; after each print the thread
                    // waits one millisecond per ten padded bytes, so 260 ms for 2600 bytes.
                    for (int n = 1; n <= fileNames.Length; n++)
                    {
                        PrintImageFMode((byte)n, (byte)fileNames.Length, positionByte);
                        Thread.Sleep(imageSizes[n - 1] / 10);
                    }
                }
                resultDownloaded = true;
            }
            catch (Exception ex)
            {
                // An exception raised during a cancel is dropped here; the finally block still
                // runs and the method returns false below.
                if (!CancelCommunication)
                {
                    e.EventType = DownloadNoticeEventType.Error;
                    e.ErrorMessage = ex.Message;
                    e.OccurredException = ex;
                    FireDownloadEvent(e);
                    // Returning here still runs the finally block, so the port is restored and the
                    // cancel flag cleared.
                    return false;
                }
            }
            finally
            {
                if (currentPort != null)
                {
                    if (!portOpened)
                    {
                        e.EventType = DownloadNoticeEventType.ClosePort;
                        FireDownloadEvent(e);
                        currentPort.ClosePort();
                    }
                }
                // The cancel flag is cleared in the finally block, so the next call starts
                // uncancelled; a cancelled upload reports nothing more.
                if (bmp != null) bmp.Dispose();
                cancelled = CancelCommunication;
                CancelCommunication = false;
            }
            if (!cancelled)
            {
                e.EventType = resultDownloaded ? DownloadNoticeEventType.Completed : DownloadNoticeEventType.Error;
                // The final event carries the byte total of all chunks sent.
                e.TotalDownloadedSize = totalDownloadSize;
                FireDownloadEvent(e);
                return resultDownloaded;
            }
            return false;
        }

        /// <summary>
        /// 打印FM模式图片
        /// </summary>
        /// <param name="imageId"></param>
        private void PrintImageFMode(byte imageId, byte imageCount, byte[] positionByte)
        {
            // For one stored image it sends the caller's direction bytes, a text line built from
            // the PrintImage resource with the image number and count, a newline, FS p, another
            // newline and, for listed models, a cut. imageId must follow the 1-based numbering of
            // DownloadImagesFMode.
            if (currentPort == null) return;
            bool portOpened = currentPort.IsOpen;

            try
            {
                if (!portOpened) currentPort.OpenPort();
                else
                {
                    currentPort.ClosePort();//为适应preform的端口重置，需要关闭并再次打开端口
                    currentPort.OpenPort();
                }

                //发送图片序号
                byte[] printData = ASCIIEncoding.ASCII.GetBytes(string.Format(ResourceMine.PrintImage, imageId, imageCount));
                //16进制的打印方向设置
                currentPort.WriteData(positionByte, 0, positionByte.Length);

                currentPort.WriteData(printData, 0, printData.Length);

                //换行
                byte[] newLine = UTF8Encoding.UTF8.GetBytes(System.Environment.NewLine);
                currentPort.WriteData(newLine, 0, newLine.Length);

                //发送打印指示命令
                printData = new Byte[4];
                // 0x1C 0x70 is FS p, which prints the stored image whose number follows. Numbers
                // are 1-based. The fourth byte stays 0.
                printData[0] = 0x1C;
                printData[1] = 0x70;
                printData[2] = imageId;

                currentPort.WriteData(printData, 0, printData.Length);

                //换行
                currentPort.WriteData(newLine, 0, newLine.Length);
                //切纸
                if (GlobalConst.HaveCutter.Contains("," + ModelName + ","))
                {
                    // HaveCutter is searched with commas on both sides of ModelName, so only a
                    // whole comma-separated entry matches; this is the same 4-byte cut sequence
                    // TearANDCut sends.
                    byte[] bb = new byte[4];
                    bb[0] = 0x1D; bb[1] = 0x56; bb[2] = 0x42; bb[3] = 0x01;
                    currentPort.WriteData(bb, 0, 4);
                }
            }
            finally
            {
                // Closes only a port this call opened; a port open on entry stays open after its
                // reset.
                if (!portOpened && currentPort.IsOpen) currentPort.ClosePort();
            }
        }

        #endregion

        /// <summary>
        /// Sends only the cut sequence used after printing, with the same reset-and-restore
        /// handling of the port.
        /// </summary>
        private void TearANDCut() 
        {
            if (currentPort == null) return;
            bool portOpened = currentPort.IsOpen;
            try
            {
                if (!portOpened) currentPort.OpenPort();
                else
                {
                    currentPort.ClosePort();//为适应preform的端口重置，需要关闭并再次打开端口
                    currentPort.OpenPort();
                }

                byte[] bb = new byte[4];
                bb[0] = 0x1D; bb[1] = 0x56; bb[2] = 0x42; bb[3] = 0x01;
                currentPort.WriteData(bb, 0, 4);
            }
            finally
            {
                if (!portOpened && currentPort.IsOpen) currentPort.ClosePort();
            }
        }

        /// <summary>
        /// Rebuilds a 1-bit row image as columns: for each pixel column, left to right, one byte
        /// per 8-row band, top row in the top bit. Sizes must be the padded dot counts, and bData
        /// must hold imageHeight rows of imageWidth/8 bytes. Example: 16x16 gives 2 bytes per
        /// column, 32 in all; column 9, band 1 tests mask 0x40 in byte 1 of rows 8 to 15.
        /// </summary>
        public void bmpDataToColumnData(byte[] bData, out byte[] newData, int imageWidth, int imageHeight)
        {
            //将补加长度加载图片上的byte数组宽和高
            int imageByteWidth = imageWidth / 8;
            int imgHeight = imageHeight / 8;

            //计数器
            int i = 0, j;
            int newDataIndex = 0;

            //取压缩模式的图片数据
            newData = new byte[imgHeight * imageWidth];
            while (i < imageWidth)
            {
                for (j = 0; j < imgHeight; j++)
                {
                    int index = i % 8;
                    int index2 = i / 8;

                    byte[] exp = { 0x80, 0x40, 0x20, 0x10, 0x08, 0x04, 0x02, 0x01 };
                    newData[newDataIndex++] = (byte)(((byte)(bData[(j * 8) * imageByteWidth + index2] & exp[index]) == 0 ? 0x00 : 0x80) |
                        ((byte)(bData[(j * 8 + 1) * imageByteWidth + index2] & exp[index]) == 0 ? 0x00 : 0x40) |
                        ((byte)(bData[(j * 8 + 2) * imageByteWidth + index2] & exp[index]) == 0 ? 0x00 : 0x20) |
                        ((byte)(bData[(j * 8 + 3) * imageByteWidth + index2] & exp[index]) == 0 ? 0x00 : 0x10) |
                        ((byte)(bData[(j * 8 + 4) * imageByteWidth + index2] & exp[index]) == 0 ? 0x00 : 0x08) |
                        ((byte)(bData[(j * 8 + 5) * imageByteWidth + index2] & exp[index]) == 0 ? 0x00 : 0x04) |
                        ((byte)(bData[(j * 8 + 6) * imageByteWidth + index2] & exp[index]) == 0 ? 0x00 : 0x02) |
                        ((byte)(bData[(j * 8 + 7) * imageByteWidth + index2] & exp[index]) == 0 ? 0x00 : 0x01));
                }
                // newDataIndex is set from i, so each column starts at i times the band count.
                i++;
                //NOTE: width可能不是8的倍数，按左对齐补0
                newDataIndex = i * imgHeight;
            }
        }

        #region 分析图片转换打印数据 旧2507代码，测试发现每次打印后面会增加空白点

        /// <summary>
        /// Puts 0xFF at byte positions divisible by 8 and 0x00 elsewhere in every row, giving bars
        /// 8 dots wide every 64 dots; dataBuffer needs height times bytWidth bytes.
        /// </summary>
        public static void SetSampleImage2(byte[] dataBuffer, int height, int bytWidth)
        {
            for (int i = 0; i < height; i++)
            {
                for (int j = 0; j < bytWidth; j++)
                {
                    if (j % 8 == 0)
                        dataBuffer[i * bytWidth + j] = 0xff;
                    else
                        dataBuffer[i * bytWidth + j] = 0x00;
                }

            }
        }

        /// <summary>
        /// Writes the same pattern as SetSampleImage2.
        /// </summary>
        public static void SetSampleImage4(byte[] dataBuffer, int height, int bytWidth)
        {
            for (int i = 0; i < height; i++)
            {
                for (int j = 0; j < bytWidth; j++)
                {
                    if (j % 8 == 0)
                        dataBuffer[i * bytWidth + j] = 0xff;
                    else
                        dataBuffer[i * bytWidth + j] = 0x00;
                }

            }
        }

        /// <summary>
        /// Writes 0x0F, 0xF0 pairs across each row; with an odd bytWidth the last byte of each row
        /// keeps its old value.
        /// </summary>
        public static void SetSampleImage3(byte[] dataBuffer, int height, int bytWidth)
        {
            for (int i = 0; i < height; i++)
            {
                int j = 0;

                for (j = 0; j < bytWidth/ 2; j++)
                {
                    dataBuffer[i * bytWidth + j * 2] = 0x0f;
                    dataBuffer[i * bytWidth + j * 2 + 1] = 0xf0;
                }
            }
        }

        /// <summary>
        /// Packs 8 pixels per byte, leftmost in the top bit, setting a bit where green is exactly
        /// 255. Positions past pixWidth reuse the last real pixel, so the padding copies the edge.
        /// Each bit costs one GetPixel call.
        /// </summary>
        public static void GetPix(byte[] dataBuffer, int height, int bytWidth, int pixWidth, Bitmap bmp)
        {
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < bytWidth; x++)
                {
                    dataBuffer[y * bytWidth + x] = (byte)((byte)(bmp.GetPixel(Math.Min(x * 8 + 7, pixWidth - 1), y).G == 255 ? 1 : 0)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8 + 6, pixWidth - 1), y).G == 255 ? 0x02 : 0)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8 + 5, pixWidth - 1), y).G == 255 ? 0x04 : 0)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8 + 4, pixWidth - 1), y).G == 255 ? 0x08 : 0)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8 + 3, pixWidth - 1), y).G == 255 ? 0x10 : 0)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8 + 2, pixWidth - 1), y).G == 255 ? 0x20 : 0)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8 + 1, pixWidth - 1), y).G == 255 ? 0x40 : 0)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8, pixWidth - 1), y).G == 255 ? 0x80 : 0));
                }
            }
        }

        /// <summary>
        /// Same test as GetPix, but the leftmost pixel goes in the lowest bit.
        /// </summary>
        public static void GetPixReverse(byte[] dataBuffer, int height, int bytWidth, int pixWidth, Bitmap bmp)
        {
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < bytWidth; x++)
                {
                    dataBuffer[y * bytWidth + x] = (byte)((byte)(bmp.GetPixel(Math.Min(x * 8, pixWidth - 1), y).G == 255 ? 1 : 0)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8 + 1, pixWidth - 1), y).G == 255 ? 0x02 : 0)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8 + 2, pixWidth - 1), y).G == 255 ? 0x04 : 0)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8 + 3, pixWidth - 1), y).G == 255 ? 0x08 : 0)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8 + 4, pixWidth - 1), y).G == 255 ? 0x10 : 0)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8 + 5, pixWidth - 1), y).G == 255 ? 0x20 : 0)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8 + 6, pixWidth - 1), y).G == 255 ? 0x40 : 0)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8 + 7, pixWidth - 1), y).G == 255 ? 0x80 : 0));
                }
            }
        }

        /// <summary>
        /// 双色打印机，红色
        /// </summary>
        /// <param name="dataBuffer"></param>
        /// <param name="height"></param>
        /// <param name="bytWidth"></param>
        /// <param name="pixWidth"></param>
        /// <param name="bmp"></param>
        public static void GetPix2(byte[] dataBuffer, int height, int bytWidth, int pixWidth, Bitmap bmp)
        {
            // Inverse of GetPix: a bit is set where green is not 255, leftmost pixel in the top
            // bit, and padding repeats the last pixel.
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < bytWidth; x++)
                {
                    dataBuffer[y * bytWidth + x] = (byte)((byte)(bmp.GetPixel(Math.Min(x * 8 + 7, pixWidth - 1), y).G == 255 ? 0 : 1)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8 + 6, pixWidth - 1), y).G == 255 ? 0 : 0x02)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8 + 5, pixWidth - 1), y).G == 255 ? 0 : 0x04)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8 + 4, pixWidth - 1), y).G == 255 ? 0 : 0x08)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8 + 3, pixWidth - 1), y).G == 255 ? 0 : 0x10)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8 + 2, pixWidth - 1), y).G == 255 ? 0 : 0x20)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8 + 1, pixWidth - 1), y).G == 255 ? 0 : 0x40)
                        | (byte)(bmp.GetPixel(Math.Min(x * 8, pixWidth - 1), y).G == 255 ? 0 : 0x80));
                }
            }
        }

        #endregion

    }
}
