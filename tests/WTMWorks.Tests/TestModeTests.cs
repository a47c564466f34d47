/*
 * UI tests for the Test Mode page. Each test opens the page through Open, which also enables test
 * mode, then presses a test's button and waits through App.Pump for a LED, seven-segment display
 * or label to show the expected result. Several buttons toggle: a second click on btnEnable
 * disables test mode, and a second click on btnSignalStart, btnInRead or btnTimeStart stops what
 * the first click started. While test mode is enabled, the main frame refuses to switch to another
 * page.
 */
using System.Windows.Forms;
using Xunit;

using NationalInstruments.UI.WindowsForms;
using WTM_Works;

namespace WTMWorks.Tests
{
    public class TestModeTests
    {
        /// <summary>
        /// Opens Test Mode and enables it (MI 1).
        /// </summary>
        private static App Open()
        {
            App app = new App();
            app.Menu(MainFrame.DF_MODE_TESTMODE);
            Assert.IsType<frmTestMode>(app.Page);
            App.Click(app.Page, "btnEnable");
            // The flag is polled through App.Pump rather than read once, so Open returns only
            // after enabling has taken effect.
            Assert.True(App.Pump(() => app.Main.m_TestModeEnable));
            return app;
        }

        /// <summary>
        /// Reads the on state of the named Led control on the current page.
        /// </summary>
        private static bool Lit(App app, string strLed)
        {
            return App.Find<Led>(app.Page, strLed).Value;
        }

        [Fact]
        public void EnableEnablesTheTestsAndHoldsTheMenuUntilDisable()
        {
            using (App app = Open())
            {
                // Enabling unlocks the grpSignalTest group, and the device receives 1 under MI.
                Assert.True(App.Find<GroupBox>(app.Page, "grpSignalTest").Enabled);
                Assert.Equal(1, app.Device.Devices[0].Values["MI"]);

                // A page switch tried while enabled is refused with a message and leaves Test Mode
                // showing.
                app.Menu(MainFrame.DF_MODE_MEASURE);
                Assert.Contains("Please, Click the Disable Button", app.Messages);
                Assert.IsType<frmTestMode>(app.Page);

                // The same button disables; the group is then locked again and the switch
                // succeeds.
                App.Click(app.Page, "btnEnable");
                Assert.True(App.Pump(() => !app.Main.m_TestModeEnable));
                Assert.False(App.Find<GroupBox>(app.Page, "grpSignalTest").Enabled);
                app.Menu(MainFrame.DF_MODE_MEASURE);
                Assert.IsType<frmMeasure>(app.Page);
            }
        }

        [Fact]
        public void SignalShowsTheChosenReadingUntilStop()
        {
            using (App app = Open())
            {
                // With the simulated load at 42, the default reading is expected as "10420" and,
                // once rdoWd is chosen, as "42".
                app.Device.Load = 42;
                App.Click(app.Page, "btnSignalStart");
                Assert.True(App.Pump(() => App.Find<SevenSegmentArray>(app.Page, "segSignal").Value == "10420"));
                // The signal is stopped before rdoWd is chosen and started again afterwards.
                App.Click(app.Page, "btnSignalStart");
                App.Find<RadioButton>(app.Page, "rdoWd").Checked = true;
                App.Click(app.Page, "btnSignalStart");
                Assert.True(App.Pump(() => App.Find<SevenSegmentArray>(app.Page, "segSignal").Value == "42"));
                App.Click(app.Page, "btnSignalStart");
                // After the final stop the button caption is START again.
                Assert.Equal("START", App.Text(app.Page, "btnSignalStart"));
            }
        }

        [Fact]
        public void InLightsTheInputTheDeviceReports()
        {
            using (App app = Open())
            {
                app.Device.Input = 1;
                App.Click(app.Page, "btnInRead");
                Assert.True(App.Pump(() => Lit(app, "ledInOne")));
                // Input changes with no further click, so the reading keeps repeating; ledInTwo
                // must light and ledInOne go off.
                app.Device.Input = 2;
                Assert.True(App.Pump(() => Lit(app, "ledInTwo") && !Lit(app, "ledInOne")));
                // The second click stops the repeated reading.
                App.Click(app.Page, "btnInRead");
            }
        }

        [Fact]
        public void OutLightsTheOutputTheDeviceSet()
        {
            using (App app = Open())
            {
                // Only the chosen output's LED lights; ledOutOne must stay off.
                App.Click(app.Page, "btnThree");
                Assert.True(App.Pump(() => Lit(app, "ledOutThree")));
                Assert.False(Lit(app, "ledOutOne"));
            }
        }

        [Fact]
        public void RomShowsOk()
        {
            using (App app = Open())
            {
                App.Click(app.Page, "btnRomTest");
                Assert.True(App.Pump(() => App.Text(app.Page, "lblRom") == "OK"));
            }
        }

        [Fact]
        public void TimeCountsTheSecondsOfTheDeviceClock()
        {
            using (App app = Open())
            {
                SevenSegmentArray segTime = App.Find<SevenSegmentArray>(app.Page, "segTime");
                App.Click(app.Page, "btnTimeStart");
                // The test first waits for any value, then for a different one within 3000, which
                // shows the display keeps updating.
                Assert.True(App.Pump(() => segTime.Value != null));
                string strFirst = segTime.Value;
                Assert.True(App.Pump(() => segTime.Value != strFirst, 3000));
                App.Click(app.Page, "btnTimeStart");
            }
        }

        [Fact]
        public void AnalogLightsTheChosenLevel()
        {
            using (App app = Open())
            {
                App.Click(app.Page, "btnAnalogFifty");
                Assert.True(App.Pump(() => Lit(app, "ledAnalogFifty")));
                // Choosing fifty sends 2 to the device under T2.
                Assert.Equal(2, app.Device.Devices[0].Values["T2"]);
                App.Click(app.Page, "btnAnalogHundred");
                // Only one analog LED is lit at a time: choosing hundred turns fifty off.
                Assert.True(App.Pump(() => Lit(app, "ledAnalogHundred") && !Lit(app, "ledAnalogFifty")));
            }
        }
    }
}
