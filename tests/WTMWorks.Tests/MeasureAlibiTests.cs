using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

using WTM_Works;

namespace WTMWorks.Tests
{
    public class MeasureTests
    {
        [Fact]
        public void StartListsNumberedTimedReadingsThatFollowTheLoadUntilStopped()
        {
            using (App app = new App())
            {
                app.Device.Load = 100;
                app.Menu(MainFrame.DF_MODE_MEASURE);
                ListView list = App.Find<ListView>(app.Page, "lvMeasure");

                App.Click(app.Page, "btnStart");
                // Waiting for two rows before the load changes means row 0 still holds a reading
                // taken at 100.
                Assert.True(App.Pump(() => list.Items.Count >= 2));
                app.Device.Load = 250;
                Assert.True(App.Pump(() => list.Items.Cast<ListViewItem>().Last().SubItems[2].Text == "250"));
                Assert.Equal("100", list.Items[0].SubItems[2].Text);
                // Rows are numbered from 1 without gaps, and column 1 has the hh:mm:ss.fff form.
                Assert.Equal(Enumerable.Range(1, list.Items.Count).Select(n => n.ToString()), list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Matches(@"^\d\d:\d\d:\d\d\.\d{3}$", list.Items[0].SubItems[1].Text);

                App.Click(app.Page, "btnStop");
                int nCount = list.Items.Count;
                // After Stop, the list must not grow during 600 ms of message processing.
                App.Pump(() => false, 600);
                Assert.Equal(nCount, list.Items.Count);

                // Config index 3 lists 12500 for a load of 250, which is 10000 + 250 × 10, the raw
                // reading the calibration tests expect for that load.
                App.Find<ComboBox>(app.Page, "cboConfig").SelectedIndex = 3;
                App.Click(app.Page, "btnStart");
                Assert.True(App.Pump(() => list.Items.Cast<ListViewItem>().Last().SubItems[2].Text == "12500"));

                app.Menu(MainFrame.DF_MODE_COMMUNICATION);
                nCount = list.Items.Count;
                App.Pump(() => false, 600);
                // Leaving the page stops the listing, though one more row is tolerated.
                Assert.InRange(list.Items.Count, nCount, nCount + 1);
            }
        }
    }

    public class AlibiMemoryTests
    {
        private static App Open()
        {
            App app = new App();
            // The page counts as ready once lblCount shows the five records loaded from
            // records.txt beside the test output.
            app.Device.LoadRecords(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "records.txt"));
            app.Menu(MainFrame.DF_MODE_ALIBI);
            Assert.True(App.Pump(() => App.Text(app.Page, "lblCount") == "5"));
            return app;
        }

        [Fact]
        public void ReadAllListsTheStoredRecordsAndARangeListsItsPart()
        {
            using (App app = Open())
            {
                ListView list = App.Find<ListView>(app.Page, "lvRecords");
                App.Click(app.Page, "btnRead");
                Assert.True(App.Pump(() => App.Text(app.Page, "lblState") == "Completed"));

                Assert.Equal(5, list.Items.Count);
                // The date column is compared through DateTime.ToString, so the expected text
                // follows the current culture's format.
                Assert.Equal(new[] { "2", new DateTime(2026, 12, 1, 9, 30, 10).ToString(), "+50", "+2350", "kg" }, list.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                Assert.Equal(new[] { "ton", "lb" }, new[] { list.Items[3].SubItems[4].Text, list.Items[4].SubItems[4].Text });

                App.Find<RadioButton>(app.Page, "rdoRange").Checked = true;
                App.SetText(app.Page, "txtFrom", "2");
                App.SetText(app.Page, "txtTo", "3");
                App.Click(app.Page, "btnRead");
                Assert.True(App.Pump(() => App.Text(app.Page, "lblState") == "Completed"));
                Assert.Equal(new[] { "2", "3" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            }
        }

        [Fact]
        public void ARangeOutsideTheRecordsIsRefusedAndNothingSent()
        {
            using (App app = Open())
            {
                App.Find<RadioButton>(app.Page, "rdoRange").Checked = true;
                // A range from 4 to 9 runs past the five records. The page names the allowed
                // range, starts no request (m_blDataProcessing stays false) and leaves the list
                // empty.
                App.SetText(app.Page, "txtFrom", "4");
                App.SetText(app.Page, "txtTo", "9");
                App.Click(app.Page, "btnRead");

                Assert.Contains("Please, Insert a range from 1 to 5", app.Messages);
                Assert.False(app.Main.m_blDataProcessing);
                Assert.Empty(App.Find<ListView>(app.Page, "lvRecords").Items);
            }
        }
    }
}
