using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

using WTM_Works;

namespace WTMWorks.Tests
{
    public class CalibrationTests
    {
        private static App Open(string strMode)
        {
            App app = new App();
            app.Menu(MainFrame.DF_MODE_CAL);
            Assert.IsType<frmCal>(app.Page);
            App.Find<RadioButton>(app.Page, strMode).Checked = true;
            return app;
        }

        /// <summary>
        /// Presses RUN/NEXT and waits for the panel of the next step.
        /// </summary>
        private static void Next(App app, string strPanel)
        {
            App.Click(app.Page, "btnNext");
            // On failure, the message names the panel that never enabled, followed by every
            // message box text seen so far.
            Assert.True(App.Pump(() => App.Find<Panel>(app.Page, strPanel).Enabled), strPanel + " " + string.Join("|", app.Messages));
        }

        /// <summary>
        /// Accepts the defaults of unit, full weight, division, dot position, dual use and dual
        /// weight in turn.
        /// </summary>
        private static void Settings(App app)
        {
            Next(app, "pnlUnit");
            Next(app, "pnlFullWeight");
            Next(app, "pnlDivision");
            Next(app, "pnlDotPosition");
            Next(app, "pnlUseDual");
            Next(app, "pnlDualWeight");
        }

        /// <summary>
        /// Puts the load on the stand-in, waits for the FD poll to show it, and captures it.
        /// </summary>
        private static void Capture(App app, DataGridView grid, int nRow, int nLoad)
        {
            app.Device.Load = nLoad;
            string strReading = (10000 + nLoad * 10).ToString();
            Assert.True(App.Pump(() => App.Find<SevenSegmentArray>(app.Page, "segCal").Value == strReading));
            App.Click(app.Page, "btnNext");
            Assert.True(App.Pump(() => (string)grid.Rows[nRow].Cells[1].Value == strReading), "row " + nRow);
        }

        private static string Ini(string strKey)
        {
            // Works only for keys that occur once in the whole file. Single throws on USE_ID or
            // PROTOCOL, which App writes in two sections.
            return File.ReadAllLines(App.ConfigPath).Single(l => l.StartsWith(strKey + "=")).Substring(strKey.Length + 1);
        }

        [Fact]
        public void NormalCalibrationWithTwoLoadStepsSucceeds()
        {
            using (App app = Open("rdoNormal"))
            {
                Settings(app);
                Next(app, "pnlLoadStep");
                // Index 1 builds three rows: one captured at zero load and two load rows.
                App.Find<ComboBox>(app.Page, "cbLoadStep").SelectedIndex = 1;
                App.Click(app.Page, "btnNext");
                DataGridView grid = App.Find<DataGridView>(app.Page, "grdList");
                Assert.True(App.Pump(() => grid.Rows.Count == 3));

                grid.Rows[2].Cells[0].Value = "1000";
                // With the last row's weight filled in and selected, Next moves the selection up
                // to row 1's weight cell rather than on to a capture cell.
                grid.CurrentCell = grid.Rows[2].Cells[0];
                App.Click(app.Page, "btnNext");
                Assert.True(grid.Rows[1].Cells[0].Selected);
                Assert.False(grid.Rows[0].Cells[1].Selected);

                grid.Rows[1].Cells[0].Value = "500";
                App.Click(app.Page, "btnNext");

                // Rows are captured top down at 0, 500 and 1000, matching the weights typed into
                // rows 1 and 2.
                Capture(app, grid, 0, 0);
                Capture(app, grid, 1, 500);
                Capture(app, grid, 2, 1000);

                Assert.True(App.Pump(() => app.Messages.Contains("Calibration succeed!")));
                // CW holds the top load weight, 1000, and CalData.txt, which App deleted
                // beforehand, now holds two lines.
                Assert.Equal(1000, app.Device.Devices[0].Values["CW"]);
                Assert.Equal("1", Ini("CAL_EXEC"));
                Assert.Equal("normal", Ini("CAL_MODE"));
                Assert.Equal(2, File.ReadAllLines(Path.Combine(Application.StartupPath, "CalData.txt")).Length);
            }
        }
    
        [Fact]
        public void HopperCalibrationWithTwoLoadStepsSucceeds()
        {
            using (App app = Open("rdoHopperCal"))
            {
                Settings(app);
                Next(app, "pnlLoadStep");
                // Hopper mode starts at two load steps and builds two rows with no zero row, so
                // the weights go in rows 0 and 1 and capturing starts at 500.
                Assert.Equal("2", App.Text(app.Page, "cbLoadStep"));
                App.Click(app.Page, "btnNext");
                DataGridView grid = App.Find<DataGridView>(app.Page, "grdList");
                Assert.True(App.Pump(() => grid.Rows.Count == 2));

                grid.Rows[1].Cells[0].Value = "1000";
                App.Click(app.Page, "btnNext");
                Assert.False(grid.Rows[0].Cells[1].Selected);

                grid.Rows[0].Cells[0].Value = "500";
                App.Click(app.Page, "btnNext");

                Capture(app, grid, 0, 500);
                Capture(app, grid, 1, 1000);

                Assert.True(App.Pump(() => app.Messages.Contains("Calibration succeed!")));
                Assert.Equal("hopper", Ini("CAL_MODE"));
                Assert.Equal("1", Ini("CAL_EXEC"));
            }
        }

        [Fact]
        public void DirectCalibrationSucceedsAndItsSettingsComeBack()
        {
            using (App app = Open("rdoDirectCal"))
            {
                Next(app, "pnlUnit");
                // Unit index 2, division index 3 and dot index 2 are read back after the restart
                // as "ton", "10" and index 2.
                App.Find<ComboBox>(app.Page, "cbUnit").SelectedIndex = 2;
                Next(app, "pnlFullWeight");
                App.SetText(app.Page, "txtFull", "3000");
                Next(app, "pnlDivision");
                App.Find<ComboBox>(app.Page, "cbDivision").SelectedIndex = 3;
                Next(app, "pnlDotPosition");
                App.Find<ComboBox>(app.Page, "cbDotPosition").SelectedIndex = 2;
                Next(app, "pnlUseDual");
                Next(app, "pnlDualWeight");
                Next(app, "pnlZeromV");
                App.SetText(app.Page, "txtZeromV", "15000");
                Next(app, "pnlSpanmV");
                App.SetText(app.Page, "txtSpanmV", "25000");
                App.Click(app.Page, "btnNext");

                Assert.True(App.Pump(() => app.Messages.Contains("Calibration succeed!")));
                Assert.Equal(25000, app.Device.Devices[0].Values["SV"]);
                Assert.Equal("direct", Ini("CAL_MODE"));

                // Replacing Main acts as a restart. The new frame is not connected, and protocol 0
                // is set because under protocol 1 the calibration page is refused.
                app.Main.Close();
                app.Main = new MainFrame();
                app.Main.Show();
                app.Main.SetCurProtocol(0);
                app.Menu(MainFrame.DF_MODE_CAL);
                Assert.True(App.Find<RadioButton>(app.Page, "rdoDirectCal").Checked);
                Assert.Equal("ton", App.Text(app.Page, "cbUnit"));
                Assert.Equal("3000", App.Text(app.Page, "txtFull"));
                Assert.Equal("10", App.Text(app.Page, "cbDivision"));
                Assert.Equal(2, App.Find<ComboBox>(app.Page, "cbDotPosition").SelectedIndex);
            }
        }

        [Fact]
        public void ARefusedSettingShowsFailAndCanBeSentAgain()
        {
            using (App app = Open("rdoNormal"))
            {
                app.Device.Refuse = "FW";
                Next(app, "pnlUnit");
                Next(app, "pnlFullWeight");
                // An empty text and a lone minus sign each raise the full-weight message box and
                // put the field back to 1000, so two messages are expected.
                App.SetText(app.Page, "txtFull", "");
                App.SetText(app.Page, "txtFull", "-");
                Assert.Equal(2, app.Messages.Count(m => m == "Please, Insert a Full Weight"));
                Assert.Equal("1000", App.Text(app.Page, "txtFull"));
                App.Click(app.Page, "btnNext");
                Assert.True(App.Pump(() => app.Messages.Contains("Calibration data fail!")));
                // After the refusal the page stays on the full-weight step, so it can be sent
                // again once Refuse is cleared.
                Assert.True(App.Find<Panel>(app.Page, "pnlFullWeight").Enabled);

                app.Device.Refuse = null;
                Next(app, "pnlDivision");
            }
        }

        [Fact]
        public void InModbusTheCalibrationPageIsRefusedAndRetryStaysOn()
        {
            using (App app = new App(1))
            {
                app.Menu(MainFrame.DF_MODE_CAL);
                // Under protocol 1 the menu shows this message and leaves the communication page
                // in place.
                Assert.Contains("Calibration Mode can be access in Contoso Protocol Type ", app.Messages);
                Assert.IsType<frmCommunication>(app.Page);

                // With the transmitter stopped, an FW read gets no answer. Reaching Retry... shows
                // the link still polls after the refused page switch.
                app.Device.Stop();
                app.Main.GetParaValue("FW");
                Assert.True(App.Pump(() => app.StatusComm == "Retry..."));
            }
        }
    }
}
