/*
 * Checks the TP582S settings form against a TCP PrinterStub on a loopback port. The tests cover
 * values stored in the stub showing up in the form and OK writing changed values back. They also
 * check that a TP586 hides controls it does not read, and that an unreachable printer is reported
 * and the form closes. OnEachTick handles forms opened modally inside a click by visiting every
 * open form on a timer. Each stub starts on port 0, the port it returns goes into the connection
 * string, and stubs are stopped in finally blocks.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.Printer.Settings;
using Xunit;

namespace Printer.Tests
{
    public class FormSetting_TP582STests
    {
        // Runs act, at each tick (also inside modal loops), on every open form but owner. Under Mono the
        // timer does not tick while act runs, so act must not open a modal box itself (BeginInvoke it).
        private static Timer OnEachTick(Form owner, Action<Form> act)
        {
            Timer t = new Timer { Interval = 50 };
            // The list is copied first because closing a form changes Application.OpenForms during
            // the loop, which would break enumeration of the live collection.
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f != owner) act(f);
                }
            };
            t.Start();
            return t;
        }

        private static BasePrinter Printer(string model, int port)
        {
            return BasePrinter.CreatePrinter(model, "TCP/IP", "127.0.0.1," + port);
        }

        [Fact]
        public void SettingsOpensTheFormWithThePrinterValuesAndOkWritesThem()
        {
            var stub = new PrinterStub.PrinterStub { Log = System.IO.TextWriter.Null };
            int port = stub.Start(0);
            try
            {
                // Zone 1 is filled before anything opens: code page 16, buzzer volume 3, density
                // 2, and width 384 as a little-endian Int16 (bytes 0x80 0x01).
                stub.SetKey(1, Command_Key.PARA_character_code_page, new byte[] { 16 });
                stub.SetKey(1, Command_Key.PARA_buzzer_volum, new byte[] { 3 });
                stub.SetKey(1, Command_Key.PARA_print_density, new byte[] { 2 });
                stub.SetKey(1, Command_Key.PARA_print_width, BitConverter.GetBytes((short)384));
                // The saved single TP582S connection is what FormMain's Settings button opens; the
                // finally block deletes Ui.SavedFile.
                Ui.SaveOneConnection("TP582S", port);
                string read = null;
                var shown = new System.Collections.Generic.List<string>();
                using (var main = new FormMain())
                using (OnEachTick(main, f =>
                {
                    // Any other form that appears, such as a message box, is recorded and closed;
                    // the test expects exactly one.
                    if (!(f is FormSetting_TP582S))
                    {
                        shown.Add(f.Text);
                        f.Close();
                    }
                    else if (read == null)
                    {
                        // Read only on the first tick that finds the form: code page text, buzzer
                        // volume index, density text and width text, joined by "|".
                        read = Ui.Find<ComboBox>(f, "cmbCodepage").Text + "|" + Ui.Find<ComboBox>(f, "cbxBuzzerVolume").SelectedIndex + "|"
                            + Ui.Find<ComboBox>(f, "cbxPrintDensity").Text + "|" + Ui.Find<ComboBox>(f, "cmbPaperWidth").Text;
                        // Density index 3 is stored as 4, and width index 1 as 576 dots, as the
                        // asserts below show.
                        Ui.Find<ComboBox>(f, "cbxPrintDensity").SelectedIndex = 3;
                        Ui.Find<ComboBox>(f, "cmbPaperWidth").SelectedIndex = 1;
                        Ui.Find<CheckBox>(f, "cbxBuzzerEnable").Checked = true;
                        // Posting the click lets this tick finish before OK runs.
                        f.BeginInvoke((Action)(() => Ui.Find<Button>(f, "btnOK").PerformClick()));
                    }
                }))
                {
                    main.Show();
                    // The asserts rely on this click returning after the settings form has been
                    // closed by the timer.
                    Ui.Find<Button>(main, "btnSettings").PerformClick();
                }
                // The stored values map to what was read: code page 16 shows as WPC1252, volume 3
                // shows as index 2, density 2 shows as "2", and width 384 shows as "58mm(384dot)".
                Assert.Equal("WPC1252|2|2|58mm(384dot)", read);
                Assert.Single(shown);
                // Density, width and buzzer enable hold the new values, while the code page, which
                // was left unchanged on the form, still reads 16.
                Assert.Equal(new byte[] { 4 }, stub.GetKey(1, Command_Key.PARA_print_density, 1));
                Assert.Equal(576, BitConverter.ToInt16(stub.GetKey(1, Command_Key.PARA_print_width, 2), 0));
                Assert.Equal(new byte[] { 1 }, stub.GetKey(1, Command_Key.PARA_buzzer_enable, 1));
                Assert.Equal(new byte[] { 16 }, stub.GetKey(1, Command_Key.PARA_character_code_page, 1));
            }
            finally
            {
                stub.Stop();
                File.Delete(Ui.SavedFile);
            }
        }

        [Fact]
        public void Tp586ReadsOnlyCodePageAndDensity()
        {
            var stub = new PrinterStub.PrinterStub { Log = System.IO.TextWriter.Null };
            int port = stub.Start(0);
            try
            {
                // Only density is stored; the TP586 form must show it and hide the paper width and
                // language mode boxes.
                stub.SetKey(1, Command_Key.PARA_print_density, new byte[] { 3 });
                using (var form = new FormSetting_TP582S(Printer("TP586", port)))
                {
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal("3", Ui.Find<ComboBox>(form, "cbxPrintDensity").Text);
                    Assert.False(Ui.Find<ComboBox>(form, "cmbPaperWidth").Visible);
                    Assert.False(Ui.Find<ComboBox>(form, "cbxLanguageMode").Visible);
                    form.Close();
                }
            }
            finally
            {
                stub.Stop();
            }
        }

        [Fact]
        public void StoppedPrinterIsReportedAndTheFormCloses()
        {
            var stub = new PrinterStub.PrinterStub { Log = System.IO.TextWriter.Null };
            int port = stub.Start(0);
            // Starting and then stopping the stub leaves a known port where nothing listens, so
            // the form's first read fails.
            stub.Stop();
            var shown = new System.Collections.Generic.List<string>();
            var started = DateTime.Now;
            using (var form = new FormSetting_TP582S(Printer("TP582S", port)))
            using (OnEachTick(form, f => { shown.Add(f.Text); f.Close(); }))
            {
                form.Show();
                Application.DoEvents();
                // By the end of Show and DoEvents the form is closed or at least hidden.
                Assert.True(form.IsDisposed || !form.Visible);
            }
            Assert.Single(shown);
            // Ten seconds bounds the failed connect and the report together.
            Assert.True(DateTime.Now - started < TimeSpan.FromSeconds(10));
        }

        [Fact]
        public void SetKeyFrameIsHeadWordZoneKeyLengthValue()
        {
            // BitConverter turns 3000 into B8 0B 00 00 on a little-endian machine, which matches
            // the frame's last four bytes after the length byte 0x04.
            byte[] frame = new Command_Key(null).SetValByte(1, Command_Key.PARA_AdThreshold, BitConverter.GetBytes(3000));
            Assert.Equal(new byte[] { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x73, 0x65, 0x74, 0x6B, 0x65, 0x79, 0x0D, 0x0A,
                0x01, 0xE5, 0x00, 0x04, 0xB8, 0x0B, 0x00, 0x00 }, frame);
        }
    }
}
