using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.PrinterSetting;
using Xunit;

namespace Printer.Tests
{
    public class A300ArabicTests
    {
        private static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static string Res(string name)
        {
            // ResourceMine is internal to the program
            return (string)typeof(BasePrinter).Assembly.GetType("BRITETO.Printer.PrinterConfigure.ResourceMine")
                .GetProperty(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
        }

        /// <summary>Clicks the button; returns the text of the message box it shows, which is closed.</summary>
        private static string ClickAndCloseMessage(Button button)
        {
            string text = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                {
                    FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (fi == null) continue;
                    text = (string)fi.GetValue(f);
                    timer.Stop();
                    f.Close();
                }
            };
            timer.Start();
            button.PerformClick();
            timer.Stop();
            return text;
        }

        private static FormSetting_A300 OpenA300(BasePrinter printer)
        {
            var form = new FormSetting_A300();
            form.SetPrinter(printer);
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void A300SettingsWrittenAreKeptAndShownAgain()
        {
            var stub = new PrinterStub.PrinterStub { Log = System.IO.TextWriter.Null };
            int port = stub.Start(0);
            try
            {
                BasePrinter printer = BasePrinter.CreatePrinter("HM-A300", "TCP/IP", "127.0.0.1," + port);
                using (var form = OpenA300(printer))
                {
                    Assert.Equal("A300-BT", Get<TextBox>(form, "txtBluetoothName").Text.TrimEnd('\0'));
                    Get<TextBox>(form, "txtBluetoothName").Text = "Shop-1";
                    Get<TextBox>(form, "txtPassword").Text = "4321";
                    Get<ComboBox>(form, "cmbPrintDensity").SelectedIndex = 2;
                    Assert.Equal(Res("SettingsSuccess"), ClickAndCloseMessage(Get<Button>(form, "btnWrite")));
                }
                byte[] block = stub.A300Block;
                Assert.Equal("Shop-1\0", Encoding.ASCII.GetString(block, 10, 7));
                Assert.Equal("4321", Encoding.ASCII.GetString(block, 28, 4));
                Assert.Equal(2, block[42]);
                using (var form = OpenA300(printer))
                {
                    Assert.Equal("Shop-1", Get<TextBox>(form, "txtBluetoothName").Text.TrimEnd('\0'));
                    Assert.Equal("4321", Get<TextBox>(form, "txtPassword").Text);
                    Assert.Equal(2, Get<ComboBox>(form, "cmbPrintDensity").SelectedIndex);
                }
            }
            finally
            {
                stub.Stop();
            }
        }

        [Fact]
        public void A300ThreeDigitPinIsRefused()
        {
            var stub = new PrinterStub.PrinterStub { Log = System.IO.TextWriter.Null };
            int port = stub.Start(0);
            try
            {
                using (var form = OpenA300(BasePrinter.CreatePrinter("HM-A300", "TCP/IP", "127.0.0.1," + port)))
                {
                    Get<TextBox>(form, "txtPassword").Text = "123";
                    Assert.Equal(Res("BTPWD4Len"), ClickAndCloseMessage(Get<Button>(form, "btnWrite")));
                }
                Assert.Equal("0000", Encoding.ASCII.GetString(stub.A300Block, 28, 4));
            }
            finally
            {
                stub.Stop();
            }
        }

        [Theory]
        [InlineData("TP808-H", true)]   // getval, one-byte answer
        [InlineData("PM381", false)]    // GS ( E
        [InlineData("TP805", false)]    // PrinterGDS.GetVal
        public void ArabicModeIsReadAndWritten(string model, bool byteAnswer)
        {
            var stub = new PrinterStub.PrinterStub { ArabicModeAsByte = byteAnswer, Log = System.IO.TextWriter.Null };
            stub.Vals["arabic_mode"] = "2";
            int port = stub.Start(0);
            try
            {
                using (var form = new FormSetArabic(BasePrinter.CreatePrinter(model, "TCP/IP", "127.0.0.1," + port)))
                {
                    form.Show();
                    Application.DoEvents();
                    Assert.True(Get<RadioButton>(form, "radioButton1").Checked);
                    Get<RadioButton>(form, "radioButton2").Checked = true;
                    Assert.Equal(Res("SavingSettingOK"), ClickAndCloseMessage(Get<Button>(form, "btnWrite")));
                }
                Assert.Equal("3", stub.GetVal("arabic_mode"));
            }
            finally
            {
                stub.Stop();
            }
        }
    }
}
