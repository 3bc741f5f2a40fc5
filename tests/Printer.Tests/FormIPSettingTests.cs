/*
 * Drives FormIPSetting's search and set actions against a PrinterStub that listens on UDP at a
 * loopback address. The tests check the grid rows, the address boxes and the message that each Set
 * ends with. The constructor points GlobalUtilityVar.IPSettingUdpAddress at the stub and starts
 * the stub's UDP side before the form is created, and Dispose closes the form and then stops the
 * stub. Search clicks the search button and pumps messages until a real row appears. Set clicks
 * the set button while a timer reads and closes the resulting message box. Tests that expect a
 * refusal attach a log to the stub and check that no "cfg" entry was written.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.Settings;
using Xunit;

namespace Printer.Tests
{
    /// <summary>
    /// xUnit creates a new instance for every test, so the constructor and Dispose wrap each test
    /// with a fresh stub and form.
    /// </summary>
    public class FormIPSettingTests : IDisposable
    {
        /// <summary>
        /// The stub's Sn and Mac are what a search must list; single tests also change its
        /// SearchAnswers and Log.
        /// </summary>
        private readonly PrinterStub.PrinterStub stub = new PrinterStub.PrinterStub();
        private readonly FormIPSetting form;

        public FormIPSettingTests()
        {
            // Before anything is sent: searches and settings go to the stand-in's loopback address.
            GlobalUtilityVar.IPSettingUdpAddress = "127.0.0.2";
            stub.StartUdp(IPAddress.Parse(GlobalUtilityVar.IPSettingUdpAddress));
            form = new FormIPSetting(new Standard());
            // The form is shown before any click, since Search and Set pump its messages with
            // Application.DoEvents and read its controls.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            stub.StopUdp();
        }

        /// <summary>
        /// Waits at most 100 polls of 20 ms, about two seconds plus event handling, for a row that
        /// is not the new-row placeholder. On timeout it returns the grid anyway, so the caller's
        /// asserts report the failure.
        /// </summary>
        private DataGridView Search()
        {
            DataGridView grid = Ui.Find<DataGridView>(form, "dataGridIP");
            Ui.Find<Button>(form, "btnSearch").PerformClick();
            // All(r => r.IsNewRow) is also true for an empty row collection, so the loop keeps
            // waiting both when the grid is empty and when it holds only the editing row.
            for (int i = 0; i < 100 && grid.Rows.Cast<DataGridViewRow>().All(r => r.IsNewRow); i++)
            {
                // DoEvents processes the form's queued messages between sleeps, so the grid can be
                // updated on this thread while the test waits.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return grid;
        }

        /// <summary>Clicks "Set"; returns the text of the message box it ends with (Mono's, closed at once).</summary>
        private string Set()
        {
            string shown = null;
            // A WinForms timer ticks on this thread even while PerformClick is inside the message
            // box's modal loop, which is how the box is read and closed before the click returns.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Mono's message box, and only one this thread shows
                    string text = Ui.MessageBoxText(f);
                    if (text == null || f.InvokeRequired) continue;
                    // If one click shows several boxes, shown keeps the text of the last one
                    // closed.
                    shown = text;
                    f.Close();
                }
            };
            timer.Start();
            Ui.Find<Button>(form, "btnSetting").PerformClick();
            // Once the click has returned, disposing stops further ticks; if no box appeared, Set
            // returns null.
            timer.Dispose();
            return shown;
        }

        [Fact]
        public void SearchFindsTheStandInAndSetChangesItsAddress()
        {
            DataGridView grid = Search();
            // Row 0 holds the stub's serial number in column 0 and its MAC in column 1, and the
            // boxes hold the stub's starting IP, mask and gateway.
            Assert.Equal(stub.Sn, grid.Rows[0].Cells[0].Value);
            Assert.Equal(stub.Mac, grid.Rows[0].Cells[1].Value);
            Assert.Equal("127.0.0.2", Ui.Find<TextBox>(form, "tbxIP").Text);
            Assert.Equal("255.0.0.0", Ui.Find<TextBox>(form, "tbxMask").Text);
            Assert.Equal("127.0.0.1", Ui.Find<TextBox>(form, "tbxGateway").Text);

            Ui.Find<TextBox>(form, "tbxIP").Text = "127.0.0.3";
            Ui.Find<TextBox>(form, "tbxMask").Text = "255.255.255.0";
            Ui.Find<TextBox>(form, "tbxGateway").Text = "127.0.0.4";
            // A successful Set ends with the SLang_All_00210099_55 text; the second search must
            // then read all three new values back from the stub.
            Assert.Equal(GlobalLangVar.SLang_All_00210099_55, Set());

            Search();
            Assert.Equal("127.0.0.3", Ui.Find<TextBox>(form, "tbxIP").Text);
            Assert.Equal("255.255.255.0", Ui.Find<TextBox>(form, "tbxMask").Text);
            Assert.Equal("127.0.0.4", Ui.Find<TextBox>(form, "tbxGateway").Text);
        }

        [Fact]
        public void DhcpOnIsKept()
        {
            Search();
            // DHCP is sent as on and then only unchecked on screen, so the search must restore the
            // check from what the stub stored.
            Ui.Find<CheckBox>(form, "cbxDHCP").Checked = true;
            Set();
            Ui.Find<CheckBox>(form, "cbxDHCP").Checked = false;
            Search();
            Assert.True(Ui.Find<CheckBox>(form, "cbxDHCP").Checked);
        }

        [Fact]
        public void SearchAgainAndAPrinterAnsweringTwiceAreListedOnceAndSet()
        {
            // The stub answers twice per search and the search runs twice, yet the grid must end
            // with one row for its serial number.
            stub.SearchAnswers = 2;
            Search();
            DataGridView grid = Search();
            // The extra 200 ms and DoEvents give late duplicate answers time to reach the grid
            // before the single-row check.
            Thread.Sleep(200);
            Application.DoEvents();
            Assert.Equal(stub.Sn, Assert.Single(grid.Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow).Cells[0].Value);
            Assert.Equal(GlobalLangVar.SLang_All_00210099_55, Set());
        }

        [Theory]
        [InlineData("tbxIP", "127.0.0.300", "label1")]
        [InlineData("tbxMask", "255.x.0.0", "label2")]
        [InlineData("tbxPort", "70000", "label4")]
        [InlineData("tbxPort", "port", "label4")]
        public void WrongNumberIsRefusedAndNothingSent(string box, string text, string label)
        {
            // The cases are an octet over 255, a mask containing a letter, a port over 65535 and a
            // port that is not a number; each refusal's text must end with that field's label
            // text.
            StringWriter log = new StringWriter();
            stub.Log = log;
            Search();
            Ui.Find<TextBox>(form, box).Text = text;
            Assert.EndsWith(Ui.Find<Label>(form, label).Text, Set());
            // 200 ms gives any packet that was sent time to reach the log before the check that no
            // "cfg" entry exists.
            Thread.Sleep(200);
            Assert.DoesNotContain("cfg", log.ToString());
        }

        [Fact]
        public void IpOfThreePartsIsRefusedAndNothingSent()
        {
            StringWriter log = new StringWriter();
            stub.Log = log;
            // Exactly one real row confirms that the search found the stub before the three-part
            // IP "127.0.3" is tried.
            Assert.Single(Search().Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow));
            Ui.Find<TextBox>(form, "tbxIP").Text = "127.0.3";
            // the IP check's message: the language's "enter the correct " + the IP label
            Assert.EndsWith(Ui.Find<Label>(form, "label1").Text, Set());
            Thread.Sleep(200);
            Assert.DoesNotContain("cfg", log.ToString());
        }
    }
}
