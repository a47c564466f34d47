/*
 * Checks how MODE in Config.ini shapes the main window without connecting. MODE 0 gives the full
 * title, eight menu buttons and the communication page first; MODE 1 gives the field title and
 * seven buttons, none of them Calibration.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

using WTM_Works;

namespace WTMWorks.Tests
{
    public class MainFrameTests
    {
        [Fact]
        public void FullVersionStartsOnTheCommunicationPageWithEightMenuButtons()
        {
            using (App app = new App(connect: false))
            {
                Assert.EndsWith("Full Version", app.Main.Text);
                // Only MenuButton controls directly inside pnlMenu are counted.
                Assert.Equal(8, App.Find<Panel>(app.Main, "pnlMenu").Controls.OfType<MenuButton>().Count());
                Assert.IsType<frmCommunication>(app.Page);
            }
        }

        [Fact]
        public void FieldVersionLeavesCalibrationOffTheBar()
        {
            using (App app = new App(strMode: "1", connect: false))
            {
                Assert.EndsWith("Field Version", app.Main.Text);
                MenuButton[] buttons = App.Find<Panel>(app.Main, "pnlMenu").Controls.OfType<MenuButton>().ToArray();
                Assert.Equal(7, buttons.Length);
                Assert.DoesNotContain(buttons, b => b.Text == "Calibration");
            }
        }
    }
}
