/*
 * Lets the user pick image files, checks each one and lists the accepted paths, then sends them to
 * the printer on a background thread. SelectFile checks each file's extension against its leading
 * bytes, estimates its size as packed 1-bit data, compares that with the space the printer reports
 * and adds the path to the list. Down locks the controls, copies the key-code choices into fields
 * and starts DownloadFiles, which builds the alignment command and print width and calls the
 * printer's F-mode or G-mode download. Progress and errors arrive through ReceiveNotice, and
 * downloadCompleted restores the controls. The fields ok and RemainingSpace are shared between the
 * worker thread and these handlers.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Threading;

using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Drawing;

using BRITETO.ProvideBase;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer.Settings
{
	/// <summary>
	/// The printer starts as a Standard instance created in the constructor; SetPrinter replaces
	/// it, and SetFDownloadMode fills the key lists and chooses which download button shows.
	/// </summary>
	public class uscDownloadFiles : UserControl
	{
		private System.ComponentModel.IContainer components;
		private Label label1;
		private ProgressBar pbDownload;
		private Button btnSelectFile;
		private Button btnDownloadF;
		private Label lblStatus;
		private ListBox lstFileNames;
		private Button btnDelete;
		private Button btnCancel;
		private CheckBox chkPrintImageAfterDownload;
		private Label label2;
		private Button button1;
		private PictureBox pictureBoxPreview;
		private OpenFileDialog openFileDialog1;
		private Button btnDownloadG;
		private ComboBox comboBoxPicPosition;
		private Label label3;
		private GroupBox gpbKey;
		private ComboBox cbxKC2;
		private ComboBox cbxKC1;

		/// <summary>
		/// 协议 ESC= 0；TSPLII = 1;STAR=2
		/// </summary>
		private const int ESC_PROTOCOL = 0;
		private const int TSPL_PROTOCOL = 1;
		private const int STAR_PROTOCOL = 2;

		/// <summary>
		/// Worker running DownloadFiles; Down starts no second one while this one is alive.
		/// </summary>
		private System.Threading.Thread downloadThread;
		private BasePrinter printer;
		/// <summary>
		/// Download result, written by the worker and cleared by ReceiveNotice on an error event;
		/// downloadCompleted reads it to choose the message.
		/// </summary>
		private bool ok;
		/// <summary>
		/// Starts large and is overwritten by printer.ImageQuerySpace in SelectFile and
		/// DownloadFiles; the download calls take it by ref.
		/// </summary>
		public int RemainingSpace = 100000000;
		/// <summary>
		/// Set by SetFDownloadMode and again by Down from the clicked button; selects
		/// DownloadImagesFMode or DownloadImagesGMode.
		/// </summary>
		private bool isFDownloadMode = false;
		/// <summary>
		/// Set from outside; DownloadFiles compares it with the protocol constants. For TSPL or any
		/// other value no alignment command is built and null is passed on.
		/// </summary>
		public int WhichProtocol;

		/// <summary>
		/// When positive, caps the sum of estimated image sizes accepted in one SelectFile call; 0
		/// turns that check off.
		/// </summary>
		public int iSpace = 0;
		public int iTotalSpace;
		/// <summary>
		/// Index of the alignment choice. It is static, so every instance of this control shares
		/// one value.
		/// </summary>
		private static int position = 0;
		private static string strPictureSizedError = "";
		/// <summary>
		/// Key characters copied from the combo boxes in Down, on the UI thread, so the worker
		/// reads plain strings.
		/// </summary>
		private string kc1;
		private string kc2;

		public uscDownloadFiles()
		{
			InitializeComponent();

			#region ***define***

			// Each control is placed relative to one placed before it, so the order of these steps
			// matters; the combo width and the control width at the end depend on gpbKey's final
			// location.
			chkPrintImageAfterDownload.Location = new Point(
				btnDownloadG.Location.X + btnDownloadG.Width,
				btnDownloadG.Location.Y + btnDownloadG.Height / 3);

			comboBoxPicPosition.Location = new Point(
				chkPrintImageAfterDownload.Location.X + chkPrintImageAfterDownload.Width + 5,
				chkPrintImageAfterDownload.Location.Y);

			pictureBoxPreview.Location = new Point(
				lstFileNames.Location.X + lstFileNames.Width + 5,
				btnDelete.Location.Y);

			label3.Location = new Point(
				pictureBoxPreview.Location.X,
				label2.Location.Y);

			gpbKey.Location = new Point(label3.Location.X,
				pbDownload.Location.Y - gpbKey.Height - 2);

			comboBoxPicPosition.Width =
				gpbKey.Location.X - comboBoxPicPosition.Location.X;

			this.Width = gpbKey.Location.X + gpbKey.Width + 10;

			// Multiple selection lets btnDelete_Click remove several paths at once.
			lstFileNames.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;

			printer = new Standard();
			#endregion

			#region ***update***
			// Index 0 is a prompt entry. DownloadFiles maps both 0 and 1 to alignment byte '0', 2
			// to '1' and 3 to '2'.
			comboBoxPicPosition.Items.Add(PrinterConfigure.ResourceMine.PicPrintPosition);
			comboBoxPicPosition.Items.Add(PrinterConfigure.ResourceMine.left);
			comboBoxPicPosition.Items.Add(PrinterConfigure.ResourceMine.centre);
			comboBoxPicPosition.Items.Add(PrinterConfigure.ResourceMine.right);
			comboBoxPicPosition.SelectedIndex = 0;
			position = comboBoxPicPosition.SelectedIndex;

			MessageFromResourcesMine();
			#endregion
		}

		/// <summary>
		/// Only the button for the chosen mode stays visible, and the key group shows only in G
		/// mode. Both key lists are cleared first, so repeated calls do not duplicate entries, then
		/// filled with one-character strings for bytes 0x21 to 0x7E (94 entries) decoded with the
		/// system default code page.
		/// </summary>
		public void SetFDownloadMode(bool isFDownloadMode)
		{
			this.isFDownloadMode = isFDownloadMode;
			if (this.isFDownloadMode)
			{
				this.btnDownloadG.Visible = false;// only F mode
				this.gpbKey.Visible = false;
			}
			else
			{
				this.gpbKey.Visible = true;
				this.btnDownloadF.Visible = false;//only G mode
			}

			cbxKC1.Items.Clear();
			cbxKC2.Items.Clear();
			for (int i = 0x21; i <= 0x7E; i++)
			{
				byte[] bytes = new byte[1];
				bytes[0] = (byte)i;
				string s = System.Text.Encoding.Default.GetString(bytes);
				this.cbxKC1.Items.Add(s);
				this.cbxKC2.Items.Add(s);
			}
		}

		/// <summary>
		/// The port is opened here if it is closed, so later queries and downloads can use it.
		/// </summary>
		public void SetPrinter(BasePrinter p)
		{
			this.printer = p;
			if (!printer.IsPortOpen)
			{
				printer.OpenPort();
			}
		}

		private void MessageFromResourcesMine()
		{
			strPictureSizedError = PrinterConfigure.ResourceMine.PictureSizedError;
		}

		private void CheckPrinterImage()
		{
		}

		public void SelectFile(object sender, EventArgs e)
		{
			// A model name in this list gets a 100 KB limit, a total of 524288 and a height of
			// 800. The GlobalConst lists below can still replace SpaceForDownload.
			string modelList = "SMP-M250,SM-L200,SM-L204,MPTEII,";
			openFileDialog1.Filter = "*.bmp;*.png;*.jpg;*.jpeg|*.bmp;*.png;*.jpg;*.jpeg";
			openFileDialog1.RestoreDirectory = true;
			openFileDialog1.CheckPathExists = true;
			openFileDialog1.ValidateNames = true;
			openFileDialog1.FilterIndex = 1;
			openFileDialog1.Multiselect = true;
			// Surrounding the name with commas matches whole list entries, not prefixes. The one
			// model matched here allows 128 images per selection; every other model allows 32.
			int DownLoad_TOTAL_IMAGE_FORMAL_GMODE = ("," + printer.ModelName + ",").Contains(",PAT-120,") ? 128 : 32;

			int i = -1;
			int imagesize = 0;
			int blocksize = 0;
			int blocksizet = 0;
			int blocksizetMax = 0;
			int DownloadPackageSize = 2 * 1024;
			int totalSpace = 0;
			int SpaceForDownload = 40 * 1024;//40KB
			int YMax = 632;
			int sumImgSize = 0;//include every img's filesize
			if (modelList.Contains("," + printer.ModelName + ","))
			{
				SpaceForDownload = 100 * 1024;//100KB
				iTotalSpace = 524288;
				YMax = 800;
			}
			// The first matching GlobalConst list sets the limit. With no match, SpaceForDownload
			// keeps 40 KB, or 100 KB for the models listed above.
			if (GlobalConst.ImageSize35KB.Contains("," + printer.ModelName + ","))
			{
				SpaceForDownload = 35 * 1024;//35KB
			}
			else if (GlobalConst.ImageSize40KB.Contains("," + printer.ModelName + ","))
			{
				SpaceForDownload = 40 * 1024;//40KB
			}
			else if (GlobalConst.ImageSize120KB.Contains("," + printer.ModelName + ","))
			{
				SpaceForDownload = 120 * 1024;//120KB
			}
			else if (GlobalConst.ImageSize512KB.Contains("," + printer.ModelName + ","))
			{
				SpaceForDownload = 512 * 1024;//512KB
			}

			// The height is checked only for this series, against 3186 rows.
			if (GlobalConst.MPT8_Serial.Contains("," + printer.ModelName + ","))
			{
				YMax = 3186;
			}

			// If label3's text holds a {0} placeholder, it receives the limit in bytes; after that
			// the text has no placeholder, so later calls leave it as it is.
			this.label3.Text = string.Format(this.label3.Text, SpaceForDownload.ToString());
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				List<byte[]> dataList = null;
				Bitmap bm;
				foreach (string tmpPath in openFileDialog1.FileNames)
				{
					bm = new Bitmap(tmpPath);

					// i is 0 for the first selected file and counts every file, including ones
					// whose path fails the check below.
					i++;
					if (!string.IsNullOrEmpty(tmpPath) && File.Exists(tmpPath))
					{
						// The first eight bytes must match the extension: BMP starts with "BM",
						// PNG with its eight-byte signature and JPEG with 0xFF 0xD8. Any other
						// extension leaves flag false.
						byte[] head = new byte[8];
						using (FileStream fs = new FileStream(tmpPath, FileMode.Open, FileAccess.Read))
						{
							fs.Read(head, 0, head.Length);
							// The extension is the text after the last dot, lowercased.
							string extension = tmpPath.Substring(tmpPath.LastIndexOf(".") + 1, tmpPath.Length - tmpPath.LastIndexOf(".") - 1).ToLower();
							bool flag = false;

							switch (extension)
							{
								case "bmp":
									if (head[0] == 0x42 && head[1] == 0x4d)
										flag = true;
									break;
								case "png":
									if (head[0] == 137 && head[1] == 80 && head[2] == 78 && head[3] == 71
										&& head[4] == 13 && head[5] == 10 && head[6] == 26 && head[7] == 10)
										flag = true;
									break;
								case "jpg":
								case "jpeg":
									if (head[0] == 255 && head[1] == 216)
										flag = true;
									break;
							}
							// Each rejection returns and ends the whole selection; files accepted
							// earlier in the loop stay in the list.
							if (!flag)
							{
								MessageBox.Show(string.Format(PrinterConfigure.ResourceMine.InvalidImageFile, extension));
								bm.Dispose();
								return;
							}
						}

						//如果图片大小超过定义的容量/每页　则拒绝下载
						imagesize = (bm.Width + 7) / 8 * ((bm.Height + 7) / 8) * 8;
						// Width is rounded up to whole bytes and height to a multiple of 8: 100 x
						// 50 px gives 13 bytes times 56 rows, 728 bytes. blocksize counts 2 KB
						// packets rounded up, here (728 + 2047) / 2048 = 1.
						blocksize += (imagesize + (DownloadPackageSize - 1)) / DownloadPackageSize;
						//图片的总大小(可能会打印多张图片)
						totalSpace += imagesize;
						blocksizet = Math.Max(blocksizet, imagesize);
						sumImgSize += imagesize;

						// The printer is queried again for each file, and each image alone is
						// compared with the reply. Only iSpace is compared with the running total.
						RemainingSpace = printer.ImageQuerySpace();

						if (imagesize > RemainingSpace)
						{
							MessageBox.Show(PrinterConfigure.ResourceMine.ImageErrror_NoEnoughSpace);
							bm.Dispose();
							return;
						}
						// Images stored as 4-bit or 8-bit indexed are refused.
						if (bm.PixelFormat == PixelFormat.Format4bppIndexed || bm.PixelFormat == PixelFormat.Format8bppIndexed)
						{
							MessageBox.Show(PrinterConfigure.ResourceMine.bitmap);
							bm.Dispose();
							return;
						}
						if (GlobalConst.MPT8_Serial.Contains("," + printer.ModelName + ","))
						{
							if (bm.Height > YMax)
							{
								MessageBox.Show(string.Format(PrinterConfigure.ResourceMine.ImageError_TooHigh, tmpPath, YMax.ToString().Trim()));
								bm.Dispose();
								return;
							}
						}

						if (bm != null)
						{
							bm.Dispose();
						}

						// Example: with iSpace 2000, two 728-byte images pass, and a third brings
						// the sum to 2184 and is refused.
						if (iSpace > 0)
						{
							if (sumImgSize > iSpace)
							{
								MessageBox.Show(PrinterConfigure.ResourceMine.ImageErrror_NoEnoughSpace);
								return;
							}
						}

						// Because i starts at 0, a limit of 32 first rejects the 33rd file in one
						// selection (i = 32).
						if (i >= DownLoad_TOTAL_IMAGE_FORMAL_GMODE)
						{
							MessageBox.Show(new ExceptionData(PrinterConfigure.ResourceMine.ImageErrror_NoEnoughSpace, ExceptionAction.Prompt).ToString());
							return;
						}

						if (dataList != null)
						{
							if (DownLoad_TOTAL_IMAGE_FORMAL_GMODE - dataList.Count < i)
							{
								MessageBox.Show(PrinterConfigure.ResourceMine.ImageErrror_NoEnoughSpace);
								return;
							}
						}

						// The file is listed once it passed every check above.
						lstFileNames.Items.Add(tmpPath);

						// Only the F-mode button is enabled here; the G button's Enabled state is
						// not changed.
						btnDownloadF.Enabled = true;
					}
				}
				lstFileNames.Refresh();
				CheckPrinterImage();
			}

		}

		private void ShowMessage(string message)
		{
			MessageBox.Show(message);
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (lstFileNames.Items.Count == 0)
				{
					ShowMessage(PrinterConfigure.ResourceMine.ImageErrror_NotSelectFile);
					return;
				}

				if (lstFileNames.SelectedItems.Count == 0)
				{
					ShowMessage(PrinterConfigure.ResourceMine.ImageErrror_NotSelectFile);
					return;
				}
				// The selection is copied first, because removing items changes SelectedItems
				// while it is being enumerated.
				List<object> selectList = new List<object>();
				foreach (object item in lstFileNames.SelectedItems)
				{
					selectList.Add(item);
				}

				foreach (object item in selectList)
				{
					lstFileNames.Items.Remove(item);
				}

				CheckPrinterImage();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Runs on the worker thread started by Down and ends by calling downloadCompleted on the
		/// UI thread.
		/// </summary>
		private void DownloadFiles()
		{
			// The worker takes the culture from GlobalConst, replacing the one Down copied, so
			// resource strings come out in the configured language.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(GlobalConst.CurCulture);
			System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(GlobalConst.CurCulture);

			CommandHelperBase commandHelperBase = new CommandHelperBase();
			// Progress and error notices from the printer reach ReceiveNotice through this
			// registration.
			printer.SetDownloadEvent(lblStatus, new DownloadNoticeEvent(this.ReceiveNotice));
			string[] fileNames = new string[lstFileNames.Items.Count];
			for (int i = 0; i < lstFileNames.Items.Count; i++)
			{
				fileNames[i] = lstFileNames.Items[i].ToString().Trim();
			}

			// Maps the alignment choice to an ASCII digit, which is written into the alignment
			// command below.
			byte pitchAdjus = (byte)'0';
			switch (position)
			{
				case 0:
					pitchAdjus = (byte)'0';
					break;
				case 1:
					pitchAdjus = (byte)'0';
					break;
				case 2:
					pitchAdjus = (byte)'1';
					break;
				case 3:
					pitchAdjus = (byte)'2';
					break;
				default:
					pitchAdjus = (byte)'0';
					break;
			}

			byte[] newlinecommand = null;
			#region ***define***
			// In the ESC alignment command the digit goes at index 2 and in the STAR command at
			// index 3. For TSPL, newlinecommand stays null.
			if (WhichProtocol == ESC_PROTOCOL)
			{
				newlinecommand = commandHelperBase.GetCommand(Command.ALIGNMENT_ESC);
				newlinecommand[2] = pitchAdjus;
			}
			else if (STAR_PROTOCOL == WhichProtocol)
			{
				newlinecommand = commandHelperBase.GetCommand(Command.ALIGNMENT_STAR);
				newlinecommand[3] = pitchAdjus;
			}

			// The printer's current free space is read again just before the download, which takes
			// it by ref.
			RemainingSpace = printer.ImageQuerySpace();

			// Each key byte is the first byte of the chosen character in the default code page; an
			// empty choice leaves 0. Only G mode passes these bytes on.
			byte[] kcParams = new byte[2];
			if (!string.IsNullOrEmpty(this.kc1))
			{
				byte[] kc1Buf = Encoding.Default.GetBytes(this.kc1);
				kcParams[0] = kc1Buf[0];
			}
			if (!string.IsNullOrEmpty(this.kc2))
			{
				byte[] kc2Buf = Encoding.Default.GetBytes(this.kc2);
				kcParams[1] = kc2Buf[0];
			}

			// The print width is first looked up through Command_Key; 0 means no value was found.
			short printWidth = 0;
			Command_Key keyEvent = new Command_Key(this.printer);
			keyEvent.GetVal(1, Command_Key.PARA_print_width, ref printWidth);
			// When the key lookup returns 0, the width is asked from the printer directly. The 100
			// ms pause gives the printer time to reply. Reply bytes 4 to 6 are parsed as ASCII
			// decimal digits; with no or any other reply the width stays 0 and nothing is scaled.
			if (printWidth == 0)
			{
				byte[] orderData = { 0x1D, 0x28, 0x45, 0x02, 0x00, 0x06, 0x03 };
				this.printer.WriteData(orderData, orderData.Length);
				byte[] rCommand = new byte[8];
				System.Threading.Thread.Sleep(100);
				this.printer.ReadData(ref rCommand, 0, rCommand.Length);
				short.TryParse(Encoding.ASCII.GetString(new byte[] { rCommand[4], rCommand[5], rCommand[6] }), out printWidth);
			}
			#endregion

			// G mode also passes the two key bytes; F mode does not.
			if (isFDownloadMode)
				ok = printer.DownloadImagesFMode(fileNames, false, chkPrintImageAfterDownload.Checked, newlinecommand, printWidth, ref RemainingSpace);
			else
				ok = printer.DownloadImagesGMode(fileNames, false, chkPrintImageAfterDownload.Checked, newlinecommand, kcParams, printWidth, ref RemainingSpace);

			// Invoke runs downloadCompleted on the UI thread with a plain EventArgs and blocks the
			// worker until it returns.
			if (lblStatus != null) { lblStatus.Invoke(new EventHandler(downloadCompleted), new object[] { this, new EventArgs() }); }

		}

		/// <summary>
		/// CountPackets sets the bar maximum to the total file size, and CompleteOnePacket sets the
		/// bytes downloaded so far, so the bar counts bytes. On Error, ok is cleared and
		/// downloadCompleted runs at once; it hides btnCancel, so the call at the end of
		/// DownloadFiles shows no second message.
		/// </summary>
		private void ReceiveNotice(DownloadNoticeEventArgs e)
		{
			lblStatus.Text = e.StringHelper();
			lblStatus.Refresh();

			if (e.EventType == DownloadNoticeEventType.CountPackets)
			{
				ProgressBarAction("Maximum", (int)e.TotalFileSize);
			}
			else if (e.EventType == DownloadNoticeEventType.CompleteOnePacket)
			{
				ProgressBarAction("SetProgressValue", (int)e.TotalDownloadedSize);
			}
			else if (e.EventType == DownloadNoticeEventType.Error)
			{
				ok = false;
				downloadCompleted(this, e);
			}
		}

		/// <summary>
		/// ProgressBar throws when Value leaves the Minimum to Maximum range, so a SetProgressValue
		/// amount must not exceed the Maximum set by the count event.
		/// </summary>
		private void ProgressBarAction(string info, int amount)
		{
			if (string.Equals(info, "Maximum", StringComparison.OrdinalIgnoreCase))
			{
				pbDownload.Maximum = amount;
				pbDownload.Value = 0;
				pbDownload.Visible = true;
				pbDownload.Step = 1;
				pbDownload.Minimum = 0;
				pbDownload.Refresh();
			}
			else if (string.Equals(info, "SetProgressValue", StringComparison.OrdinalIgnoreCase))
			{
				pbDownload.Value = amount;
				pbDownload.Refresh();
			}
		}

		/// <summary>
		/// Only sets the printer's cancel flag; the worker stops on its own. Hiding btnCancel makes
		/// downloadCompleted skip its message, and Down refuses to start again until the thread has
		/// ended.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			printer.CancelCommunication = true;
			lstFileNames.Enabled = true;
			btnSelectFile.Enabled = true;
			btnDelete.Enabled = true;
			btnCancel.Visible = false;
			btnDownloadF.Visible = this.isFDownloadMode;
			pbDownload.Visible = false;
			lblStatus.Visible = false;
			btnDownloadG.Visible = !this.isFDownloadMode;
		}

		/// <summary>
		/// 下载完成后的操作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void downloadCompleted(object sender, EventArgs e)
		{
			// No result message is shown when the cancel button is the sender, or when the download
			// was cancelled or already completed (the cancel button is hidden). The controls are
			// reset in every case.
			if (sender != btnCancel && btnCancel.Visible)
			{
				if (ok)
				{
					pbDownload.Value = pbDownload.Maximum;
				}
				if (ok)
				{
					MessageBox.Show(ok ? PrinterConfigure.ResourceMine.ImageDownloadSuccess
						: PrinterConfigure.ResourceMine.ImageDownloadFailure
						+ (((DownloadNoticeEventArgs)e).PromptRestartPrinter ? "\r\n" + PrinterConfigure.ResourceMine.Prompt_RestartPrinter : "")
						+ (e is DownloadNoticeEventArgs ? "\r\n" + PrinterConfigure.ResourceMine.errorMessage
											+ ((DownloadNoticeEventArgs)e).ErrorMessage : ""));
				}
				else
				{
					MessageBox.Show(PrinterConfigure.ResourceMine.ImageDownloadFailure);
				}
			}
			// Unlocks what Down disabled and shows the button for the current mode, which Down may
			// have changed from the clicked button.
			lstFileNames.Enabled = true;
			btnSelectFile.Enabled = true;
			btnDelete.Enabled = true;
			btnDownloadF.Enabled = this.isFDownloadMode;
			btnDownloadF.Visible = this.isFDownloadMode;
			btnDownloadG.Visible = !this.isFDownloadMode;
			btnCancel.Visible = false;
		}

		/// <summary>
		/// 黑白反转
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button1_Click(object sender, EventArgs e)
		{
			// The image chosen in the list is inverted; the results are saved beside it.
			if (lstFileNames.SelectedItem == null)
			{
				ShowMessage(PrinterConfigure.ResourceMine.ImageErrror_NotSelectFile);
				return;
			}
			// With several items selected, SelectedItem is the first of them.
			string path = lstFileNames.SelectedItem.ToString();
			string folder = Path.GetDirectoryName(path);

			Bitmap bmp = new Bitmap(path);

			// A 1-bit indexed bitmap of the same size is locked and filled from GetPix2, then
			// saved as ydddd.bmp in the image's folder.
			Bitmap bmp1 = new Bitmap(bmp.Width, bmp.Height, System.Drawing.Imaging.PixelFormat.Format1bppIndexed);

			System.Drawing.Imaging.BitmapData bmData1 = bmp1.LockBits(new Rectangle(0, 0, bmp1.Width, bmp1.Height), ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format1bppIndexed);
			System.Drawing.Imaging.BitmapData bmData = null;
			IntPtr scan0_1 = bmData1.Scan0;
			int iHeight1 = bmData1.Height;
			int stride1 = bmData1.Stride;
			// Stride is the row length in bytes, padded to 4 bytes: at 1 bit per pixel a 100 px
			// row needs 13 bytes and takes 16.
			int nLength1 = stride1 * iHeight1;
			byte[] data1 = new byte[nLength1];
			byte[] data = new byte[nLength1];

			try
			{
				BasePrinter.GetPix2(data1, iHeight1, stride1, bmp.Width, bmp);

				Marshal.Copy(data1, 0, scan0_1, nLength1);
				bmp1.Save(Path.Combine(folder, "ydddd.bmp"));

				//可读写模式加载图片
				bmData = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadWrite, PixelFormat.Format1bppIndexed);
				IntPtr scan0 = bmData.Scan0;

				//获取图片所有数据
				Marshal.Copy(scan0, data, 0, nLength1);
				Marshal.Copy(data1, 0, scan0_1, nLength1);


				// A second copy is written next to the first as ydddd2.bmp.
				bmp1.Save(Path.Combine(folder, "ydddd2.bmp"));
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				// Bits are unlocked before the bitmaps are disposed. bmData is checked for null
				// because the second lock may not have happened when an exception was thrown.
				bmp1.UnlockBits(bmData1);
				if (bmData != null)
					bmp.UnlockBits(bmData);
				bmp1.Dispose();
				bmp.Dispose();
			}
		}

		/// <summary>
		/// 图片
		/// </summary>
		/// <param name="picPath">图片地址</param>
		/// <param name="oWidth">图片宽度</param>
		/// <param name="oHeight">图片高度</param>
		/// <param name="format">打印格式</param>
		/// <param name="picBox">打印预览</param>
		public void PicSized(string picPath, string reSizePicPath, float oWidth, float oHeight, float pictureBoxWidth, float pictureBoxHeight, ImageFormat format, PictureBox picBox)
		{
			float newWidth = oWidth;
			float newHeight = oHeight;
			// Sizes become 8-pixel units rounded up: 200 px becomes 25.
			oWidth = (int)(oWidth + 7) / 8;
			oHeight = (int)(oHeight + 7) / 8;
			pictureBoxWidth = (int)(pictureBoxWidth + 7) / 8;
			pictureBoxHeight = (int)(pictureBoxHeight + 7) / 8;

			Bitmap pb = new Bitmap(picPath);
			try
			{
				// Example: a 400 x 200 image in a 200 x 200 box gives units 50 x 25 and 25 x 25,
				// so ta = 2 and tb = 1. The else branch takes 1/2 of each unit count times 5,
				// giving 125 x 62 px.
				float ta = oWidth / pictureBoxWidth;
				float tb = oHeight / pictureBoxHeight;
				if (ta < tb)
				{
					newWidth = (ta / tb) * oWidth * 5;
					newHeight = (ta / tb) * oHeight * 5;
				}
				else
				{
					newWidth = (tb / ta) * oWidth * 5;
					newHeight = (tb / ta) * oHeight * 5;
				}

				// The preview box is resized to the scaled image.
				picBox.Width = (int)newWidth;
				picBox.Height = (int)newHeight;

				Bitmap newBitmap = new Bitmap((int)newWidth, (int)newHeight);

				Graphics g = Graphics.FromImage(newBitmap);
				g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
				g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
				g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
				g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
				g.DrawImage(pb, new Rectangle(0, 0,
					(int)newWidth, (int)newHeight),
					new Rectangle(0, 0,
					pb.Width, pb.Height),
					GraphicsUnit.Pixel);
				g.Dispose();

				// The scaled image is saved to reSizePicPath and the preview then loads it from
				// that path.
				newBitmap.Save(reSizePicPath, format);
				picBox.ImageLocation = reSizePicPath;
				newBitmap.Dispose();
				pb.Dispose();
			}
			catch (Exception ex)
			{
				// Any failure is rethrown wrapped, with the resource text loaded in the
				// constructor placed before the message.
				throw new ExceptionData(ex, strPictureSizedError + ex.Message, ExceptionAction.BackGround);
			}
		}

		/// <summary>
		/// lstFileNames选中文件名更改后，更改预览图片
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lstFileNames_SelectedValueChanged(object sender, EventArgs e)
		{
			// The preview loads the image straight from the listed path.
			if (lstFileNames.Items.Count > 0 && lstFileNames.SelectedItem != null)
			{
				string path = lstFileNames.SelectedItem.ToString();
				pictureBoxPreview.ImageLocation = path;
			}
		}

		private void Down(object sender, EventArgs e)
		{
			// A cancelled download still winding down keeps the printer until it ends.
			if (downloadThread != null && downloadThread.IsAlive)
				return;
			if (lstFileNames.Items.Count == 0)
			{
				MessageBox.Show(PrinterConfigure.ResourceMine.ImageErrror_NotSelectFile);
				return;
			}
			// The button that was clicked sets the mode, which overrides the mode chosen by
			// SetFDownloadMode.
			if (sender == btnDownloadG)
				isFDownloadMode = false;
			if (sender == btnDownloadF)
				isFDownloadMode = true;

			// Both download buttons are hidden and the list is locked until downloadCompleted or
			// btnCancel_Click restores them.
			btnDownloadG.Visible = false;
			lstFileNames.Enabled = false;
			btnSelectFile.Enabled = false;
			btnDelete.Enabled = false;
			btnCancel.Visible = true;
			btnDownloadF.Visible = false;
			pbDownload.Visible = true;
			lblStatus.Visible = true;

			// Read here on the UI thread; DownloadFiles uses these fields rather than the combo
			// boxes.
			this.kc1 = this.cbxKC1.Text;
			this.kc2 = this.cbxKC2.Text;

			// As a background thread, the worker does not keep the application alive when it
			// exits.
			downloadThread = new System.Threading.Thread(this.DownloadFiles);
			downloadThread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
			downloadThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
			downloadThread.IsBackground = true;
			downloadThread.Start();
		}
		/// <summary>
		/// Stored in the static field that DownloadFiles maps to the alignment byte.
		/// </summary>
		private void comboBoxPicPosition_SelectedIndexChanged(object sender, EventArgs e)
		{
			position = comboBoxPicPosition.SelectedIndex;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary><param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region ***************************DrawGraphic***************************
		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uscDownloadFiles));
            this.label1 = new System.Windows.Forms.Label();
            this.pbDownload = new System.Windows.Forms.ProgressBar();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.btnDownloadF = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lstFileNames = new System.Windows.Forms.ListBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chkPrintImageAfterDownload = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBoxPreview = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnDownloadG = new System.Windows.Forms.Button();
            this.comboBoxPicPosition = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.gpbKey = new System.Windows.Forms.GroupBox();
            this.cbxKC2 = new System.Windows.Forms.ComboBox();
            this.cbxKC1 = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).BeginInit();
            this.gpbKey.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // pbDownload
            // 
            resources.ApplyResources(this.pbDownload, "pbDownload");
            this.pbDownload.Name = "pbDownload";
            // 
            // btnSelectFile
            // 
            resources.ApplyResources(this.btnSelectFile, "btnSelectFile");
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.SelectFile);
            // 
            // btnDownloadF
            // 
            this.btnDownloadF.Image = global::BRITETO.Printer.PrinterConfigure.Properties.Resources.Download;
            resources.ApplyResources(this.btnDownloadF, "btnDownloadF");
            this.btnDownloadF.Name = "btnDownloadF";
            this.btnDownloadF.UseVisualStyleBackColor = true;
            this.btnDownloadF.Click += new System.EventHandler(this.Down);
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // lstFileNames
            // 
            this.lstFileNames.FormattingEnabled = true;
            resources.ApplyResources(this.lstFileNames, "lstFileNames");
            this.lstFileNames.Name = "lstFileNames";
            this.lstFileNames.SelectedValueChanged += new System.EventHandler(this.lstFileNames_SelectedValueChanged);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkPrintImageAfterDownload
            // 
            resources.ApplyResources(this.chkPrintImageAfterDownload, "chkPrintImageAfterDownload");
            this.chkPrintImageAfterDownload.Checked = true;
            this.chkPrintImageAfterDownload.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintImageAfterDownload.Name = "chkPrintImageAfterDownload";
            this.chkPrintImageAfterDownload.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Name = "label2";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pictureBoxPreview
            // 
            resources.ApplyResources(this.pictureBoxPreview, "pictureBoxPreview");
            this.pictureBoxPreview.Name = "pictureBoxPreview";
            this.pictureBoxPreview.TabStop = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnDownloadG
            // 
            this.btnDownloadG.Image = global::BRITETO.Printer.PrinterConfigure.Properties.Resources.Download;
            resources.ApplyResources(this.btnDownloadG, "btnDownloadG");
            this.btnDownloadG.Name = "btnDownloadG";
            this.btnDownloadG.UseVisualStyleBackColor = true;
            this.btnDownloadG.Click += new System.EventHandler(this.Down);
            // 
            // comboBoxPicPosition
            // 
            this.comboBoxPicPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPicPosition.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxPicPosition, "comboBoxPicPosition");
            this.comboBoxPicPosition.Name = "comboBoxPicPosition";
            this.comboBoxPicPosition.SelectedIndexChanged += new System.EventHandler(this.comboBoxPicPosition_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Name = "label3";
            // 
            // gpbKey
            // 
            this.gpbKey.Controls.Add(this.cbxKC2);
            this.gpbKey.Controls.Add(this.cbxKC1);
            resources.ApplyResources(this.gpbKey, "gpbKey");
            this.gpbKey.Name = "gpbKey";
            this.gpbKey.TabStop = false;
            // 
            // cbxKC2
            // 
            this.cbxKC2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxKC2.FormattingEnabled = true;
            resources.ApplyResources(this.cbxKC2, "cbxKC2");
            this.cbxKC2.Name = "cbxKC2";
            // 
            // cbxKC1
            // 
            this.cbxKC1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxKC1.FormattingEnabled = true;
            resources.ApplyResources(this.cbxKC1, "cbxKC1");
            this.cbxKC1.Name = "cbxKC1";
            // 
            // uscDownloadFiles
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpbKey);
            this.Controls.Add(this.btnDownloadG);
            this.Controls.Add(this.btnDownloadF);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxPicPosition);
            this.Controls.Add(this.pictureBoxPreview);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkPrintImageAfterDownload);
            this.Controls.Add(this.lstFileNames);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.pbDownload);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCancel);
            this.Name = "uscDownloadFiles";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).EndInit();
            this.gpbKey.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
