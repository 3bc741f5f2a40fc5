/*
 * Drives the program's settings and Arabic-mode dialogs against an in-process PrinterStub on a
 * free loopback port, with the stub's log sent to TextWriter.Null. Each test starts the stub, then
 * opens either FormMain with one saved connection or the settings form directly, and works through
 * the modal dialogs with Click, whose timer collects and closes message boxes and hands every
 * other form to a step callback. Assertions compare the shown texts with resource strings fetched
 * by Res and check the bytes or values the stub kept. Every test stops the stub in finally except
 * the last, whose step stops it before the write.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.PrinterSetting;
using Xunit;

namespace Printer.Tests
{
    public class A300ArabicTests
    {
        /// <summary>
        /// Reads a static property of the program's ResourceMine type by reflection, so expected
        /// texts come from the program's own resources rather than being typed into the tests. If
        /// the type is not found, Assembly.GetType returns null and the chained call throws
        /// NullReferenceException.
        /// </summary>
        private static string Res(string name)
        {
            // ResourceMine is internal to the program
            return (string)typeof(BasePrinter).Assembly.GetType("BRITETO.Printer.PrinterConfigure.ResourceMine")
                .GetProperty(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
        }

        /// <summary>
        /// Clicks the button on main. At each tick (also inside modal loops) Mono's message boxes are
        /// closed, their texts kept, and any other form but main is handed to step, closed once step
        /// returns true. Returns the texts.
        /// </summary>
        private static List<string> Click(Form main, string button, Func<Form, List<string>, bool> step)
        {
            var shown = new List<string>();
            // This is a Windows Forms timer: it ticks on the UI thread, also inside the modal loop
            // that PerformClick enters below, which is what lets it answer dialogs before the
            // click returns.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot because closing a form inside the loop changes
                // Application.OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    string text = Ui.MessageBoxText(f);
                    // A non-null text marks a message box; the text is recorded before closing, so
                    // the step sees it in its second argument on a later tick.
                    if (text != null)
                    {
                        shown.Add(text);
                        f.Close();
                    }
                    else if (f != main && step(f, shown))
                    {
                        // Closing the form ends its modal loop and lets the click that opened it
                        // return; main itself is never handed to step.
                        f.Close();
                    }
                }
            };
            timer.Start();
            // Blocks until the dialogs opened by the button are closed; a step that never returns
            // true keeps it blocked.
            Ui.Find<Button>(main, button).PerformClick();
            // Disposed at once so its ticks stop before the next Click starts a timer of its own.
            timer.Dispose();
            return shown;
        }

        /// <summary>
        /// Saves a single connection for the given model and port before FormMain is created, then
        /// shows the form so its buttons can be clicked.
        /// </summary>
        private static FormMain MainWithConnection(string model, int port)
        {
            Ui.SaveOneConnection(model, port);
            var main = new FormMain();
            main.Show();
            return main;
        }

        [Fact]
        public void A300SettingsWrittenAreKeptAndShownAgain()
        {
            // Start(0) lets the system pick a free port, so tests never compete for 9100.
            var stub = new PrinterStub.PrinterStub { Log = TextWriter.Null };
            int port = stub.Start(0);
            try
            {
                using (var main = MainWithConnection("HM-A300", port))
                {
                    string read = null;
                    // The first call reads the shown Bluetooth name and fills in new values; later
                    // calls, once read is set, keep the form open until a message text has been
                    // collected.
                    var shown = Click(main, "btnSettings", (f, texts) =>
                    {
                        if (read != null) return texts.Count > 0;
                        // TrimEnd removes NUL padding; the stored name checked below ends in a
                        // NUL.
                        read = Ui.Find<TextBox>(f, "txtBluetoothName").Text.TrimEnd('\0');
                        Ui.Find<TextBox>(f, "txtBluetoothName").Text = "Shop-1";
                        Ui.Find<TextBox>(f, "txtPassword").Text = "4321";
                        Ui.Find<ComboBox>(f, "cmbPrintDensity").SelectedIndex = 2;
                        // BeginInvoke posts the write click to run after this tick handler
                        // returns, instead of nesting the write and its message box inside the
                        // tick.
                        f.BeginInvoke((Action)(() => Ui.Find<Button>(f, "btnWrite").PerformClick()));
                        return false;
                    });
                    Assert.Equal("A300-BT", read);
                    Assert.Equal(new[] { Res("SettingsSuccess") }, shown);
                    // The stub handles commands on its own thread, so the test waits until byte 42
                    // holds the density index 2 before reading the block.
                    Ui.WaitFor(() => stub.A300Block[42] == 2);
                    byte[] block = stub.A300Block;
                    // The name fills bytes 10 to 16: six characters and a closing NUL; the PIN
                    // fills bytes 28 to 31.
                    Assert.Equal("Shop-1\0", Encoding.ASCII.GetString(block, 10, 7));
                    Assert.Equal("4321", Encoding.ASCII.GetString(block, 28, 4));
                    Assert.Equal(2, block[42]);

                    // Reopening the dialog reads the values back from the stub; returning true at
                    // once closes it after that single read.
                    Click(main, "btnSettings", (f, texts) =>
                    {
                        read = Ui.Find<TextBox>(f, "txtBluetoothName").Text.TrimEnd('\0') + "|" + Ui.Find<TextBox>(f, "txtPassword").Text
                            + "|" + Ui.Find<ComboBox>(f, "cmbPrintDensity").SelectedIndex;
                        return true;
                    });
                    Assert.Equal("Shop-1|4321|2", read);
                }
            }
            finally
            {
                stub.Stop();
            }
        }

        [Fact]
        public void A300SaveKeepsTheBytesNotShownAndAStandbyOutsideTheList()
        {
            var stub = new PrinterStub.PrinterStub { Log = TextWriter.Null };
            // The block is edited before Start, so the form's first read already sees these bytes.
            byte[] block = stub.A300Block;
            // Bytes 32 and 33 get marker values that the save must hand back unchanged.
            block[32] = 0x11;
            block[33] = 0x22;
            block[0x22] = 7;    // the list holds 0, 5, 10, 15, 20, 30 and 60 minutes
            // Rewrites the last two bytes as the sum of bytes 0 to 253, low byte at 254 and high
            // byte at 255; a sum of 700, for example, gives 188 and 2.
            int sum = 0;
            for (int i = 0; i < 254; i++) sum += block[i];
            block[254] = (byte)(sum % 256);
            block[255] = (byte)(sum / 256);
            int port = stub.Start(0);
            try
            {
                using (var form = new FormSetting_A300())
                {
                    form.SetPrinter(BasePrinter.CreatePrinter("HM-A300", "TCP/IP", "127.0.0.1," + port));
                    form.Show();
                    Ui.Find<TextBox>(form, "txtPassword").Text = "4321";
                    // The step always returns false because only the success message box is
                    // expected, and Click closes that by itself.
                    Assert.Equal(new[] { Res("SettingsSuccess") }, Click(form, "btnWrite", (f, texts) => false));
                }
                Ui.WaitFor(() => stub.A300Block[28] == (byte)'4');
                Assert.Equal("4321", Encoding.ASCII.GetString(stub.A300Block, 28, 4));
                // The save must neither overwrite the marker bytes nor replace standby 7 with a
                // listed value.
                Assert.Equal(new byte[] { 0x11, 0x22, 7 }, stub.A300Block.Skip(32).Take(3).ToArray());
            }
            finally
            {
                stub.Stop();
            }
        }

        [Fact]
        public void A300ThreeDigitPinIsRefused()
        {
            var stub = new PrinterStub.PrinterStub { Log = TextWriter.Null };
            int port = stub.Start(0);
            try
            {
                using (var form = new FormSetting_A300())
                {
                    form.SetPrinter(BasePrinter.CreatePrinter("HM-A300", "TCP/IP", "127.0.0.1," + port));
                    form.Show();
                    Ui.Find<TextBox>(form, "txtPassword").Text = "123";
                    // A three-digit PIN gives only the message about the four-digit length.
                    Assert.Equal(new[] { Res("BTPWD4Len") }, Click(form, "btnWrite", (f, texts) => false));
                }
                // The PIN bytes still hold the stub's initial "0000", so no PIN reached the stub.
                Assert.Equal("0000", Encoding.ASCII.GetString(stub.A300Block, 28, 4));
            }
            finally
            {
                stub.Stop();
            }
        }

        /// <summary>
        /// Per the inline comments, the three models read and write the mode by different commands;
        /// ArabicModeAsByte turns on the one-byte answer for the first case only.
        /// </summary>
        [Theory]
        [InlineData("TP808-H", true)]   // getval, one-byte answer
        [InlineData("PM381", false)]    // GS ( E
        [InlineData("TP805", false)]    // PrinterGDS.GetVal
        public void ArabicModeIsReadAndWritten(string model, bool byteAnswer)
        {
            var stub = new PrinterStub.PrinterStub { ArabicModeAsByte = byteAnswer, Log = TextWriter.Null };
            // A stored "2" must show as radioButton1 checked, and choosing radioButton2 must store
            // "3".
            stub.Vals["arabic_mode"] = "2";
            int port = stub.Start(0);
            try
            {
                using (var main = MainWithConnection(model, port))
                {
                    bool? read = null;
                    var shown = Click(main, "btnArabic", (f, texts) =>
                    {
                        if (read != null) return texts.Count > 0;
                        read = Ui.Find<RadioButton>(f, "radioButton1").Checked;
                        Ui.Find<RadioButton>(f, "radioButton2").Checked = true;
                        f.BeginInvoke((Action)(() => Ui.Find<Button>(f, "btnWrite").PerformClick()));
                        return false;
                    });
                    Assert.True(read);
                    Assert.Equal(new[] { Res("SavingSettingOK") }, shown);
                }
                Ui.WaitFor(() => stub.GetVal("arabic_mode") == "3");
                Assert.Equal("3", stub.GetVal("arabic_mode"));
            }
            finally
            {
                stub.Stop();
            }
        }

        [Fact]
        public void ArabicWriteToAStoppedPrinterShowsTheSendError()
        {
            var stub = new PrinterStub.PrinterStub { Log = TextWriter.Null };
            // No finally here, because the step stops the stub itself.
            using (var main = MainWithConnection("TP805", stub.Start(0)))
            {
                bool written = false;
                var shown = Click(main, "btnArabic", (f, texts) =>
                {
                    if (written) return texts.Count > 0;
                    written = true;
                    // Stopping the stub after the dialog has read its values closes the listener
                    // and the open connections, so the write that follows fails and the send-error
                    // text is shown.
                    stub.Stop();
                    Ui.Find<RadioButton>(f, "radioButton2").Checked = true;
                    f.BeginInvoke((Action)(() => Ui.Find<Button>(f, "btnWrite").PerformClick()));
                    return false;
                });
                Assert.Equal(new[] { Res("SendDataErr") }, shown);
            }
        }
    }
}
