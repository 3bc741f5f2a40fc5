/*
 * Checks that FormMain can be created, shown, pumped once with DoEvents and closed, and that it is
 * visible after Show.
 */
using System.Windows.Forms;
using BRITETO.Printer;
using Xunit;

namespace Printer.Tests
{
    public class FormMainTests
    {
        [Fact]
        public void MainWindowOpens()
        {
            using (var form = new FormMain())
            {
                form.Show();
                Application.DoEvents();
                Assert.True(form.Visible);
                form.Close();
            }
        }
    }
}
