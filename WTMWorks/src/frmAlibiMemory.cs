using System;
using System.Windows.Forms;

using CLDefine;

namespace WTM_Works
{
	/// <summary>
	/// Reads the weighings stored in the transmitter: the record count (AC) when the page is shown,
	/// then the records asked for, by number (TM), one request at a time.
	/// </summary>
	public partial class frmAlibiMemory : UserControl
	{
		#region Members.
		MainFrame m_Main;

		private int m_count = 0;
		private int m_curNumber = 0;
		private int m_toNumber = 0;
		#endregion

		#region connstructor
		public frmAlibiMemory(MainFrame pMain)
		{
			InitializeComponent();
			m_Main = pMain;
		}
		#endregion

		#region Private Methods.
		private void RequestNext()
		{
			if (m_curNumber > m_toNumber)
			{
				m_curNumber = 0;
				m_Main.m_blDataProcessing = false;
				lblState.Text = "Completed";
				return;
			}

			// Set again for every request, since a Retry ack clears it while the read goes on.
			m_Main.m_blDataProcessing = true;
			m_Main.GetParaValue("TM", m_curNumber);
		}
		#endregion

		#region Event Handlers.
		/// <summary>
		/// A range is refused, and nothing sent, unless 1 &lt;= From &lt;= To &lt;= the record count.
		/// </summary>
		private void btnRead_Click(object sender, EventArgs e)
		{
			if (!m_Main.CheckIsOpen())
			{
				return;
			}

			int nFrom = 1;
			int nTo = m_count;

			if (rdoRange.Checked)
			{
				if (!int.TryParse(txtFrom.Text.Trim(), out nFrom) || !int.TryParse(txtTo.Text.Trim(), out nTo)
					|| nFrom < 1 || nTo > m_count || nFrom > nTo)
				{
					MessageBox.Show(string.Format("Please, Insert a range from 1 to {0}", m_count), "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtFrom.Focus();
					return;
				}
			}

			lvRecords.Items.Clear();
			lblState.Text = "Reading...";
			m_curNumber = nFrom;
			m_toNumber = nTo;
			RequestNext();
		}
		#endregion

		#region Public Methods.
		public void ActivateForm()
		{
			if (m_Main.CheckIsOpen())
			{
				m_Main.GetParaValue(CDefine.ModBus.NAME_MEMORYCOUNT);
			}
		}

		/// <summary>
		/// A record reply's value is "time|tare|net|unit".
		/// </summary>
		public void OnRecv(CSendInfo clSendInfo)
		{
			if (clSendInfo.strCommand == CDefine.ModBus.NAME_MEMORYCOUNT && clSendInfo.ackData == CDefine.DlcAckData.Success)
			{
				m_count = Convert.ToInt32(clSendInfo.strValue);
				lblCount.Text = m_count.ToString();
			}
			else if (clSendInfo.strCommand == "TM" && m_curNumber > 0)
			{
				string[] fields = clSendInfo.ackData == CDefine.DlcAckData.Success ? clSendInfo.strValue.Split('|') : new string[] { "Fail", "", "", "" };
				lvRecords.Items.Add(new ListViewItem(new string[] { m_curNumber.ToString(), fields[0], fields[1], fields[2], fields[3] }));

				m_curNumber++;
				RequestNext();
			}
		}
		#endregion
	}
}
