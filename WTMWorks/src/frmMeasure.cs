using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using CLDefine;

namespace WTM_Works
{
	/// <summary>
	/// Polls one live reading of the transmitter and keeps each answer as a numbered, timed
	/// CMeasureInfo, in the list and on the graph.
	/// </summary>
	public partial class frmMeasure : UserControl
	{
		#region Members.
		/// <summary>
		/// The readings the combo offers, in its order.
		/// </summary>
		private readonly string[] m_commands = new string[] { "WD", "NT", "PK", "AD" };

		MainFrame m_Main;
		private List<CMeasureInfo> m_listMeasure = new List<CMeasureInfo>();
		#endregion

		#region connstructor
		/// <summary>
		/// nConfig is the index of the reading selected at first.
		/// </summary>
		public frmMeasure(MainFrame pMain, int nConfig)
		{
			InitializeComponent();
			m_Main = pMain;

			SetCboConfig(nConfig);
		}
		#endregion

		#region Private Methods.
		private void ShowGraph()
		{
			double[] xPoints = m_listMeasure.Select(m => (double)m.Number).ToArray();
			double[] yPoints = m_listMeasure.Select(m => Convert.ToDouble(m.Value)).ToArray();

			xAxis1.Range = new NationalInstruments.UI.Range(0, Math.Max(10, xPoints.Length));
			if (yPoints.Length > 0)
			{
				double margin = Math.Max(1, (yPoints.Max() - yPoints.Min()) * 0.1);
				yAxis1.Range = new NationalInstruments.UI.Range(yPoints.Min() - margin, yPoints.Max() + margin);
			}
			scatterPlot.PlotXY(xPoints, yPoints);
		}
		#endregion

		#region Event Handlers.
		private void btnStart_Click(object sender, EventArgs e)
		{
			if (!m_Main.CheckIsOpen())
			{
				return;
			}

			tmrMeasure.Enabled = true;
		}

		private void btnStop_Click(object sender, EventArgs e)
		{
			tmrMeasure.Enabled = false;
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			m_listMeasure.Clear();
			lvMeasure.Items.Clear();
			ShowGraph();
		}

		/// <summary>
		/// Each tick asks for the reading chosen in the combo now.
		/// </summary>
		private void tmrMeasure_Tick(object sender, EventArgs e)
		{
			m_Main.GetParaValue(m_commands[cboConfig.SelectedIndex]);
		}
		#endregion

		#region Public Methods.
		public void SetCboConfig(int nIndex)
		{
			cboConfig.SelectedIndex = nIndex;
		}

		public void ActivateForm()
		{
			m_Main.CheckIsOpen();
		}

		public void OnRecv(CSendInfo clSendInfo)
		{
			if (clSendInfo.ackData != CDefine.DlcAckData.Success || !tmrMeasure.Enabled || !m_commands.Contains(clSendInfo.strCommand))
			{
				return;
			}

			CMeasureInfo clInfo = new CMeasureInfo(m_listMeasure.Count + 1, DateTime.Now.ToString("HH:mm:ss.fff"), clSendInfo.strValue);
			m_listMeasure.Add(clInfo);
			lvMeasure.Items.Add(new ListViewItem(new string[] { clInfo.Number.ToString(), clInfo.Time, clInfo.Value }));
			lvMeasure.EnsureVisible(lvMeasure.Items.Count - 1);
			ShowGraph();
		}

		public void Close()
		{
			tmrMeasure.Enabled = false;
		}
		#endregion
	}
}
