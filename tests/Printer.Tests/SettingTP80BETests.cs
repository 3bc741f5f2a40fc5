using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.Settings;
using Xunit;

namespace Printer.Tests
{
    // FormSetting_TP80BE against the printer stand-in; the form's message boxes are closed by a timer.
    public class SettingTP80BETests : IDisposable
    {
        private readonly PrinterStub.PrinterStub stub = new PrinterStub.PrinterStub { Log = TextWriter.Null };
        private readonly int port;

        public SettingTP80BETests()
        {
            GlobalLangVar.MY_CurCulture = "en-US";
            GlobalLangVar.InitLanguage();
            port = stub.Start(0);
        }

        public void Dispose()
        {
            stub.Stop();
        }

        private FormSetting_TP80BE Open(string model)
        {
            var form = new FormSetting_TP80BE(BasePrinter.CreatePrinter(model, "TCP/IP", "127.0.0.1," + port));
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static T Ctl<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks the button and returns the texts of the message boxes it shows (closing them).</summary>
        private static string Click(Form form, string button)
        {
            string shown = "";
            Control tab = Ctl<Button>(form, button);
            while (!(tab is TabPage) && tab != form) tab = tab.Parent;
            if (tab is TabPage) ((TabControl)tab.Parent).SelectedTab = (TabPage)tab;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Modal).ToList())
                {
                    var text = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    shown += (text == null ? box.Text : (string)text.GetValue(box)) + "|";
                    box.Close();
                }
            };
            timer.Start();
            Ctl<Button>(form, button).PerformClick();
            timer.Stop();
            return shown;
        }

        private int Key(ushort key)
        {
            byte[] v = stub.GetKey(1, key, 4);
            return BitConverter.ToInt32(v, 0);
        }

        [Fact]
        public void SetWritesEachTabAndGetReadsItBack()
        {
            stub.SetKey(1, Command_Key.PARA_print_density, new byte[] { 3 });
            stub.SetKey(1, Command_Key.PARA_print_width, BitConverter.GetBytes((short)576));
            stub.SetKey(1, Command_Key.PARA_AdThreshold, BitConverter.GetBytes(1500));
            using (var form = Open("TP80BE"))
            {
                Assert.Equal("3", Ctl<ComboBox>(form, "comboBox1").Text);
                Assert.Equal("80mm(576dot)", Ctl<ComboBox>(form, "cmbPaperWidth").Text);
                Assert.Equal("1500", Ctl<TextBox>(form, "txtAdThreshold").Text);
                Assert.True(Ctl<Button>(form, "btnSet").Enabled);

                Ctl<ComboBox>(form, "cmbBaudRate").Text = "115200";
                Ctl<TextBox>(form, "txtAdThreshold").Text = "2000";
                Ctl<ComboBox>(form, "comboBox1").Text = "4";
                Ctl<ComboBox>(form, "comboBox4").SelectedIndex = 0;
                Ctl<ComboBox>(form, "cmbCodepage").Text = "PC850 [Multilingual]";
                Ctl<CheckBox>(form, "checkBox1").Checked = true;
                Ctl<TextBox>(form, "txtBuzzerOutBuzzerBeepTimes").Text = "7";
                string shown = Click(form, "btnSet");
                string tip = Ctl<StatusStrip>(form, "statusStripA").Items[0].Text;
                Assert.NotEqual("", tip);
                Assert.Equal(tip + " |", shown);
            }
            Assert.Equal(115200, Key(Command_Key.PARA_uart_baudrate));
            Assert.Equal(2000, Key(Command_Key.PARA_AdThreshold));
            Assert.Equal(4, Key(Command_Key.PARA_print_density));
            Assert.Equal(2, Key(Command_Key.PARA_character_code_page));
            Assert.Equal(1, Key(Command_Key.PARA_cut_enable));
            Assert.Equal(7, stub.GetKey(1, Command_Key.PARA_BuzzerOutBuzzerState, 2)[1]);
            Assert.Equal("1", stub.GetVal("decode"));

            using (var form = Open("TP80BE"))
            {
                Assert.Equal("115200", Ctl<ComboBox>(form, "cmbBaudRate").Text);
                Assert.Equal("2000", Ctl<TextBox>(form, "txtAdThreshold").Text);
                Assert.Equal("4", Ctl<ComboBox>(form, "comboBox1").Text);
                Assert.Equal(0, Ctl<ComboBox>(form, "comboBox4").SelectedIndex);
                Assert.Equal("PC850 [Multilingual]", Ctl<ComboBox>(form, "cmbCodepage").Text);
                Assert.True(Ctl<CheckBox>(form, "checkBox1").Checked);
                Assert.Equal("7", Ctl<TextBox>(form, "txtBuzzerOutBuzzerBeepTimes").Text);

                // a letter typed into a buzzer field is refused, a digit goes through
                var onKeyPress = typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                var letter = new KeyPressEventArgs('a');
                var digit = new KeyPressEventArgs('5');
                onKeyPress.Invoke(Ctl<TextBox>(form, "txtBuzzerInBuzzerBeepTimes"), new object[] { letter });
                onKeyPress.Invoke(Ctl<TextBox>(form, "txtBuzzerInBuzzerBeepTimes"), new object[] { digit });
                Assert.True(letter.Handled);
                Assert.False(digit.Handled);
            }
        }

        [Fact]
        public void SettingsOnTheMainWindowOpensThisFormForTheConnection()
        {
            string saved = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrinterConnectSettings.xml");
            File.Delete(saved);
            var table = BRITETO.Printer.PrinterConfigure.PrinterConnectSettings.ReadXML("PrinterConnectSettings");
            BRITETO.Printer.PrinterConfigure.PrinterConnectSettings.AddNewRow(table, "TP80BE", "TCP/IP", "127.0.0.1," + port, "", "", "");
            BRITETO.Printer.PrinterConfigure.PrinterConnectSettings.WriteXML(table, "PrinterConnectSettings");
            stub.SetKey(1, Command_Key.PARA_print_density, new byte[] { 2 });
            string density = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.OfType<FormSetting_TP80BE>().ToList())
                {
                    density = Ctl<ComboBox>(f, "comboBox1").Text;
                    f.Close();
                }
            };
            using (var main = new FormMain())
            {
                main.Show();
                timer.Start();
                Ctl<Button>(main, "btnSettings").PerformClick();
                timer.Stop();
            }
            File.Delete(saved);
            Assert.Equal("2", density);
        }

        [Theory]
        [InlineData("POS80K")]
        [InlineData("TP80BL")]
        [InlineData("TP806L")]
        public void AdThresholdIsWrittenAndReadFromItsTab(string model)
        {
            using (var form = Open(model))
            {
                Ctl<TextBox>(form, "txtAdThreshold").Text = "2500";
                Click(form, "btnSetAdA");
                Ctl<TextBox>(form, "txtAdThreshold").Text = "";
                Click(form, "btnGetAdA");
                Assert.Equal("2500", Ctl<TextBox>(form, "txtAdThreshold").Text);
            }
        }

        [Fact]
        public void AdThresholdOutside300To3700IsRefused()
        {
            stub.SetKey(1, Command_Key.PARA_AdThreshold, BitConverter.GetBytes(1200));
            using (var form = Open("POS80K"))
            {
                Assert.Equal("1200", Ctl<TextBox>(form, "txtAdThreshold").Text);
                // the refusal's text comes from the language library alone: without it no box is shown
                Ctl<TextBox>(form, "txtAdThreshold").Text = "3701";
                Assert.Equal("", Click(form, "btnSetAdA"));
                Assert.Equal(1200, Key(Command_Key.PARA_AdThreshold));
                Ctl<TextBox>(form, "txtAdThreshold").Text = "3700";
                Assert.NotEqual("", Click(form, "btnSetAdA"));
                Assert.Equal(3700, Key(Command_Key.PARA_AdThreshold));
            }
        }
    }
}
