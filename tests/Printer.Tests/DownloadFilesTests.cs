/*
 * Exercises the image panel uscDownloadFiles inside FormDownloadFiles against a PrinterStub
 * started for each test on a free port, with bitmaps generated into a fresh temporary directory.
 * OpenPanel starts a 300 ms timer whose AnswerDialogs types the quoted paths held in pick into the
 * file dialog and clicks Open, and also collects and closes message boxes into messages. Select
 * sets pick and clicks the panel's select button. Store clicks a download button, pumps events
 * until a message arrives, and asserts that it is the only one. Results are read back from the
 * stub's KeyImages, NumberedImages and ImagePrints, so image data is checked as the bytes the stub
 * received.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.Settings;
using BRITETO.ProvideBase;
using Xunit;

namespace Printer.Tests
{
    /// <summary>
    /// The image panel against the stand-in. The panel's file dialog and message boxes are modal:
    /// a timer answers them (Mono's dialog forms) and keeps each message's text.
    /// </summary>
    public class DownloadFilesTests : IDisposable
    {
        private readonly PrinterStub.PrinterStub stub = new PrinterStub.PrinterStub();
        private readonly int port;
        /// <summary>
        /// A GUID in the name keeps each test's directory apart.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "imgtest" + Guid.NewGuid().ToString("N"));
        private readonly List<string> messages = new List<string>();
        private Timer timer;
        private string pick;
        private int seen; // ticks the file dialog has been open: answered too early, Mono's dialog hangs

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own stub, port and
        /// directory.
        /// </summary>
        public DownloadFilesTests()
        {
            stub.Log = TextWriter.Null;
            port = stub.Start(0);
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The timer is disposed first, so no tick runs after the stub is stopped and the
            // directory deleted.
            if (timer != null) timer.Dispose();
            stub.Stop();
            Directory.Delete(dir, true);
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            // ToArray takes a snapshot, since closing a form inside the loop changes the
            // collection.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                // The file dialog is answered only on the fourth tick it is seen open, about 1.2 s
                // at 300 ms; seen is then reset for the next dialog.
                if (f.GetType().Name == "DialogForm" && ++seen > 3)
                {
                    seen = 0;
                    // Picks the first box of exactly type ComboBox whose text does not start with
                    // '*', which skips pattern boxes such as *.bmp, and types the selection into
                    // it.
                    All<ComboBox>(f).First(c => c.GetType() == typeof(ComboBox) && !c.Text.StartsWith("*")).Text = pick;
                    All<Button>(f).First(b => b.Text == "Open").PerformClick();
                }
                else if (f.GetType().Name == "MessageBoxForm")
                {
                    messages.Add(Ui.MessageBoxText(f));
                    f.Close();
                }
            }
        }

        /// <summary>
        /// Walks nested controls depth first, yielding each match before any matches among its
        /// children.
        /// </summary>
        private static IEnumerable<T> All<T>(Control c) where T : Control
        {
            foreach (Control k in c.Controls)
            {
                if (k is T) yield return (T)k;
                foreach (T t in All<T>(k)) yield return t;
            }
        }

        /// <summary>A bitmap whose left `black` columns are black, the rest white.</summary>
        private string Bmp(string name, int w, int h, int black)
        {
            string path = Path.Combine(dir, name);
            using (Bitmap b = new Bitmap(w, h))
            {
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(Color.White);
                    g.FillRectangle(Brushes.Black, 0, 0, black, h);
                }
                b.Save(path, ImageFormat.Bmp);
            }
            return path;
        }

        private uscDownloadFiles OpenPanel(FormDownloadFiles form, bool fMode)
        {
            // A new timer for each panel; a test that opens a second form disposes the old timer
            // first.
            timer = new Timer { Interval = 300 };
            timer.Tick += AnswerDialogs;
            timer.Start();
            // Index 1 selects F mode and 0 selects G mode; it is set before Show.
            Ui.Find<ComboBox>(form, "cmbMode").SelectedIndex = fMode ? 1 : 0;
            form.Show();
            Application.DoEvents();
            // Single fails unless the form holds exactly one panel.
            return All<uscDownloadFiles>(form).Single();
        }

        private void Select(uscDownloadFiles panel, params string[] files)
        {
            // Each path is quoted and the paths are joined by spaces, e.g. "a.bmp" "b.bmp", which
            // is how several files are typed into a file dialog's name box.
            pick = string.Join(" ", files.Select(f => "\"" + f + "\""));
            // Blocks in the file dialog until AnswerDialogs clicks Open; any refusal messages are
            // collected in the meantime.
            Ui.Find<Button>(panel, "btnSelectFile").PerformClick();
        }

        private void Store(uscDownloadFiles panel, string button, string message = "The images were stored in the printer.")
        {
            Ui.Find<Button>(panel, button).PerformClick();
            Stopwatch w = Stopwatch.StartNew();
            // Pumps events in 20 ms steps for up to 60 s until the first message arrives.
            while (messages.Count == 0 && w.ElapsedMilliseconds < 60000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.Equal(new[] { message }, messages);
        }

        private BasePrinter NewPrinter()
        {
            return BasePrinter.CreatePrinter("LOGO-40K", "TCP/IP", "127.0.0.1," + port);
        }

        [Fact]
        public void GModeStoresTwoImagesWhole()
        {
            using (FormDownloadFiles form = new FormDownloadFiles(NewPrinter()))
            {
                uscDownloadFiles panel = OpenPanel(form, false);
                Select(panel, Bmp("a.bmp", 40, 16, 16), Bmp("b.bmp", 24, 24, 8));
                // Printing after download is turned off, so ImagePrints must stay 0.
                Ui.Find<CheckBox>(panel, "chkPrintImageAfterDownload").Checked = false;
                Store(panel, "btnDownloadG");
                // 152 equals the data of both images: 16 rows × 5 bytes plus 24 rows × 3 bytes,
                // that is 80 + 72.
                Assert.Equal(152, Ui.Find<ProgressBar>(panel, "pbDownload").Maximum);
            }
            // G mode gives keys of two digits starting at 00, in the order of the selection.
            Assert.Equal(new[] { "00 40x16", "01 24x24" }, stub.KeyImages.Select(i => i.Key + " " + i.Width + "x" + i.Height));
            // Data runs row by row at one bit per dot: 40 columns make 5 bytes per row, and the 16
            // black columns fill the first two with FF.
            Assert.Equal(Enumerable.Range(0, 16).SelectMany(r => new byte[] { 0xFF, 0xFF, 0, 0, 0 }), stub.KeyImages[0].Data);
            Assert.Equal(Enumerable.Range(0, 24).SelectMany(r => new byte[] { 0xFF, 0, 0 }), stub.KeyImages[1].Data);
            Assert.Equal(0, stub.ImagePrints);
        }

        [Fact]
        public void FModeStoresAndPrintsEach()
        {
            using (FormDownloadFiles form = new FormDownloadFiles(NewPrinter()))
            {
                uscDownloadFiles panel = OpenPanel(form, true);
                Select(panel, Bmp("a.bmp", 40, 16, 16), Bmp("b.bmp", 24, 24, 8));
                Store(panel, "btnDownloadF");
            }
            // F mode numbers the images from 1.
            Assert.Equal(new[] { "1 40x16", "2 24x24" }, stub.NumberedImages.Select(i => i.Key + " " + i.Width + "x" + i.Height));
            // Data runs column by column: 16 rows make 2 bytes per column, FF FF for the 16 black
            // columns and 00 00 for the other 24.
            Assert.Equal(Enumerable.Range(0, 40).SelectMany(x => x < 16 ? new byte[] { 0xFF, 0xFF } : new byte[2]), stub.NumberedImages[0].Data);
            // Each of the two stored images was also printed.
            Assert.Equal(2, stub.ImagePrints);
        }

        [Fact]
        public void RefusesWrongTypePaletteAndTooBig()
        {
            // With memory cut to 300, a 64×64 image, 64 × 64 / 8 = 512 bytes at one bit per dot,
            // does not fit.
            stub.ImageMemory = 300;
            using (FormDownloadFiles form = new FormDownloadFiles(NewPrinter()))
            {
                uscDownloadFiles panel = OpenPanel(form, false);
                string bmp = Bmp("a.bmp", 8, 8, 8);
                // A BMP copied under a .png name, an 8-bit indexed bitmap and the oversized image
                // are each refused with their own message, and none of them is listed.
                File.Copy(bmp, Path.Combine(dir, "bmp.png"));
                Select(panel, Path.Combine(dir, "bmp.png"));
                using (Bitmap pal = new Bitmap(8, 8, PixelFormat.Format8bppIndexed))
                    pal.Save(Path.Combine(dir, "pal.bmp"), ImageFormat.Bmp);
                Select(panel, Path.Combine(dir, "pal.bmp"));
                Select(panel, Bmp("big.bmp", 64, 64, 8));
                Assert.Empty(Ui.Find<ListBox>(panel, "lstFileNames").Items);
                Select(panel, bmp);
                Assert.Single(Ui.Find<ListBox>(panel, "lstFileNames").Items);
                // 32 images at most: the 33rd of one selection is refused and not listed
                Select(panel, Enumerable.Range(0, 33).Select(n => Bmp(n + ".bmp", 8, 8, 8)).ToArray());
                // One image from before plus 32 of the 33 new ones.
                Assert.Equal(33, Ui.Find<ListBox>(panel, "lstFileNames").Items.Count);
            }
            Assert.Equal(new[] {
                "The file type png is not a valid image file.",
                "Only bitmap (BMP) files can be stored in the printer.",
                "There is not enough free image memory in the printer.",
                "There is not enough free image memory in the printer." }, messages);
        }

        [Fact]
        public void AFileRemovedAfterItWasChosen()
        {
            // G mode stores the others; F mode, one upload for all, fails without storing any
            string gone = Bmp("a.bmp", 8, 8, 8);
            using (FormDownloadFiles form = new FormDownloadFiles(NewPrinter()))
            {
                uscDownloadFiles panel = OpenPanel(form, false);
                Select(panel, gone, Bmp("b.bmp", 16, 8, 8));
                Ui.Find<CheckBox>(panel, "chkPrintImageAfterDownload").Checked = false;
                // The file is removed after it was chosen and before the download starts.
                File.Delete(gone);
                Store(panel, "btnDownloadG");
            }
            // Only b.bmp reached the stub, still under key 01, its place in the selection.
            Assert.Equal(new[] { "01 16x8" }, stub.KeyImages.Select(i => i.Key + " " + i.Width + "x" + i.Height));
            // The first form's timer is disposed and messages is cleared, so the second Store sees
            // only its own message.
            timer.Dispose();
            messages.Clear();
            using (FormDownloadFiles form = new FormDownloadFiles(NewPrinter()))
            {
                uscDownloadFiles panel = OpenPanel(form, true);
                // Bmp writes a.bmp again at the same path as gone, and the line below deletes it a
                // second time.
                Select(panel, Bmp("a.bmp", 8, 8, 8), Bmp("c.bmp", 8, 8, 8));
                File.Delete(gone);
                Store(panel, "btnDownloadF", "Storing the images in the printer failed.");
            }
            Assert.Empty(stub.NumberedImages);
        }

        [Fact]
        public void GModeCancelledAfterTheFirstImageIsNoSuccess()
        {
            BasePrinter printer = NewPrinter();
            List<DownloadNoticeEventType> notices = new List<DownloadNoticeEventType>();
            // The handler sets CancelCommunication once the first packet completes, so the call
            // must return false and must never report Success.
            printer.SetDownloadEvent(null, e =>
            {
                notices.Add(e.EventType);
                if (e.EventType == DownloadNoticeEventType.CompleteOnePacket) printer.CancelCommunication = true;
            });
            int space = 65536;
            Assert.False(printer.DownloadImagesGMode(new[] { Bmp("a.bmp", 8, 8, 8), Bmp("b.bmp", 8, 8, 8) }, false, false, null, new byte[2], 0, ref space));
            Assert.DoesNotContain(DownloadNoticeEventType.Success, notices);
            // The first image still reached the stub; the test waits for it, since the stub runs
            // on its own thread, then checks that it is the only one.
            Ui.WaitFor(() => stub.KeyImages.Count > 0);
            Assert.Single(stub.KeyImages);
        }

        [Fact]
        public void FModeWeighsRedGreenAndBlue()
        {
            // grey 0.299 R + 0.587 G + 0.114 B = 88 of 255: a black dot
            string path = Path.Combine(dir, "c.bmp");
            using (Bitmap b = new Bitmap(1, 1))
            {
                b.SetPixel(0, 0, Color.FromArgb(0, 100, 255));
                b.Save(path, ImageFormat.Bmp);
            }
            using (FormDownloadFiles form = new FormDownloadFiles(NewPrinter()))
            {
                uscDownloadFiles panel = OpenPanel(form, true);
                Select(panel, path);
                Store(panel, "btnDownloadF");
            }
            // 0x80 is the top bit of the first byte, the single dot, set because it counts as
            // black.
            Assert.Equal(0x80, stub.NumberedImages[0].Data[0]);
        }

        [Fact]
        public void StoresWhenThePrinterDoesNotAnswerTheWidthQuery()
        {
            // With PrintWidthDots at 0, the test expects no width answer from the stub; the image
            // must still be stored.
            stub.PrintWidthDots = 0;
            using (FormDownloadFiles form = new FormDownloadFiles(NewPrinter()))
            {
                uscDownloadFiles panel = OpenPanel(form, false);
                Select(panel, Bmp("a.bmp", 8, 8, 8));
                Ui.Find<CheckBox>(panel, "chkPrintImageAfterDownload").Checked = false;
                Store(panel, "btnDownloadG");
            }
            Assert.Single(stub.KeyImages);
        }
    }
}
