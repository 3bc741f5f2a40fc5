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

        /// <summary>
        /// Clicks the button on main. At each tick (also inside modal loops) Mono's message boxes are
        /// closed, their texts kept, and any other form but main is handed to step, closed once step
        /// returns true. Returns the texts.
        /// </summary>
        private static List<string> Click(Form main, string button, Func<Form, List<string>, bool> step)
        {
            var shown = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        shown.Add((string)text.GetValue(f));
                        f.Close();
                    }
                    else if (f != main && step(f, shown))
                    {
                        f.Close();
                    }
                }
            };
            timer.Start();
            Get<Button>(main, button).PerformClick();
            timer.Dispose();
            return shown;
        }

        private static FormMain MainWithConnection(string model, int port)
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrinterConnectSettings.xml"));
            DataTable table = PrinterConnectSettings.ReadXML("PrinterConnectSettings");
            PrinterConnectSettings.AddNewRow(table, model, "TCP/IP", "127.0.0.1," + port, "", "", "");
            PrinterConnectSettings.WriteXML(table, "PrinterConnectSettings");
            var main = new FormMain();
            main.Show();
            return main;
        }

        [Fact]
        public void A300SettingsWrittenAreKeptAndShownAgain()
        {
            var stub = new PrinterStub.PrinterStub { Log = TextWriter.Null };
            int port = stub.Start(0);
            try
            {
                using (var main = MainWithConnection("HM-A300", port))
                {
                    string read = null;
                    var shown = Click(main, "btnSettings", (f, texts) =>
                    {
                        if (read != null) return texts.Count > 0;
                        read = Get<TextBox>(f, "txtBluetoothName").Text.TrimEnd('\0');
                        Get<TextBox>(f, "txtBluetoothName").Text = "Shop-1";
                        Get<TextBox>(f, "txtPassword").Text = "4321";
                        Get<ComboBox>(f, "cmbPrintDensity").SelectedIndex = 2;
                        f.BeginInvoke((Action)(() => Get<Button>(f, "btnWrite").PerformClick()));
                        return false;
                    });
                    Assert.Equal("A300-BT", read);
                    Assert.Equal(new[] { Res("SettingsSuccess") }, shown);
                    byte[] block = stub.A300Block;
                    Assert.Equal("Shop-1\0", Encoding.ASCII.GetString(block, 10, 7));
                    Assert.Equal("4321", Encoding.ASCII.GetString(block, 28, 4));
                    Assert.Equal(2, block[42]);

                    Click(main, "btnSettings", (f, texts) =>
                    {
                        read = Get<TextBox>(f, "txtBluetoothName").Text.TrimEnd('\0') + "|" + Get<TextBox>(f, "txtPassword").Text
                            + "|" + Get<ComboBox>(f, "cmbPrintDensity").SelectedIndex;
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
                    Get<TextBox>(form, "txtPassword").Text = "123";
                    Assert.Equal(new[] { Res("BTPWD4Len") }, Click(form, "btnWrite", (f, texts) => false));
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
            var stub = new PrinterStub.PrinterStub { ArabicModeAsByte = byteAnswer, Log = TextWriter.Null };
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
                        read = Get<RadioButton>(f, "radioButton1").Checked;
                        Get<RadioButton>(f, "radioButton2").Checked = true;
                        f.BeginInvoke((Action)(() => Get<Button>(f, "btnWrite").PerformClick()));
                        return false;
                    });
                    Assert.True(read);
                    Assert.Equal(new[] { Res("SavingSettingOK") }, shown);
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
