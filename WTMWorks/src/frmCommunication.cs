using System;
using System.Windows.Forms;

using CLDefine;

namespace WTM_Works
{
	/// <summary>
	/// Chooses the line (serial port or TCP), the device ID and the protocol, and connects to the
	/// transmitter. The choices come from Config.ini and are written back after a connection.
	/// </summary>
	public partial class frmCommunication : UserControl
	{
		#region Members.
		private string m_iniConfig = string.Empty;

		MainFrame m_Main;
		#endregion

		#region connstructor
		public frmCommunication(MainFrame pMain)
		{
			InitializeComponent();
			m_Main = pMain;

			InitPath();
			GetConfigFile();
		}
		#endregion

		#region Initialize.
		private void InitPath()
		{
			m_iniConfig = Application.StartupPath + "\\Config.ini";
		}

		private void GetConfigFile()
		{
			string strVal = "";

			CFileIO.GetProfileString("COMMON", "COMM_TYPE", "0", ref strVal, m_iniConfig);
			rdoTcp.Checked = (strVal == "1");
			rdoSerial.Checked = !rdoTcp.Checked;

			CFileIO.GetProfileString("PORT", "PORT_NO", "1", ref strVal, m_iniConfig);
			txtPort.Text = strVal;
			CFileIO.GetProfileString("PORT", "BAUDRATE", "9600", ref strVal, m_iniConfig);
			cbBaudRate.Text = strVal;
			CFileIO.GetProfileString("TCP", "IP_ADDRESS", "", ref strVal, m_iniConfig);
			txtIp.Text = strVal;
			CFileIO.GetProfileString("TCP", "IP_PORT", "", ref strVal, m_iniConfig);
			txtTcpPort.Text = strVal;

			GetLineConfig();
		}

		/// <summary>
		/// The ID and the protocol are kept per line, under PORT or TCP.
		/// </summary>
		private void GetLineConfig()
		{
			string strVal = "";
			string strSection = rdoTcp.Checked ? "TCP" : "PORT";

			CFileIO.GetProfileString(strSection, "USE_ID", "1", ref strVal, m_iniConfig);
			txtId.Text = strVal;
			CFileIO.GetProfileString(strSection, "PROTOCOL", "0", ref strVal, m_iniConfig);
			cbProtocol.SelectedIndex = (strVal == "1") ? 1 : 0;

			txtPort.Enabled = rdoSerial.Checked;
			cbBaudRate.Enabled = rdoSerial.Checked;
			txtIp.Enabled = rdoTcp.Checked;
			txtTcpPort.Enabled = rdoTcp.Checked;
		}

		private void SetConfigFile()
		{
			string strSection = rdoTcp.Checked ? "TCP" : "PORT";

			CFileIO.WriteProfileString("COMMON", "COMM_TYPE", rdoTcp.Checked ? "1" : "0", m_iniConfig);
			if (rdoTcp.Checked)
			{
				CFileIO.WriteProfileString("TCP", "IP_ADDRESS", txtIp.Text.Trim(), m_iniConfig);
				CFileIO.WriteProfileString("TCP", "IP_PORT", txtTcpPort.Text.Trim(), m_iniConfig);
			}
			else
			{
				CFileIO.WriteProfileString("PORT", "PORT_NO", txtPort.Text.Trim(), m_iniConfig);
				CFileIO.WriteProfileString("PORT", "BAUDRATE", cbBaudRate.Text.Trim(), m_iniConfig);
			}
			CFileIO.WriteProfileString(strSection, "PROTOCOL", cbProtocol.SelectedIndex.ToString(), m_iniConfig);
		}
		#endregion

		#region Private Methods.
		private bool CheckNumber(Control control, string strName, out int nValue)
		{
			if (!int.TryParse(control.Text.Trim(), out nValue))
			{
				MessageBox.Show("Please, Insert " + strName, "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Information);
				control.Focus();
				return false;
			}
			return true;
		}

		private void ShowState()
		{
			if (m_Main.IsOpen())
			{
				lblState.Text = "Connected";
				lblState.ForeColor = System.Drawing.Color.Green;
			}
			else
			{
				lblState.Text = "Disconnected";
				lblState.ForeColor = System.Drawing.Color.Red;
				lblSerialNumber.Text = "";
			}
		}
		#endregion

		#region Event Handlers.
		private void rdoSerial_CheckedChanged(object sender, EventArgs e)
		{
			GetLineConfig();
		}

		/// <summary>
		/// Nothing is sent while a field is empty or not a number. After a connection the device is
		/// asked for its serial number: SN in protocol 0, the serial register in Modbus.
		/// </summary>
		private void btnConnect_Click(object sender, EventArgs e)
		{
			CDefine.WTMCommType commType = rdoTcp.Checked ? CDefine.WTMCommType.TCPIP : CDefine.WTMCommType.Serial;
			int nPort = 0;
			int nBaudRate = 0;
			int nTcpPort = 0;
			int nId;

			if (commType == CDefine.WTMCommType.Serial)
			{
				if (!CheckNumber(txtPort, "a COM Port", out nPort) || !CheckNumber(cbBaudRate, "a Baud Rate", out nBaudRate))
				{
					return;
				}
			}
			else
			{
				if (txtIp.Text.Trim() == string.Empty)
				{
					MessageBox.Show("Please, Insert an IP Address", "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtIp.Focus();
					return;
				}
				if (!CheckNumber(txtTcpPort, "a TCP Port", out nTcpPort))
				{
					return;
				}
			}
			if (!CheckNumber(txtId, "a Device ID", out nId))
			{
				return;
			}

			m_Main.SetCurProtocol(cbProtocol.SelectedIndex);
			// The ID must be current before Connect, which sends CN to it; it is saved once
			// Connect has set the line type that SetCurID writes it under.
			m_Main.SetCurID(nId, false);

			if (m_Main.Connect((Int16)nPort, nBaudRate, txtIp.Text.Trim(), nTcpPort, commType) > 0)
			{
				m_Main.SetCurID(nId, true);
				SetConfigFile();

				lblSerialNumber.Text = "";
				if (m_Main.GetCurProtocol() == CDefine.ModBus.DF_PROTOCOL_MODBUS)
				{
					m_Main.GetParaValue(CDefine.ModBus.NAME_SERIAL);
				}
				else
				{
					m_Main.GetParaValue("SN");
				}
			}

			ShowState();
		}

		private void btnDisconnect_Click(object sender, EventArgs e)
		{
			m_Main.Disconnect(m_Main.m_CommType);

			ShowState();
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			if (!m_Main.CheckIsOpen())
			{
				return;
			}

			m_Main.SetCommDetect();
		}
		#endregion

		#region Public Methods.
		public void ActivateForm()
		{
			ShowState();
		}

		public void OnRecv(CSendInfo clSendInfo)
		{
			if (clSendInfo.ackData != CDefine.DlcAckData.Success)
			{
				return;
			}

			if (clSendInfo.strCommand == "SN" || clSendInfo.strCommand == CDefine.ModBus.NAME_SERIAL)
			{
				lblSerialNumber.Text = clSendInfo.strValue;
			}
		}
		#endregion
	}
}
