using System;
using System.Linq;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.Settings;
using Xunit;

namespace Printer.Tests
{
    public class FormSetting_TP582STests
    {
        // Closes every message box the form pops and keeps their titles.
        private static Timer CloseMessageBoxes(Form form, System.Collections.Generic.List<string> shown)
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f != form)
                    {
                        shown.Add(f.Text);
                        f.Close();
                    }
                }
            };
            t.Start();
            return t;
        }

        private static T Ctl<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        private static BasePrinter Printer(string model, int port)
        {
            return BasePrinter.CreatePrinter(model, "TCP/IP", "127.0.0.1," + port);
        }

        [Fact]
        public void ReadsOnOpenAndOkWritesToThePrinter()
        {
            var stub = new PrinterStub.PrinterStub { Log = System.IO.TextWriter.Null };
            int port = stub.Start(0);
            try
            {
                stub.SetKey(1, Command_Key.PARA_character_code_page, new byte[] { 16 });
                stub.SetKey(1, Command_Key.PARA_buzzer_volum, new byte[] { 3 });
                stub.SetKey(1, Command_Key.PARA_print_density, new byte[] { 2 });
                stub.SetKey(1, Command_Key.PARA_print_width, BitConverter.GetBytes((short)384));
                var shown = new System.Collections.Generic.List<string>();
                using (var form = new FormSetting_TP582S(Printer("TP582S", port)))
                using (CloseMessageBoxes(form, shown))
                {
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal(BasePrinter.CodeTables[Array.IndexOf(BasePrinter.CodeTableNumbers, (byte)16)], Ctl<ComboBox>(form, "cmbCodepage").Text);
                    Assert.Equal(2, Ctl<ComboBox>(form, "cbxBuzzerVolume").SelectedIndex);
                    Assert.Equal("2", Ctl<ComboBox>(form, "cbxPrintDensity").Text);
                    Assert.Equal("58mm(384dot)", Ctl<ComboBox>(form, "cmbPaperWidth").Text);

                    Ctl<ComboBox>(form, "cbxPrintDensity").SelectedIndex = 3;
                    Ctl<ComboBox>(form, "cmbPaperWidth").SelectedIndex = 1;
                    Ctl<CheckBox>(form, "cbxBuzzerEnable").Checked = true;
                    Ctl<Button>(form, "btnOK").PerformClick();
                    Assert.True(form.IsDisposed || !form.Visible);
                }
                Assert.Single(shown);
                Assert.Equal(new byte[] { 4 }, stub.GetKey(1, Command_Key.PARA_print_density, 1));
                Assert.Equal(576, BitConverter.ToInt16(stub.GetKey(1, Command_Key.PARA_print_width, 2), 0));
                Assert.Equal(new byte[] { 1 }, stub.GetKey(1, Command_Key.PARA_buzzer_enable, 1));
                Assert.Equal(new byte[] { 16 }, stub.GetKey(1, Command_Key.PARA_character_code_page, 1));
            }
            finally
            {
                stub.Stop();
            }
        }
        [Fact]
        public void Tp586ReadsOnlyCodePageAndDensity()
        {
            var stub = new PrinterStub.PrinterStub { Log = System.IO.TextWriter.Null };
            int port = stub.Start(0);
            try
            {
                stub.SetKey(1, Command_Key.PARA_print_density, new byte[] { 3 });
                using (var form = new FormSetting_TP582S(Printer("TP586", port)))
                {
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal("3", Ctl<ComboBox>(form, "cbxPrintDensity").Text);
                    Assert.False(Ctl<ComboBox>(form, "cmbPaperWidth").Visible);
                    Assert.False(Ctl<ComboBox>(form, "cbxLanguageMode").Visible);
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
            stub.Stop();
            var shown = new System.Collections.Generic.List<string>();
            var started = DateTime.Now;
            using (var form = new FormSetting_TP582S(Printer("TP582S", port)))
            using (CloseMessageBoxes(form, shown))
            {
                form.Show();
                Application.DoEvents();
                Assert.True(form.IsDisposed || !form.Visible);
            }
            Assert.Single(shown);
            Assert.True(DateTime.Now - started < TimeSpan.FromSeconds(10));
        }

        [Fact]
        public void SetKeyFrameIsHeadWordZoneKeyLengthValue()
        {
            byte[] frame = new Command_Key(null).SetValByte(1, Command_Key.PARA_AdThreshold, BitConverter.GetBytes(3000));
            Assert.Equal(new byte[] { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x73, 0x65, 0x74, 0x6B, 0x65, 0x79, 0x0D, 0x0A,
                0x01, 0xE5, 0x00, 0x04, 0xB8, 0x0B, 0x00, 0x00 }, frame);
        }
    }
}
