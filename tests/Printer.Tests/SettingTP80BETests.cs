/*
 * Drives FormSetting_TP80BE for several models against a TCP PrinterStub. The tests check that
 * values stored in the stub appear on the form's tabs, that Set and the per-tab AD buttons write
 * keys the stub then holds, and that out-of-range values and an unreachable printer are handled.
 * The constructor loads English texts and starts the stub on a free port, and Dispose stops it.
 * Open builds and shows a form for a model on that port. Click selects the tab holding a button,
 * clicks it, and collects the text of each modal box a timer closes meanwhile. Key reads a zone 1
 * key from the stub as a 4-byte integer, and writes are awaited with Ui.WaitFor once the form has
 * closed.
 */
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
            // The language fields are static, so they are reset to English here in case another
            // test left a different culture loaded.
            GlobalLangVar.MY_CurCulture = "en-US";
            GlobalLangVar.InitLanguage();
            // Start(0) returns the port actually bound, and every printer in these tests connects
            // to it.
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
            // DoEvents lets the form finish its loading work, including the first read from the
            // stub, before the caller inspects its controls.
            Application.DoEvents();
            return form;
        }

        /// <summary>Clicks the button and returns the texts of the message boxes it shows (closing them).</summary>
        private static string Click(Form form, string button)
        {
            string shown = "";
            // Walking up the parents finds the TabPage holding the button, and that tab is
            // selected first, as a user would; for a button not on a tab, the walk stops at the
            // form.
            Control tab = Ui.Find<Button>(form, button);
            while (!(tab is TabPage) && tab != form) tab = tab.Parent;
            if (tab is TabPage) ((TabControl)tab.Parent).SelectedTab = (TabPage)tab;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Only modal forms other than the form under test are counted; each adds its
                // message text, or its title if it has none, plus "|", so two boxes give "a|b|"
                // and none gives "".
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Modal).ToList())
                {
                    shown += (Ui.MessageBoxText(box) ?? box.Text) + "|";
                    box.Close();
                }
            };
            timer.Start();
            Ui.Find<Button>(form, button).PerformClick();
            // Boxes opened after the click has returned are not collected.
            timer.Stop();
            return shown;
        }

        private int Key(ushort key)
        {
            // The first 4 bytes of the zone 1 key become a little-endian Int32; for example, 00 C2
            // 01 00 gives 115200.
            byte[] v = stub.GetKey(1, key, 4);
            return BitConverter.ToInt32(v, 0);
        }

        [Fact]
        public void SetWritesEachTabAndGetReadsItBack()
        {
            // Stored before opening: density 3, width 576 dots and AD threshold 1500, which the
            // form must show on load.
            stub.SetKey(1, Command_Key.PARA_print_density, new byte[] { 3 });
            stub.SetKey(1, Command_Key.PARA_print_width, BitConverter.GetBytes((short)576));
            stub.SetKey(1, Command_Key.PARA_AdThreshold, BitConverter.GetBytes(1500));
            using (var form = Open("TP80BE"))
            {
                Assert.Equal("3", Ui.Find<ComboBox>(form, "comboBox1").Text);
                Assert.Equal("80mm(576dot)", Ui.Find<ComboBox>(form, "cmbPaperWidth").Text);
                Assert.Equal("1500", Ui.Find<TextBox>(form, "txtAdThreshold").Text);
                Assert.True(Ui.Find<Button>(form, "btnSet").Enabled);

                // Values on several tabs change at once, so a single Set must write all of them.
                Ui.Find<ComboBox>(form, "cmbBaudRate").Text = "115200";
                Ui.Find<TextBox>(form, "txtAdThreshold").Text = "2000";
                Ui.Find<ComboBox>(form, "comboBox1").Text = "4";
                Ui.Find<ComboBox>(form, "comboBox4").SelectedIndex = 0;
                Ui.Find<ComboBox>(form, "cmbCodepage").Text = "PC850 [Multilingual]";
                Ui.Find<CheckBox>(form, "checkBox1").Checked = true;
                Ui.Find<TextBox>(form, "txtBuzzerOutBuzzerBeepTimes").Text = "7";
                string shown = Click(form, "btnSet");
                string tip = Ui.Find<StatusStrip>(form, "statusStripA").Items[0].Text;
                Assert.NotEqual("", tip);
                // Set shows exactly one box, whose text is the status strip's first item followed
                // by a space.
                Assert.Equal(tip + " |", shown);
            }
            // Waiting for the stub's "decode" value to become "1" gives the writes time to arrive
            // before the keys are read.
            Ui.WaitFor(() => stub.GetVal("decode") == "1");
            Assert.Equal(115200, Key(Command_Key.PARA_uart_baudrate));
            Assert.Equal(2000, Key(Command_Key.PARA_AdThreshold));
            Assert.Equal(4, Key(Command_Key.PARA_print_density));
            // "PC850 [Multilingual]" is stored as code page 2.
            Assert.Equal(2, Key(Command_Key.PARA_character_code_page));
            Assert.Equal(1, Key(Command_Key.PARA_cut_enable));
            // The beep count is the second byte of the 2-byte buzzer-out state key, 7 here.
            Assert.Equal(7, stub.GetKey(1, Command_Key.PARA_BuzzerOutBuzzerState, 2)[1]);
            Assert.Equal("1", stub.GetVal("decode"));

            // A fresh form must read back everything the first form wrote.
            using (var form = Open("TP80BE"))
            {
                Assert.Equal("115200", Ui.Find<ComboBox>(form, "cmbBaudRate").Text);
                Assert.Equal("2000", Ui.Find<TextBox>(form, "txtAdThreshold").Text);
                Assert.Equal("4", Ui.Find<ComboBox>(form, "comboBox1").Text);
                Assert.Equal(0, Ui.Find<ComboBox>(form, "comboBox4").SelectedIndex);
                Assert.Equal("PC850 [Multilingual]", Ui.Find<ComboBox>(form, "cmbCodepage").Text);
                Assert.True(Ui.Find<CheckBox>(form, "checkBox1").Checked);
                Assert.Equal("7", Ui.Find<TextBox>(form, "txtBuzzerOutBuzzerBeepTimes").Text);

                // a letter typed into a buzzer field is refused, a digit goes through
                var onKeyPress = typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                var letter = new KeyPressEventArgs('a');
                var digit = new KeyPressEventArgs('5');
                onKeyPress.Invoke(Ui.Find<TextBox>(form, "txtBuzzerInBuzzerBeepTimes"), new object[] { letter });
                onKeyPress.Invoke(Ui.Find<TextBox>(form, "txtBuzzerInBuzzerBeepTimes"), new object[] { digit });
                // Handled set to true means the box drops the letter, while the digit is let
                // through.
                Assert.True(letter.Handled);
                Assert.False(digit.Handled);
            }
        }

        [Fact]
        public void SettingsOnTheMainWindowOpensThisFormForTheConnection()
        {
            // The saved connection makes FormMain's Settings button open this form for a TP80BE on
            // the stub's port.
            Ui.SaveOneConnection("TP80BE", port);
            stub.SetKey(1, Command_Key.PARA_print_density, new byte[] { 2 });
            string density = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.OfType<FormSetting_TP80BE>().ToList())
                {
                    density = Ui.Find<ComboBox>(f, "comboBox1").Text;
                    f.Close();
                }
            };
            using (var main = new FormMain())
            {
                main.Show();
                timer.Start();
                // The timer runs during the click, so the form opened inside it is read and closed
                // before the click returns.
                Ui.Find<Button>(main, "btnSettings").PerformClick();
                timer.Stop();
            }
            File.Delete(Ui.SavedFile);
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
                Ui.Find<TextBox>(form, "txtAdThreshold").Text = "2500";
                Click(form, "btnSetAdA");
                Ui.Find<TextBox>(form, "txtAdThreshold").Text = "";
                Click(form, "btnGetAdA");
                Assert.Equal("2500", Ui.Find<TextBox>(form, "txtAdThreshold").Text);
            }
        }

        [Fact]
        public void SetOnATp80blWritesTheAdThresholdToItsOwnKey()
        {
            using (var form = Open("TP80BL"))
            {
                Ui.Find<TextBox>(form, "txtAdThreshold").Text = "2500";
                Click(form, "btnSet");
            }
            // For a TP80BL, Set stores the threshold under key 0xE2, and the test waits until it
            // appears there.
            Ui.WaitFor(() => Key(0xE2) == 2500);
            Assert.Equal(2500, Key(0xE2));
        }

        [Fact]
        public void GetAgainOnATp80kReadsTheSecondCodePageKey()
        {
            stub.SetKey(1, Command_Key.PARA_cut_enable, new byte[] { 1 });
            stub.SetKey(1, Command_Key.PARA_character_code_page_2, new byte[] { 2 });
            // A TP80K shows the second code-page key: value 2 appears as "PC850 [Multilingual]"
            // both on load and after Get.
            using (var form = Open("TP80K"))
            {
                Assert.Equal("PC850 [Multilingual]", Ui.Find<ComboBox>(form, "cmbCodepage").Text);
                Click(form, "btnGet");
                Assert.Equal("PC850 [Multilingual]", Ui.Find<ComboBox>(form, "cmbCodepage").Text);
            }
        }

        [Fact]
        public void SetAClosesThePortItOpenedAndSetAOrGetAShowAPrinterThatCannotBeReached()
        {
            BasePrinter printer = BasePrinter.CreatePrinter("POS80K", "TCP/IP", "127.0.0.1," + port);
            // This printer object is kept so that IsPortOpen can be checked after the click.
            using (var form = new FormSetting_TP80BE(printer))
            {
                form.Show();
                Application.DoEvents();
                Ui.Find<TextBox>(form, "txtAdThreshold").Text = "2500";
                Assert.NotEqual("", Click(form, "btnSetAdA"));
                // The AD set shows a box and leaves the port closed once it is done.
                Assert.False(printer.IsPortOpen);
                Ui.WaitFor(() => Key(Command_Key.PARA_AdThreshold) == 2500);
                Assert.Equal(2500, Key(Command_Key.PARA_AdThreshold));

                stub.Stop();
                // With the stub stopped, both AD buttons must still show some box text.
                Assert.NotEqual("", Click(form, "btnSetAdA"));
                Assert.NotEqual("", Click(form, "btnGetAdA"));
            }
        }

        [Fact]
        public void SetAfterTheAdTabsGetStoresEverySetting()
        {
            var log = new StringWriter();
            stub.Log = log;
            stub.SetKey(1, Command_Key.PARA_print_density, new byte[] { 3 });
            using (var form = Open("TP806L"))
            {
                // Getting the AD tab first and then running Set must still write every setting;
                // the log names each key as "setkey zone 1 key 0x" plus four hex digits, for
                // example 0x00E2.
                Click(form, "btnGetAdA");
                Ui.Find<ComboBox>(form, "comboBox1").Text = "1";
                Ui.Find<ComboBox>(form, "comboBox7").SelectedIndex = 1;
                Ui.Find<ComboBox>(form, "comboBox11").SelectedIndex = 1;
                Click(form, "btnSet");
            }
            // The Vietnamese key is awaited before the log and the reopened form are checked.
            Ui.WaitFor(() => Key(Command_Key.PARA_vietnamese) == 1);
            foreach (ushort key in new[] { Command_Key.PARA_print_density, Command_Key.PARA_auto_line_feed, Command_Key.PARA_vietnamese })
                Assert.Contains("setkey zone 1 key 0x" + key.ToString("X4"), log.ToString());
            using (var form = Open("TP806L"))
            {
                Assert.Equal("1", Ui.Find<ComboBox>(form, "comboBox1").Text);
                Assert.Equal(1, Ui.Find<ComboBox>(form, "comboBox7").SelectedIndex);
                Assert.Equal(1, Ui.Find<ComboBox>(form, "comboBox11").SelectedIndex);
            }
        }

        [Fact]
        public void AdThresholdOutside300To3700IsRefused()
        {
            stub.SetKey(1, Command_Key.PARA_AdThreshold, BitConverter.GetBytes(1200));
            using (var form = Open("POS80K"))
            {
                // 1200 shows on load; 3701 is one above 3700 and leaves the key at 1200.
                Assert.Equal("1200", Ui.Find<TextBox>(form, "txtAdThreshold").Text);
                // the refusal's text comes from the language library alone: without it no box is shown
                Ui.Find<TextBox>(form, "txtAdThreshold").Text = "3701";
                Assert.Equal("", Click(form, "btnSetAdA"));
                Assert.Equal(1200, Key(Command_Key.PARA_AdThreshold));
                // 3700 itself is accepted: a box appears and the stub stores the value.
                Ui.Find<TextBox>(form, "txtAdThreshold").Text = "3700";
                Assert.NotEqual("", Click(form, "btnSetAdA"));
                Ui.WaitFor(() => Key(Command_Key.PARA_AdThreshold) == 3700);
                Assert.Equal(3700, Key(Command_Key.PARA_AdThreshold));
            }
        }
    }
}
