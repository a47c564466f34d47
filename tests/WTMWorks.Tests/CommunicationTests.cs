using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

using WTM_Works;

namespace WTMWorks.Tests
{
    public class CommunicationTests
    {
        /// <summary>
        /// Protocol 0 shows the device's serial string; protocol 1 shows the device ID.
        /// </summary>
        [Theory]
        [InlineData(0, "WTM0000000001")]
        [InlineData(1, "1")]
        public void ConnectOverTcpOpensTheLinkAndShowsTheSerialNumber(int nProtocol, string strSerial)
        {
            using (App app = new App(nProtocol))
            {
                Assert.True(app.Main.IsOpen());
                Assert.Equal("Connected", App.Text(app.Main.m_frmCommunication, "lblState"));
                Assert.Equal("127.0.0.1:" + app.Port, app.StatusPort);
                Assert.Equal(strSerial, App.Text(app.Main.m_frmCommunication, "lblSerialNumber"));
            }
        }

        [Theory]
        [InlineData(0, "WTM0000000001")]
        [InlineData(1, "1")]
        public void ConnectOverTheSerialLineOpensTheLinkAndShowsTheSerialNumber(int nProtocol, string strSerial)
        {
            // Removes any COM7 link left behind, so the wait below sees the new one.
            File.Delete("COM7");
            using (App app = new App(nProtocol, connect: false))
            using (Process socat = Process.Start("socat", string.Format("pty,raw,echo=0,link={0}/COM7 tcp:127.0.0.1:{1}", Environment.CurrentDirectory, app.SerialPort)))
            {
                try
                {
                    Assert.True(App.Pump(() => File.Exists("COM7")));
                    frmCommunication page = app.Main.m_frmCommunication;
                    App.Find<RadioButton>(page, "rdoSerial").Checked = true;
                    App.SetText(page, "txtPort", "7");
                    App.Find<ComboBox>(page, "cbProtocol").SelectedIndex = nProtocol;
                    App.Click(page, "btnConnect");

                    Assert.True(App.Pump(() => App.Text(page, "lblSerialNumber") == strSerial), App.Text(page, "lblSerialNumber"));
                    Assert.True(app.Main.IsOpen());
                    Assert.Equal("COM7 | ID : 1", app.StatusPort);
                }
                finally
                {
                    // Killed in finally so the bridge does not outlive a failed assertion; the
                    // using then disposes the process object.
                    socat.Kill();
                }
            }
        }

        [Fact]
        public void DisconnectClosesTheLink()
        {
            using (App app = new App())
            {
                App.Click(app.Main.m_frmCommunication, "btnDisconnect");

                Assert.False(app.Main.IsOpen());
                Assert.Equal("Disconnected", App.Text(app.Main.m_frmCommunication, "lblState"));
                Assert.Equal("Disconnected", app.StatusPort);
            }
        }

        [Fact]
        public void AReadThatIsNotAnsweredIsRetriedThenGivenUp()
        {
            using (App app = new App())
            {
                app.Device.Stop();
                // The read goes unanswered, so the status first shows Retry... and then, within a
                // further 6 seconds, Retry over!.
                app.Main.GetParaValue("FW");

                Assert.True(App.Pump(() => app.StatusComm == "Retry..."));
                Assert.True(App.Pump(() => app.StatusComm == "Retry over!", 6000));
            }
        }

        [Fact]
        public void TheChoicesAreBackAfterARestart()
        {
            using (App app = new App(1))
            {
                // The new frame is built without connecting, so the values checked below come from
                // what it loads when it starts.
                app.Main.Close();
                app.Main = new MainFrame();
                app.Main.Show();

                frmCommunication page = app.Main.m_frmCommunication;
                Assert.True(App.Find<RadioButton>(page, "rdoTcp").Checked);
                Assert.Equal("127.0.0.1", App.Text(page, "txtIp"));
                Assert.Equal(app.Port.ToString(), App.Text(page, "txtTcpPort"));
                Assert.Equal(1, App.Find<ComboBox>(page, "cbProtocol").SelectedIndex);
                Assert.Equal("1", App.Text(page, "txtId"));
            }
        }

        [Fact]
        public void AnEmptyIpAddressIsRefusedAndNothingIsSent()
        {
            using (App app = new App(connect: false))
            {
                App.SetText(app.Main.m_frmCommunication, "txtIp", "");
                App.Click(app.Main.m_frmCommunication, "btnConnect");

                Assert.Contains("Please, Insert an IP Address", app.Messages);
                Assert.False(app.Main.IsOpen());
            }
        }

        [Fact]
        public void SearchListsTheDevicesAndTakesOrChangesAnId()
        {
            using (App app = new App())
            {
                // A second device at ID 3 means the search over IDs up to 4 should find two
                // devices, listed in ID order.
                app.Device.AddDevice(3, "WTM0000000003");
                App.Click(app.Main.m_frmCommunication, "btnSearch");
                // The search dialog is found by form name among the open forms rather than through
                // MainFrame.
                frmCommDetect detect = (frmCommDetect)Application.OpenForms["frmCommDetect"];
                App.SetText(detect, "txtTo", "4");
                App.Click(detect, "btnSearch");

                ListView list = App.Find<ListView>(detect, "lvDevices");
                Assert.True(App.Pump(() => App.Text(detect, "lblState") == "2 device(s) found"), App.Text(detect, "lblState"));
                Assert.Equal(new[] { "1", "3" }, new[] { list.Items[0].Text, list.Items[1].Text });
                Assert.Equal("WTM0000000003", list.Items[1].SubItems[1].Text);

                list.Items[1].Selected = true;
                App.Click(detect, "btnUse");
                Assert.Equal(3, app.Main.GetCurID());

                App.SetText(detect, "txtNewId", "9");
                App.Click(detect, "btnChange");
                Assert.True(App.Pump(() => list.Items[1].Text == "9"));

                // After the ID change the device answers at 9, so the frame's current ID is moved
                // there before asking for SN. Getting device 3's serial number back shows the
                // change took effect.
                app.Main.SetCurID(9, false);
                detect.Close();
                Assert.False(detect.Visible);
                app.Main.GetParaValue("SN");
                Assert.True(App.Pump(() => app.Main.GetCurSerialNumber() == "WTM0000000003"));
            }
        }
    }
}
