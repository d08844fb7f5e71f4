/*
 * Checks the main window's title and that pressing each of three named buttons yields a form of
 * the expected dialog type.
 */
using System.Windows.Forms;
using Xunit;

namespace zenneRa.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowButtonsOpenTheirDialogs()
        {
            using (var main = Ui.MainWindow())
            {
                Assert.Equal("zenneRa", main.Text);
                foreach (var (button, dialog) in new[] { ("btnOnlineInstallation", typeof(frmLogin)), ("btnDatenbankOptionen", typeof(frmOptionsPervasive)), ("btnScanner", typeof(frmOptions_Scanner)) })
                {
                    // Stays null unless the callback below runs, so Assert.IsType fails if no form
                    // was handed over.
                    Form opened = null;
                    Ui.Run(() => main.Press(button), f => { opened = f; f.Close(); });
                    Assert.IsType(dialog, opened);
                }
            }
        }
    }
}
