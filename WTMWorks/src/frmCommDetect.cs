using System;
using System.Windows.Forms;

using CLDefine;

namespace WTM_Works
{
	/// <summary>
	/// Asks every device ID of a range for its serial number over the open link, one at a time,
	/// and lists the IDs that answer. A listed ID can be taken as the current one, or a device can
	/// be given a new ID by its serial number.
	/// </summary>
	public partial class frmCommDetect : Form
	{
		#region Members.
		MainFrame m_Main;

		private bool m_searching = false;
		private int m_curId = 0;
		private int m_toId = 0;
		#endregion

		#region connstructor
		public frmCommDetect(MainFrame pMain)
		{
			InitializeComponent();
			m_Main = pMain;
		}
		#endregion

		#region Private Methods.
		private bool CheckNumber(TextBox textBox, string strName, out int nValue)
		{
			if (!int.TryParse(textBox.Text.Trim(), out nValue))
			{
				MessageBox.Show("Please, Insert " + strName, "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Information);
				textBox.Focus();
				return false;
			}
			return true;
		}

		/// <summary>
		/// An ID that does not answer within tmrSearch's interval is passed over.
		/// </summary>
		private void SendNext()
		{
			tmrSearch.Enabled = false;

			if (m_curId > m_toId)
			{
				EndSearch();
				return;
			}

			lblState.Text = string.Format("Searching ID {0}...", m_curId);
			m_Main.GetParaValueByID("SN", m_curId);
			tmrSearch.Enabled = true;
		}

		private void EndSearch()
		{
			tmrSearch.Enabled = false;
			if (m_searching)
			{
				m_searching = false;
				m_Main.EnableCommRetry(true);
				lblState.Text = string.Format("{0} device(s) found", lvDevices.Items.Count);
			}
			btnSearch.Enabled = true;
		}

		private void ShowDevice(int nId, string strSerial)
		{
			foreach (ListViewItem item in lvDevices.Items)
			{
				if (item.SubItems[1].Text == strSerial)
				{
					item.Text = nId.ToString();
					return;
				}
			}
			lvDevices.Items.Add(new ListViewItem(new string[] { nId.ToString(), strSerial }));
		}
		#endregion

		#region Event Handlers.
		private void btnSearch_Click(object sender, EventArgs e)
		{
			int nFrom;
			int nTo;

			if (!CheckNumber(txtFrom, "a From ID", out nFrom) || !CheckNumber(txtTo, "a To ID", out nTo))
			{
				return;
			}

			lvDevices.Items.Clear();
			btnSearch.Enabled = false;

			// A missing ID is not sent again; the search moves on instead.
			m_Main.EnableCommRetry(false);
			m_searching = true;
			m_curId = nFrom;
			m_toId = nTo;
			SendNext();
		}

		private void tmrSearch_Tick(object sender, EventArgs e)
		{
			m_curId++;
			SendNext();
		}

		private void btnUse_Click(object sender, EventArgs e)
		{
			if (lvDevices.SelectedItems.Count == 0)
			{
				MessageBox.Show("Please, Select a Device", "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			int nId = Convert.ToInt32(lvDevices.SelectedItems[0].Text);
			m_Main.SetCurID(nId, true);
			lblState.Text = string.Format("ID {0} is used", nId);
		}

		private void btnChange_Click(object sender, EventArgs e)
		{
			int nNewId;

			if (lvDevices.SelectedItems.Count == 0)
			{
				MessageBox.Show("Please, Select a Device", "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			if (!CheckNumber(txtNewId, "a New ID", out nNewId))
			{
				return;
			}

			m_Main.SetId(lvDevices.SelectedItems[0].SubItems[1].Text, nNewId);
		}

		/// <summary>
		/// The window is hidden, not disposed, so MainFrame can show the same instance again.
		/// </summary>
		private void frmCommDetect_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}

			EndSearch();
			m_Main.CloseCommDetect();
		}
		#endregion

		#region Public Methods.
		public void OnRecv(CSendInfo clSendInfo)
		{
			if (clSendInfo.ackData != CDefine.DlcAckData.Success)
			{
				return;
			}

			switch (clSendInfo.strCommand)
			{
				case "SN":
					ShowDevice(clSendInfo.nID, clSendInfo.strValue);
					if (m_searching && clSendInfo.nID == m_curId)
					{
						m_curId++;
						SendNext();
					}
					break;
				case "SD":
					ShowDevice(clSendInfo.nID, clSendInfo.strValue);
					lblState.Text = string.Format("{0} is now ID {1}", clSendInfo.strValue, clSendInfo.nID);
					break;
			}
		}
		#endregion
	}
}
