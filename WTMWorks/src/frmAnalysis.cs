using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using CLDefine;

namespace WTM_Works
{
	/// <summary>
	/// Acquires AD samples, reads and writes the AD filter settings that CDefine.Analysis names,
	/// and shows the samples in time and their magnitude spectrum in frequency. The mode combo's
	/// index is MainFrame's DF_MODE_ANALYSIS_* constant.
	/// </summary>
	public partial class frmAnalysis : UserControl
	{
		#region Members.
		MainFrame m_Main;
		CParameterRun m_run;

		private List<double> m_listSample = new List<double>();
		private int m_sampleCount = 0;
		private double m_sampleRate = 0;
		private bool m_acquiring = false;
		#endregion

		#region connstructor
		public frmAnalysis(MainFrame pMain)
		{
			InitializeComponent();
			m_Main = pMain;

			// The filter settings are the entries of the parameter list that CDefine.Analysis names.
			string[] analysis = new string[] { CDefine.Analysis.NAME_ADSAMAPLE, CDefine.Analysis.NAME_USELPF, CDefine.Analysis.NAME_LPFORDER,
				CDefine.Analysis.NAME_LPFCUTFREQ, CDefine.Analysis.NAME_USEBPF, CDefine.Analysis.NAME_BPFHIGHCUTFREQ,
				CDefine.Analysis.NAME_BPFLOWCUTFREQ, CDefine.Analysis.NAME_WINDOWSIZE };
			m_run = new CParameterRun(pMain, "Parameters.txt");
			m_run.Parameters.RemoveAll(p => !analysis.Contains(p.Command));
			m_run.Bind(btnRead, btnWrite, lblState, grdList);

			foreach (CStParameter clParameter in m_run.Parameters)
			{
				int nRow = grdList.Rows.Add(clParameter.Title, clParameter.Value, "");
				grdList.Rows[nRow].Tag = clParameter;
			}

			cboMode.SelectedIndex = MainFrame.DF_MODE_ANALYSIS_ACQUISITION;
		}
		#endregion

		#region Private Methods.
		/// <summary>
		/// Magnitude of the discrete Fourier transform of the samples, bins 0 to N/2.
		/// </summary>
		public static double[] Spectrum(double[] samples)
		{
			int nCount = samples.Length;
			double[] magnitude = new double[nCount / 2 + 1];

			for (int k = 0; k < magnitude.Length; k++)
			{
				double re = 0;
				double im = 0;
				for (int n = 0; n < nCount; n++)
				{
					double angle = 2 * Math.PI * k * n / nCount;
					re += samples[n] * Math.Cos(angle);
					im -= samples[n] * Math.Sin(angle);
				}
				magnitude[k] = Math.Sqrt(re * re + im * im);
			}
			return magnitude;
		}

		private void Plot(double[] xPoints, double[] yPoints, string strCaption)
		{
			xAxis1.Caption = strCaption;
			xAxis1.Range = new NationalInstruments.UI.Range(0, Math.Max(1, xPoints.Length == 0 ? 1 : xPoints.Max()));
			if (yPoints.Length > 0)
			{
				double margin = Math.Max(1, (yPoints.Max() - yPoints.Min()) * 0.1);
				yAxis1.Range = new NationalInstruments.UI.Range(yPoints.Min() - margin, yPoints.Max() + margin);
			}
			scatterPlot.PlotXY(xPoints, yPoints);
		}

		/// <summary>
		/// Time: each sample against its index. Frequency: the spectrum against k times the sample
		/// rate over N, in bins when the rate is not known.
		/// </summary>
		private void ShowGraph()
		{
			double[] samples = m_listSample.ToArray();

			if (cboMode.SelectedIndex == MainFrame.DF_MODE_ANALYSIS_TIME)
			{
				Plot(Enumerable.Range(0, samples.Length).Select(i => (double)i).ToArray(), samples, "Sample");
			}
			else if (cboMode.SelectedIndex == MainFrame.DF_MODE_ANALYSIS_FREQUENCY)
			{
				double[] magnitude = Spectrum(samples);
				double step = m_sampleRate > 0 && samples.Length > 0 ? m_sampleRate / samples.Length : 1;
				Plot(Enumerable.Range(0, magnitude.Length).Select(k => k * step).ToArray(), magnitude, m_sampleRate > 0 ? "Hz" : "Bin");
			}
		}

		private void StopAcquisition()
		{
			m_acquiring = false;
			lblCount.Text = string.Format("{0} / {1} samples", m_listSample.Count, m_sampleCount);
		}
		#endregion

		#region Event Handlers.
		private void cboMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			pnlAcquisition.Visible = cboMode.SelectedIndex == MainFrame.DF_MODE_ANALYSIS_ACQUISITION;
			pnlFilter.Visible = cboMode.SelectedIndex == MainFrame.DF_MODE_ANALYSIS_FILTER;
			scatterGraph.Visible = !pnlFilter.Visible;
			ShowGraph();
		}

		/// <summary>
		/// Asks for the sample rate (AS), then for the AD value one request at a time until the
		/// chosen number of samples is kept.
		/// </summary>
		private void btnStart_Click(object sender, EventArgs e)
		{
			if (!m_Main.CheckIsOpen())
			{
				return;
			}
			if (!int.TryParse(txtSamples.Text.Trim(), out m_sampleCount) || m_sampleCount < 1)
			{
				MessageBox.Show("Please, Insert a Sample Count", "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Information);
				txtSamples.Focus();
				return;
			}

			m_listSample.Clear();
			m_acquiring = true;
			lblCount.Text = "Acquiring...";
			m_Main.GetParaValue(CDefine.Analysis.NAME_ADSAMAPLE);
		}

		private void btnStop_Click(object sender, EventArgs e)
		{
			StopAcquisition();
		}
		#endregion

		#region Public Methods.
		public void ActivateForm()
		{
			m_Main.CheckIsOpen();
		}

		public void OnRecv(CSendInfo clSendInfo)
		{
			if (!m_acquiring)
			{
				m_run.OnRecv(clSendInfo);
				return;
			}
			if (clSendInfo.ackData != CDefine.DlcAckData.Success)
			{
				return;
			}

			if (clSendInfo.strCommand == CDefine.Analysis.NAME_ADSAMAPLE)
			{
				m_sampleRate = Convert.ToDouble(clSendInfo.strValue);
			}
			else if (clSendInfo.strCommand == CDefine.ModBus.NAME_ADH)
			{
				m_listSample.Add(Convert.ToDouble(clSendInfo.strValue));
				lblCount.Text = string.Format("{0} / {1} samples", m_listSample.Count, m_sampleCount);
				if (m_listSample.Count >= m_sampleCount)
				{
					StopAcquisition();
					return;
				}
			}
			else
			{
				return;
			}

			m_Main.GetParaValue(CDefine.ModBus.NAME_ADH);
		}

		public void Close()
		{
			StopAcquisition();
			m_run.Close();
		}
		#endregion
	}
}
