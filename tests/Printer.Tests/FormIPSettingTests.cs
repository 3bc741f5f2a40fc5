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
    public class FormIPSettingTests : IDisposable
    {
        private readonly PrinterStub.PrinterStub stub = new PrinterStub.PrinterStub();
        private readonly FormIPSetting form;

        public FormIPSettingTests()
        {
            // Before anything is sent: searches and settings go to the stand-in's loopback address.
            GlobalUtilityVar.IPSettingUdpAddress = "127.0.0.2";
            stub.StartUdp(IPAddress.Parse(GlobalUtilityVar.IPSettingUdpAddress));
            form = new FormIPSetting(new Standard());
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            stub.StopUdp();
        }

        private T Ctl<T>(string name) where T : Control
        {
            return (T)form.Controls[name];
        }

        private DataGridView Search()
        {
            DataGridView grid = Ctl<DataGridView>("dataGridIP");
            Ctl<Button>("btnSearch").PerformClick();
            for (int i = 0; i < 100 && grid.Rows.Cast<DataGridViewRow>().All(r => r.IsNewRow); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return grid;
        }

        /// <summary>Clicks "Set"; returns the text of the message box it ends with (Mono's, closed at once).</summary>
        private string Set()
        {
            string shown = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Mono's message box, and only one this thread shows
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text == null || f.InvokeRequired) continue;
                    shown = (string)text.GetValue(f);
                    f.Close();
                }
            };
            timer.Start();
            Ctl<Button>("btnSetting").PerformClick();
            timer.Dispose();
            return shown;
        }

        [Fact]
        public void SearchFindsTheStandInAndSetChangesItsAddress()
        {
            DataGridView grid = Search();
            Assert.Equal(stub.Sn, grid.Rows[0].Cells[0].Value);
            Assert.Equal(stub.Mac, grid.Rows[0].Cells[1].Value);
            Assert.Equal("127.0.0.2", Ctl<TextBox>("tbxIP").Text);
            Assert.Equal("255.0.0.0", Ctl<TextBox>("tbxMask").Text);
            Assert.Equal("127.0.0.1", Ctl<TextBox>("tbxGateway").Text);

            Ctl<TextBox>("tbxIP").Text = "127.0.0.3";
            Ctl<TextBox>("tbxMask").Text = "255.255.255.0";
            Ctl<TextBox>("tbxGateway").Text = "127.0.0.4";
            Assert.Equal(GlobalLangVar.SLang_All_00210099_55, Set());

            Search();
            Assert.Equal("127.0.0.3", Ctl<TextBox>("tbxIP").Text);
            Assert.Equal("255.255.255.0", Ctl<TextBox>("tbxMask").Text);
            Assert.Equal("127.0.0.4", Ctl<TextBox>("tbxGateway").Text);
        }

        [Fact]
        public void DhcpOnIsKept()
        {
            Search();
            Ctl<CheckBox>("cbxDHCP").Checked = true;
            Set();
            Ctl<CheckBox>("cbxDHCP").Checked = false;
            Search();
            Assert.True(Ctl<CheckBox>("cbxDHCP").Checked);
        }

        [Fact]
        public void IpOfThreePartsIsRefusedAndNothingSent()
        {
            StringWriter log = new StringWriter();
            stub.Log = log;
            Assert.Single(Search().Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow));
            Ctl<TextBox>("tbxIP").Text = "127.0.3";
            // the IP check's message: the language's "enter the correct " + the IP label
            Assert.EndsWith(Ctl<Label>("label1").Text, Set());
            Thread.Sleep(200);
            Assert.DoesNotContain("cfg", log.ToString());
        }
    }
}
