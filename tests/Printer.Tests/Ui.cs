using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;

namespace Printer.Tests
{
    /// <summary>
    /// What the window tests share: a control by its name, the text of Mono's message box, and the
    /// saved connection file.
    /// </summary>
    static class Ui
    {
        public static readonly string SavedFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrinterConnectSettings.xml");

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>The text of Mono's message box; null for any other form.</summary>
        public static string MessageBoxText(Form form)
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text == null ? null : (string)text.GetValue(form);
        }

        /// <summary>
        /// The stand-in handles what the program sent on a thread of its own, and commands without an
        /// answer leave the program nothing to wait for: wait (at most 5 s) until the stand-in holds it.
        /// </summary>
        public static void WaitFor(Func<bool> handled)
        {
            SpinWait.SpinUntil(handled, 5000);
        }

        /// <summary>The saved connections become one TCP/IP connection to 127.0.0.1:port for the model.</summary>
        public static void SaveOneConnection(string model, int port)
        {
            File.Delete(SavedFile);
            DataTable table = PrinterConnectSettings.ReadXML("PrinterConnectSettings");
            PrinterConnectSettings.AddNewRow(table, model, "TCP/IP", "127.0.0.1," + port, "", "", "");
            PrinterConnectSettings.WriteXML(table, "PrinterConnectSettings");
        }
    }
}
