/*
 * UI tests for the parameter and option-parameter pages. Each test builds an App around a
 * simulated device and switches to a page through its menu. It then edits cells of the grdList
 * grid, found by their colTitle text, presses btnRead or btnWrite and waits for lblState to read
 * "Completed". Results are checked in the grid's colValue and colStatus cells, in the messages the
 * App collected and in the Values dictionary of the first simulated device. Some tests also check
 * that a page switch is refused while a request is still running.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

using WTM_Works;

namespace WTMWorks.Tests
{
    public class ParameterTests
    {
        /// <summary>
        /// Finds the grid row whose colTitle cell equals the given text; Single throws when no row
        /// or more than one row matches, so a renamed or duplicated title fails the test here.
        /// </summary>
        private static DataGridViewRow Row(Control page, string strTitle)
        {
            return App.Find<DataGridView>(page, "grdList").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colTitle"].Value == strTitle);
        }

        /// <summary>
        /// Clicks the named button and asserts the run reaches "Completed" within 15000; the
        /// label's current text is the failure message, so a stuck run reports the state it stopped
        /// in.
        /// </summary>
        private static void Run(App app, string strButton)
        {
            App.Click(app.Page, strButton);
            Assert.True(App.Pump(() => App.Text(app.Page, "lblState") == "Completed", 15000), App.Text(app.Page, "lblState"));
        }

        /// <summary>
        /// Runs once with 0 and once with 1 passed to App, so reading is checked under both values.
        /// </summary>
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void ReadFillsEveryReadableValueFromTheDevice(int nProtocol)
        {
            using (App app = new App(nProtocol))
            {
                // The simulated device is primed before the page opens; the assertions below
                // expect 30000 under Full Weight and 12 under LPF Cut-off Frequency.
                app.Device.Devices[0].Values["FW"] = 30000;
                app.Device.Devices[0].Values["FC"] = 12;
                app.Menu(MainFrame.DF_MODE_PARAMETERS);
                Assert.IsType<frmParameters>(app.Page);

                Run(app, "btnRead");

                // Once the run completes, the main frame's processing flag must be false again.
                Assert.False(app.Main.m_blDataProcessing);
                Assert.Equal("30000", Row(app.Page, "Full Weight").Cells["colValue"].Value);
                Assert.Equal("12", Row(app.Page, "LPF Cut-off Frequency").Cells["colValue"].Value);
                // Every row must report OK, not only the two primed ones.
                Assert.All(App.Find<DataGridView>(app.Page, "grdList").Rows.Cast<DataGridViewRow>(), r => Assert.Equal("OK", r.Cells["colStatus"].Value));
            }
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void WriteSendsTheChangedValues(int nProtocol)
        {
            using (App app = new App(nProtocol))
            {
                app.Menu(MainFrame.DF_MODE_PARAMETERS);
                // Only these two rows are edited; Set Point 2 is left alone, and the device is
                // expected to receive no value under P2.
                Row(app.Page, "Set Point 1").Cells["colValue"].Value = "1500";
                Row(app.Page, "Use LPF").Cells["colValue"].Value = "1";
                Run(app, "btnWrite");

                // Cell text "1500" reaches the device as the integer 1500.
                Assert.Equal(1500, app.Device.Devices[0].Values["P1"]);
                Assert.Equal(1, app.Device.Devices[0].Values["UL"]);
                Assert.False(app.Device.Devices[0].Values.ContainsKey("P2"));
            }
        }

        [Fact]
        public void AValueOutOfRangeOrNotANumberIsRefusedAndNotSent()
        {
            using (App app = new App())
            {
                app.Menu(MainFrame.DF_MODE_PARAMETERS);
                // Two kinds of bad input: 2 is outside the 0 to 1 range named in the expected
                // message, and "abc" is not a number.
                Row(app.Page, "Use LPF").Cells["colValue"].Value = "2";
                Row(app.Page, "Set Point 2").Cells["colValue"].Value = "abc";
                Run(app, "btnWrite");

                Assert.Contains("Please, Insert Use LPF between 0 and 1", app.Messages);
                Assert.Contains("Please, Insert a number for Set Point 2", app.Messages);
                // Neither refused value may reach the device; each produces its own message
                // instead.
                Assert.False(app.Device.Devices[0].Values.ContainsKey("UL"));
                Assert.False(app.Device.Devices[0].Values.ContainsKey("P2"));
            }
        }

        [Fact]
        public void AFailReplyIsShownForThatParameter()
        {
            using (App app = new App())
            {
                // The device answers FW with a failure while still accepting other parameters.
                app.Device.Refuse = "FW";
                app.Menu(MainFrame.DF_MODE_PARAMETERS);
                Row(app.Page, "Full Weight").Cells["colValue"].Value = "5000";
                Row(app.Page, "Set Point 1").Cells["colValue"].Value = "10";
                Run(app, "btnWrite");

                // Failure is reported per row: Full Weight shows Fail while Set Point 1, written
                // in the same run, still shows OK.
                Assert.Equal("Fail", Row(app.Page, "Full Weight").Cells["colStatus"].Value);
                Assert.Equal("OK", Row(app.Page, "Set Point 1").Cells["colStatus"].Value);
            }
        }

        [Fact]
        public void SwitchingPagesDuringAReadIsRefusedUntilItEnds()
        {
            using (App app = new App())
            {
                app.Menu(MainFrame.DF_MODE_PARAMETERS);
                // PerformClick starts the read without waiting, unlike Run, so the read is still
                // in progress when the switch is attempted.
                App.Find<Button>(app.Page, "btnRead").PerformClick();
                // The switch is tried at once, while the first reply is still due.
                app.Invoke("MenuButton_Click", MainFrame.DF_MODE_OPTIONPARAMETERS);
                // The menu-change timer's handler is invoked directly rather than waited for, so
                // the attempt happens at once.
                app.Invoke("tmrDelayChangeMenu_Tick", null, System.EventArgs.Empty);

                Assert.Contains("Please, wait for to complete requesting parameter", app.Messages);
                Assert.IsType<frmParameters>(app.Page);
                // Once the read completes, the same menu switch succeeds.
                Assert.True(App.Pump(() => App.Text(app.Page, "lblState") == "Completed", 15000));
                app.Menu(MainFrame.DF_MODE_OPTIONPARAMETERS);
                Assert.IsType<frmOptionParameters>(app.Page);
            }
        }
    }

    /// <summary>
    /// Tests for the option parameters page: addresses read from the device, per-octet checking on
    /// write, and the state shown when the device stops answering mid-run.
    /// </summary>
    public class OptionParameterTests
    {
        private static DataGridViewRow Row(Control page, string strTitle)
        {
            return App.Find<DataGridView>(page, "grdList").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colTitle"].Value == strTitle);
        }

        [Fact]
        public void ReadShowsTheAddressesAndAWrittenAddressReadsBack()
        {
            using (App app = new App())
            {
                app.Menu(MainFrame.DF_MODE_OPTIONPARAMETERS);
                App.Click(app.Page, "btnRead");
                Assert.True(App.Pump(() => App.Text(app.Page, "lblState") == "Completed", 15000));
                // Expected network settings of the simulated device after a fresh read.
                Assert.Equal("127.0.0.1", Row(app.Page, "Local IP").Cells["colValue"].Value);
                Assert.Equal("255.255.255.0", Row(app.Page, "Subnet Mask").Cells["colValue"].Value);
                Assert.Equal("5001", Row(app.Page, "Server Port").Cells["colValue"].Value);

                Row(app.Page, "Local IP").Cells["colValue"].Value = "127.0.0.5";
                // 300 exceeds the 0 to 255 range of an octet; the expected message names the
                // fourth part of Gateway.
                Row(app.Page, "Gateway").Cells["colValue"].Value = "127.0.0.300";
                App.Click(app.Page, "btnWrite");
                Assert.True(App.Pump(() => App.Text(app.Page, "lblState") == "Completed", 15000));
                Assert.Contains("Please, Insert Gateway 4 between 0 and 255", app.Messages);
                Assert.Equal(5, app.Device.Devices[0].Values["N4"]);
                Assert.Equal(254, app.Device.Devices[0].Values["W4"]);

                // The cell is cleared, so the following read must refill it from the device,
                // showing the written address was stored there.
                Row(app.Page, "Local IP").Cells["colValue"].Value = "";
                App.Click(app.Page, "btnRead");
                Assert.True(App.Pump(() => App.Text(app.Page, "lblState") == "Completed", 15000));
                Assert.Equal("127.0.0.5", Row(app.Page, "Local IP").Cells["colValue"].Value);
            }
        }

        [Fact]
        public void ARunStopsWithRetryOverWhenTheDeviceIsGone()
        {
            using (App app = new App())
            {
                app.Menu(MainFrame.DF_MODE_OPTIONPARAMETERS);
                // Reflection reaches the page's private m_run field so the test can hook its
                // ParameterUpdated event.
                CParameterRun run = (CParameterRun)typeof(frmOptionParameters).GetField("m_run", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(app.Page);
                // The handler stops the simulated device on the first parameter update, and again
                // on any later one, so the remaining requests go unanswered.
                run.ParameterUpdated += (p, ok) => app.Device.Stop();
                App.Click(app.Page, "btnRead");

                // With the device gone, the run must end in "Retry over!" within 8000 instead of
                // waiting forever; the label text is the failure message.
                Assert.True(App.Pump(() => App.Text(app.Page, "lblState") == "Retry over!", 8000), App.Text(app.Page, "lblState"));
                // After the failed run the processing flag is cleared and switching to the
                // parameters page is allowed.
                Assert.False(app.Main.m_blDataProcessing);
                app.Menu(MainFrame.DF_MODE_PARAMETERS);
                Assert.IsType<frmParameters>(app.Page);
            }
        }
    }
}
