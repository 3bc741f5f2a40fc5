/*
 * Drives FormPrinterConfigure on a DataTable from PrinterConnectSettings.ReadXML and checks what
 * ends up in the table's rows and in FormMain's list. Fields are filled through Ui.Find and OK is
 * pressed with PerformClick. A dialog opened by a click is answered by WhenDialogOpens, whose
 * timer runs once inside that dialog's modal loop. The row counts asserted show that reading
 * "no-such-file" gives a table with no rows.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.Common;
using BRITETO.Printer.PrinterConfigure;
using Xunit;

namespace Printer.Tests
{
    public class ConnectionTests
    {
        static FormPrinterConfigure Open(DataTable table, string id)
        {
            // The table is passed by ref; the tests read rows added on OK from their own variable
            // after the form has closed.
            var form = new FormPrinterConfigure(true, ref table, id);
            form.Show();
            // DoEvents runs the messages queued by Show before the test sets any control.
            Application.DoEvents();
            return form;
        }

        // Runs once, in the modal loop of the next dialog, on the newest open form.
        static Timer WhenDialogOpens(Action<Form> act)
        {
            var timer = new Timer { Interval = 100 };
            // The timer stops itself before act, so a tick during act's own modal work cannot run
            // it a second time; Last() is the most recently opened form, the dialog.
            timer.Tick += (s, e) => { timer.Stop(); act(Application.OpenForms.Cast<Form>().Last()); };
            timer.Start();
            // Returned so the caller disposes it once the click that opened the dialog has
            // returned.
            return timer;
        }

        [Fact]
        public void AddedConnectionIsSavedAndListedAtNextStart()
        {
            // The saved-connections file is deleted at the start and at the end, so this test
            // neither reads a file from another test nor leaves one behind.
            File.Delete(Ui.SavedFile);
            DataTable table = PrinterConnectSettings.ReadXML("PrinterConnectSettings");
            using (var form = Open(table, null))
            {
                Ui.Find<ComboBox>(form, "cmbPortKind").SelectedItem = "TCP/IP";
                Ui.Find<TextBox>(form, "txtIPAddress").Text = "127.0.0.1";
                Ui.Find<TextBox>(form, "txtNotes").Text = "front desk";
                Ui.Find<Button>(form, "btnOK").PerformClick();
                Assert.Equal(DialogResult.Yes, form.DialogResult);
            }
            DataRow row = table.Rows.Cast<DataRow>().Single();
            Assert.Equal("TCP/IP", row["PortType"]);
            Assert.Equal("127.0.0.1,9100", row["PortSettings"]);

            // A new FormMain stands for the next start: its first list item must show the saved
            // row's DisplayInfo.
            using (var main = new FormMain())
            {
                ListBox list = Ui.Find<ListBox>(main, "lstPrinters");
                Assert.Equal(row["DisplayInfo"], list.GetItemText(list.Items[0]));
            }
            File.Delete(Ui.SavedFile);
        }

        [Fact]
        public void PartOfADriverNameSelectsThatDriver()
        {
            DataTable table = PrinterConnectSettings.ReadXML("no-such-file");
            using (var form = new FormPrinterConfigure(false, ref table, null))
            {
                form.Show();
                // the list is filtered down to the one driver that contains it
                Ui.Find<ComboBox>(form, "cmbPrinterDrivers").Text = "A300";
                Ui.Find<ComboBox>(form, "cmbPortKind").SelectedItem = "TCP/IP";
                Ui.Find<TextBox>(form, "txtIPAddress").Text = "127.0.0.1";
                Ui.Find<Button>(form, "btnOK").PerformClick();
                Assert.Equal(DialogResult.Yes, form.DialogResult);
            }
            // The typed fragment selects the full driver name that contains it.
            Assert.Equal("HM-A300", table.Rows.Cast<DataRow>().Single()["DriverName"]);
        }

        [Fact]
        public void EditSetsBaudRateThroughSerialForm()
        {
            DataTable table = PrinterConnectSettings.ReadXML("no-such-file");
            // For a serial port, PortSettings is a comma list: the port, BaudRate_ plus the rate,
            // then four further fields; only the rate changes here, from 19200 to 9600.
            DataRow row = PrinterConnectSettings.AddNewRow(table, "HM-A300", "COM",
                "COM1,BaudRate_19200,EightBits,One,None,None", "", "", GlobalConstVar.UsbAutoIsN);
            var form = new FormPrinterConfigure(false, ref table, row["ID"].ToString());
            form.Show();
            // The timer is started before the click because PerformClick blocks in the serial
            // dialog's modal loop until the dialog's own OK closes it.
            using (WhenDialogOpens(dialog =>
            {
                Assert.IsType<FormPortConfigure_Serial>(dialog);
                Ui.Find<ComboBox>(dialog, "cmbBaudRate").SelectedItem = "9600";
                Ui.Find<Button>(dialog, "btnOK").PerformClick();
            }))
            {
                Ui.Find<Button>(form, "btnSerialSettings").PerformClick();
            }
            Ui.Find<Button>(form, "btnOK").PerformClick();
            Assert.Equal("COM1,BaudRate_9600,EightBits,One,None,None", row["PortSettings"]);
            Assert.Contains("BaudRate_9600", row["DisplayInfo"].ToString());
            form.Dispose();
        }

        [Fact]
        public void BaudRateNotInTheListIsKeptOnOK()
        {
            DataTable table = PrinterConnectSettings.ReadXML("no-such-file");
            DataRow row = PrinterConnectSettings.AddNewRow(table, "HM-A300", "COM",
                "COM1,256000,EightBits,One,None,None", "", "", GlobalConstVar.UsbAutoIsN);
            var form = new FormPrinterConfigure(false, ref table, row["ID"].ToString());
            form.Show();
            using (WhenDialogOpens(dialog =>
            {
                Assert.Null(Ui.Find<ComboBox>(dialog, "cmbBaudRate").SelectedItem);
                Ui.Find<Button>(dialog, "btnOK").PerformClick();
            }))
            {
                Ui.Find<Button>(form, "btnSerialSettings").PerformClick();
            }
            Ui.Find<Button>(form, "btnOK").PerformClick();
            Assert.Equal("COM1,256000,EightBits,One,None,None", row["PortSettings"]);
            form.Dispose();
        }

        [Fact]
        public void NotesOf80CharactersAreRefused()
        {
            DataTable table = PrinterConnectSettings.ReadXML("no-such-file");
            var form = new FormPrinterConfigure(false, ref table, null);
            form.Show();
            // Notes of 80 characters must be refused; MessageBoxForm is the type name of the
            // message box form checked below.
            Ui.Find<TextBox>(form, "txtNotes").Text = new string('x', 80);
            string shown = null;
            using (WhenDialogOpens(box => { shown = box.GetType().Name; box.Close(); }))
            {
                Ui.Find<Button>(form, "btnOK").PerformClick();
            }
            Assert.Equal("MessageBoxForm", shown);
            // After the refusal no row was added, and the form is still shown so the notes can be
            // corrected.
            Assert.Equal(0, table.Rows.Count);
            Assert.True(form.Visible);
            form.Dispose();
        }
    }
}
