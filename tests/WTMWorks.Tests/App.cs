using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using WTM_Works;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WTMWorks.Tests
{
    /// <summary>
    /// Runs MainFrame as the program does, against the stand-in transmitter on a free port of this
    /// machine, with a Config.ini written beside the test host. Message boxes are closed as they
    /// appear and their texts kept in Messages.
    /// </summary>
    public sealed class App : IDisposable
    {
        public static readonly string ConfigPath = Path.Combine(Application.StartupPath, "Config.ini");

        public readonly Transmitter.Transmitter Device = new Transmitter.Transmitter();
        public readonly int Port;
        public readonly int SerialPort;
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Public and settable so a test can close the frame and show a new one to check what
        /// survives a restart. Dispose closes whichever frame is held here at that point.
        /// </summary>
        public MainFrame Main;
        private readonly System.Windows.Forms.Timer m_tmrMessages = new System.Windows.Forms.Timer();

        public App(int nProtocol = 0, string strMode = "0", bool connect = true)
        {
            // ID 1 matches USE_ID=1, which is written in both config sections below.
            Device.AddDevice(1, "WTM0000000001");
            // Start returns the port actually taken. The TCP port goes into Config.ini, and the
            // serial one is what the serial-line test bridges a pseudo-terminal to.
            Port = Device.Start(0, false);
            SerialPort = Device.Start(0, true);

            File.WriteAllText(ConfigPath, string.Format(
                "[COMMON]\nMODE={0}\nCOMM_TYPE=1\n[PORT]\nPORT_NO=3\nBAUDRATE=9600\nUSE_ID=1\nPROTOCOL={1}\n[TCP]\nIP_ADDRESS=127.0.0.1\nIP_PORT={2}\nUSE_ID=1\nPROTOCOL={1}\n",
                strMode, nProtocol, Port));
            // The test host's folder stands for the program's: the lists that ship beside the exe
            // go there too.
            string strOutput = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string strFile in new[] { "Parameters.txt", "OptionParameters.txt" })
            {
                File.Copy(Path.Combine(strOutput, strFile), Path.Combine(Application.StartupPath, strFile), true);
            }
            // Deleted so each calibration test starts without saved calibration data; the normal
            // calibration test counts this file's lines afterwards.
            File.Delete(Path.Combine(Application.StartupPath, "CalData.txt"));

            // Every 50 ms on the UI thread, whenever a message loop runs, open message boxes are
            // recorded and closed, so nothing waits for a click.
            m_tmrMessages.Interval = 50;
            m_tmrMessages.Tick += CloseMessageBoxes;
            m_tmrMessages.Start();

            Main = new MainFrame();
            Main.Show();
            // Gives the new frame 200 ms of message processing before any control is touched.
            Pump(() => false, 200);

            if (connect)
            {
                Click(Main.m_frmCommunication, "btnConnect");
                Assert(Pump(() => Text(Main.m_frmCommunication, "lblSerialNumber") != ""), "no serial number after Connect");
            }
        }

        private void CloseMessageBoxes(object sender, EventArgs e)
        {
            // The forms are copied to a list first because closing one changes
            // Application.OpenForms during the loop. Only forms that carry a private msgbox_text
            // field are treated as message boxes.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                {
                    Messages.Add((string)field.GetValue(form));
                    form.Close();
                }
            }
        }

        /// <summary>
        /// Throws xUnit's exception type so a failed step is reported as a test failure carrying
        /// strWhat.
        /// </summary>
        public static void Assert(bool condition, string strWhat)
        {
            if (!condition)
            {
                throw new Xunit.Sdk.XunitException(strWhat);
            }
        }

        /// <summary>
        /// Lets the message loop run until the condition holds or the time is up.
        /// </summary>
        public static bool Pump(Func<bool> until, int nMilliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(nMilliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (until())
                {
                    return true;
                }
                Thread.Sleep(10);
            }
            // One more DoEvents and check after the deadline, so a condition met during the last
            // sleep is still seen. With a condition that is never true, the call is a timed wait
            // returning false.
            Application.DoEvents();
            return until();
        }

        public static T Find<T>(Control root, string strName) where T : Control
        {
            // Searches all nested controls. Single throws when the name matches no control or
            // several, and the cast throws on a wrong type.
            return (T)root.Controls.Find(strName, true).Single();
        }

        public static string Text(Control root, string strName)
        {
            return Find<Control>(root, strName).Text;
        }

        public static void SetText(Control root, string strName, string strText)
        {
            Find<Control>(root, strName).Text = strText;
        }

        public static void Click(Control root, string strName)
        {
            Find<Button>(root, strName).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Presses a menu button as the user does, and waits for the delayed switch.
        /// </summary>
        public void Menu(int nIndex)
        {
            // The page changes only when tmrDelayChangeMenu fires, so this waits up to 5 seconds
            // until that timer is no longer enabled, then lets the switch finish.
            Invoke("MenuButton_Click", nIndex);
            System.Windows.Forms.Timer tmrDelay = (System.Windows.Forms.Timer)Field("tmrDelayChangeMenu");
            Pump(() => !tmrDelay.Enabled);
            Application.DoEvents();
        }

        /// <summary>
        /// The page shown in MainFrame's content panel.
        /// </summary>
        public Control Page
        {
            get { return Find<Panel>(Main, "pnlContents").Controls.OfType<UserControl>().Single(); }
        }

        public string StatusPort
        {
            get { return ((ToolStripItem)Field("toolStripPortInfo")).Text; }
        }

        public string StatusComm
        {
            get { return ((ToolStripItem)Field("toolStripCommState")).Text; }
        }

        public void Invoke(string strMethod, params object[] args)
        {
            // A name matching no non-public instance method makes GetMethod return null, so the
            // call throws NullReferenceException; Field behaves the same way for fields.
            typeof(MainFrame).GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Main, args);
        }

        public object Field(string strName)
        {
            return typeof(MainFrame).GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main);
        }

        public void Dispose()
        {
            // Stops the message-box timer, then the frame, then the transmitter. The last DoEvents
            // processes messages left over from the close.
            m_tmrMessages.Stop();
            Main.Close();
            Main.Dispose();
            Device.Stop();
            Application.DoEvents();
        }
    }
}
