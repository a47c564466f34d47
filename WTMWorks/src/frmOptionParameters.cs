using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using CLDefine;

namespace WTM_Works
{
	/// <summary>
	/// Reads and writes the transmitter's network options listed in OptionParameters.txt. The
	/// parameters of one group make one row: an address shows its four parts as one address.
	/// </summary>
	public partial class frmOptionParameters : UserControl
	{
		#region Members.
		MainFrame m_Main;
		CParameterRun m_run;

		private bool m_isFilling = false;

		private delegate void deleAckStatus(CDefine.DlcAckData ackData);
		#endregion

		#region connstructor
		public frmOptionParameters(MainFrame pMain)
		{
			InitializeComponent();
			m_Main = pMain;

			m_run = new CParameterRun(pMain, "OptionParameters.txt");
			m_run.ParameterUpdated += ShowParameter;
			m_run.Bind(btnRead, btnWrite, lblState, grdList);

			InitControls();
		}
		#endregion

		#region Initialize.
		private void InitControls()
		{
			m_isFilling = true;
			foreach (IGrouping<string, CStParameter> group in m_run.Parameters.GroupBy(p => p.Group))
			{
				int nRow = grdList.Rows.Add(group.Key, "", "");
				grdList.Rows[nRow].Tag = group.ToList();
			}
			m_isFilling = false;
		}
		#endregion

		#region Private Methods.
		private void ShowParameter(CStParameter clParameter, bool isSuccess)
		{
			foreach (DataGridViewRow row in grdList.Rows)
			{
				List<CStParameter> parameters = (List<CStParameter>)row.Tag;
				if (parameters.Contains(clParameter))
				{
					m_isFilling = true;
					row.Cells[colValue.Index].Value = string.Join(".", parameters.Select(p => p.Value));
					row.Cells[colStatus.Index].Value = isSuccess ? "OK" : "Fail";
					m_isFilling = false;
				}
			}
		}
		#endregion

		#region Event Handlers.
		/// <summary>
		/// An address is split at its dots, one part for each parameter of the row; a part that
		/// changed is marked for Write.
		/// </summary>
		private void grdList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (m_isFilling || e.RowIndex < 0 || e.ColumnIndex != colValue.Index)
			{
				return;
			}

			List<CStParameter> parameters = (List<CStParameter>)grdList.Rows[e.RowIndex].Tag;
			string[] parts = Convert.ToString(grdList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value).Split('.');
			for (int i = 0; i < parameters.Count; i++)
			{
				string strPart = i < parts.Length ? parts[i].Trim() : "";
				if (strPart != parameters[i].Value)
				{
					parameters[i].Value = strPart;
					parameters[i].flagChange = true;
				}
			}
			grdList.Rows[e.RowIndex].Cells[colStatus.Index].Value = "";
		}
		#endregion

		#region Public Methods.
		public void ActivateForm()
		{
			m_Main.CheckIsOpen();
		}

		public void OnRecv(CSendInfo clSendInfo)
		{
			m_run.OnRecv(clSendInfo);
		}

		public void Close()
		{
			m_run.Close();
		}

		/// <summary>
		/// Shows the link's failure acks as the status bar does. Writing network options can cut a
		/// TCP link, so a run stops when the retries are over. The ack may come from the link's
		/// thread.
		/// </summary>
		public void SetAckStatus(CDefine.DlcAckData ackData)
		{
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new deleAckStatus(SetAckStatus), ackData);
				return;
			}

			switch (ackData)
			{
				case CDefine.DlcAckData.UnknownData:
					lblState.Text = "Error - Unknowndata";
					break;
				case CDefine.DlcAckData.Retry:
					lblState.Text = "Retry...";
					break;
				case CDefine.DlcAckData.RetryOver:
					lblState.Text = "Retry over!";
					m_run.Stop();
					break;
				case CDefine.DlcAckData.Fail:
					lblState.Text = "Error - Data Error";
					break;
			}
		}
		#endregion
	}
}
