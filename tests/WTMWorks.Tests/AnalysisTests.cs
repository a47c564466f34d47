using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using WTM_Works;

namespace WTMWorks.Tests
{
    public class AnalysisTests
    {
        /// <summary>
        /// Fails at once if the menu switch left any page other than frmAnalysis in the content
        /// panel.
        /// </summary>
        private static App Open()
        {
            App app = new App();
            app.Menu(MainFrame.DF_MODE_ANALYSIS);
            Assert.IsType<frmAnalysis>(app.Page);
            return app;
        }

        /// <summary>
        /// Called anew after every mode change rather than kept, so each check reads the plot's
        /// data as it stands at that moment.
        /// </summary>
        private static ScatterPlot Plot(App app)
        {
            return App.Find<ScatterGraph>(app.Page, "scatterGraph").Plots[0];
        }

        private static void Acquire(App app, int nCount)
        {
            App.SetText(app.Page, "txtSamples", nCount.ToString());
            App.Click(app.Page, "btnStart");
            // The failure message is the counter's last text, which shows how far the acquisition
            // got before the 5-second wait ran out.
            Assert.True(App.Pump(() => App.Text(app.Page, "lblCount") == string.Format("{0} / {0} samples", nCount)), App.Text(app.Page, "lblCount"));
        }

        [Fact]
        public void AnAcquisitionIsShownInTimeAndAConstantLoadOnlyInBinZero()
        {
            using (App app = Open())
            {
                // A constant load of 100 reads 11000, which is 10000 + 100 × 10, the same reading
                // the calibration tests' Capture expects for a load.
                app.Device.Load = 100;
                app.Device.Devices[0].Values["AS"] = 128;
                Acquire(app, 64);

                App.Find<ComboBox>(app.Page, "cboMode").SelectedIndex = MainFrame.DF_MODE_ANALYSIS_TIME;
                Assert.Equal(Enumerable.Range(0, 64).Select(i => (double)i), Plot(app).XData);
                Assert.All(Plot(app).YData, y => Assert.Equal(11000, y));

                // The frequency view of 64 samples gives 33 bins (64 / 2 + 1) with a spacing of
                // 2.0. Bin 0 is the plain sum, 64 × 11000, and a constant signal leaves every
                // other bin near zero.
                App.Find<ComboBox>(app.Page, "cboMode").SelectedIndex = MainFrame.DF_MODE_ANALYSIS_FREQUENCY;
                Assert.Equal(33, Plot(app).YData.Length);
                Assert.Equal(2.0, Plot(app).XData[1], 6);
                Assert.Equal(64 * 11000, Plot(app).YData[0], 3);
                Assert.All(Plot(app).YData.Skip(1), y => Assert.True(y < 1e-6));
            }
        }

        [Fact]
        public void StopEndsAnAcquisitionEarly()
        {
            using (App app = Open())
            {
                // The count is large enough that the acquisition is still running when Stop is
                // pressed, so the wait only needs the counter to have started.
                App.SetText(app.Page, "txtSamples", "100000");
                App.Click(app.Page, "btnStart");
                Assert.True(App.Pump(() => App.Text(app.Page, "lblCount").EndsWith("/ 100000 samples")));
                App.Click(app.Page, "btnStop");
                string strCount = App.Text(app.Page, "lblCount");
                // A condition that is never true turns Pump into a 300 ms wait that keeps messages
                // flowing, so an acquisition still running would move the counter.
                App.Pump(() => false, 300);

                Assert.Equal(strCount, App.Text(app.Page, "lblCount"));
                Assert.NotEqual("100000 / 100000 samples", strCount);
            }
        }

        [Fact]
        public void TheFilterSettingsReadBackWhatWasWritten()
        {
            using (App app = Open())
            {
                App.Find<ComboBox>(app.Page, "cboMode").SelectedIndex = MainFrame.DF_MODE_ANALYSIS_FILTER;
                DataGridView grid = App.Find<DataGridView>(app.Page, "grdList");
                // The filter view lists these eight parameters in this order, so rows 3 and 4
                // below are FO and FC.
                Assert.Equal(new[] { "AS", "WS", "UL", "FO", "FC", "UB", "FH", "FL" }, grid.Rows.Cast<DataGridViewRow>().Select(r => ((CStParameter)r.Tag).Command));

                grid.Rows[3].Cells["colValue"].Value = "4";
                grid.Rows[4].Cells["colValue"].Value = "25";
                App.Click(app.Page, "btnWrite");
                Assert.True(App.Pump(() => App.Text(app.Page, "lblState") == "Completed"));

                // Row 3 is cleared before Read, so its 4 can only come back from the device and
                // not from the earlier edit.
                grid.Rows[3].Cells["colValue"].Value = "";
                App.Click(app.Page, "btnRead");
                Assert.True(App.Pump(() => App.Text(app.Page, "lblState") == "Completed"));
                Assert.Equal("4", grid.Rows[3].Cells["colValue"].Value);
                Assert.Equal("25", grid.Rows[4].Cells["colValue"].Value);
            }
        }

        [Fact]
        public void TheSpectrumOfASignalSteppingBetweenTwoLoadsPeaksAtZeroAndAtItsPeriod()
        {
            // Four samples at one load and four at another: a period of 8 samples in 64.
            double[] samples = Enumerable.Range(0, 64).Select(n => (n / 4) % 2 == 0 ? 100.0 : 200.0).ToArray();

            // Eight whole cycles in 64 samples put the stepping component in bin 8. Bin 0 is the
            // sum, 64 × the mean of 150, and stays the largest value. Bin 1 is not a multiple of
            // the cycle count, so it stays near zero.
            double[] magnitude = frmAnalysis.Spectrum(samples);

            Assert.Equal(33, magnitude.Length);
            Assert.Equal(64 * 150, magnitude[0], 6);
            Assert.Equal(0, Array.IndexOf(magnitude, magnitude.Max()));
            Assert.Equal(8, Array.IndexOf(magnitude, magnitude.Skip(1).Max()));
            Assert.True(magnitude[1] < 1e-6);
        }
    }
}
