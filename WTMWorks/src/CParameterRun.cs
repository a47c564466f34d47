using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using CLDefine;

namespace WTM_Works
{
	/// <summary>
	/// The parameters of one page, read from the list that ships beside the program, and the run
	/// that reads or writes them one request at a time. While a run goes on,
	/// MainFrame.m_blDataProcessing is set, so the menu does not switch pages.
	/// </summary>
	public class CParameterRun
	{
		MainFrame m_Main;
		private Queue<CStParameter> m_queueRun = new Queue<CStParameter>();
		private CStParameter m_curParameter;
		private bool m_isWrite;

		public List<CStParameter> Parameters = new List<CStParameter>();

		/// <summary>
		/// Raised for each reply to the run, with false when the device refused ('N').
		/// </summary>
		public event Action<CStParameter, bool> ParameterUpdated;

		/// <summary>
		/// Each block of the file is one parameter. A missing MIN or MAX leaves that side open.
		/// </summary>
		public CParameterRun(MainFrame pMain, string strFileName)
		{
			m_Main = pMain;

			CDataBlock clDataBlock = new CDataBlock();
			CFileIO.LoadMetaDataFile(Application.StartupPath + "\\" + strFileName, ref clDataBlock);

			foreach (CDataRecord clRecord in clDataBlock)
			{
				CStParameter clParameter = new CStParameter();
				clParameter.Title = GetProperty(clRecord, "TITLE");
				clParameter.Command = GetProperty(clRecord, "COMMAND");
				clParameter.Group = GetProperty(clRecord, "GROUP");
				clParameter.UseRead = Convert.ToInt32(GetProperty(clRecord, "READ"));
				clParameter.UseWrite = Convert.ToInt32(GetProperty(clRecord, "WRITE"));
				clParameter.Min = GetProperty(clRecord, "MIN") == "" ? int.MinValue : clRecord.GetIntData("MIN");
				clParameter.Max = GetProperty(clRecord, "MAX") == "" ? int.MaxValue : clRecord.GetIntData("MAX");
				clParameter.Unit = GetProperty(clRecord, "UNIT");
				clParameter.Description = GetProperty(clRecord, "DESC");
				clParameter.Value = "";
				clParameter.hexValue = "";
				Parameters.Add(clParameter);
			}
		}

		private static string GetProperty(CDataRecord clRecord, string strName)
		{
			try
			{
				return clRecord.GetStrData(strName);
			}
			catch (KeyNotFoundException)
			{
				return "";
			}
		}

		public bool IsRunning
		{
			get { return m_curParameter != null; }
		}

		/// <summary>
		/// Wires a page's Read and Write buttons to the run; the label tells how the run goes. Rows
		/// of the grid that carry a CStParameter in Tag show its replies and take its edits.
		/// </summary>
		public void Bind(Button btnRead, Button btnWrite, Label lblState, DataGridView grid)
		{
			grid.CellValueChanged += delegate (object sender, DataGridViewCellEventArgs e)
			{
				TakeFromGrid(grid, e);
			};
			btnRead.Click += delegate
			{
				if (Read())
				{
					lblState.Text = "Reading...";
				}
			};
			btnWrite.Click += delegate
			{
				grid.EndEdit();
				if (Write())
				{
					lblState.Text = IsRunning ? "Writing..." : "Completed";
				}
			};
			ParameterUpdated += delegate (CStParameter clParameter, bool isSuccess)
			{
				ShowInGrid(grid, clParameter, isSuccess);
				if (!IsRunning)
				{
					lblState.Text = "Completed";
				}
			};
		}

		/// <summary>
		/// For a grid with the columns colValue and colStatus: shows a reply to the run in the
		/// parameter's row.
		/// </summary>
		private static void ShowInGrid(DataGridView grid, CStParameter clParameter, bool isSuccess)
		{
			foreach (DataGridViewRow row in grid.Rows)
			{
				if (row.Tag == clParameter)
				{
					row.Cells["colValue"].Value = clParameter.Value;
					row.Cells["colStatus"].Value = isSuccess ? "OK" : "Fail";
					row.Cells["colStatus"].Style.ForeColor = isSuccess ? System.Drawing.Color.Black : System.Drawing.Color.Red;
				}
			}
		}

		/// <summary>
		/// For the same grid: a value the user typed is kept and marked for Write. A value shown by
		/// ShowInGrid equals the parameter's and marks nothing.
		/// </summary>
		private static void TakeFromGrid(DataGridView grid, DataGridViewCellEventArgs e)
		{
			CStParameter clParameter = e.RowIndex < 0 ? null : grid.Rows[e.RowIndex].Tag as CStParameter;
			if (clParameter == null || grid.Columns[e.ColumnIndex].Name != "colValue")
			{
				return;
			}

			string strValue = Convert.ToString(grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
			if (strValue != clParameter.Value)
			{
				clParameter.Value = strValue;
				clParameter.flagChange = true;
				grid.Rows[e.RowIndex].Cells["colStatus"].Value = "";
			}
		}

		public static string LimitText(int nLimit)
		{
			return (nLimit == int.MinValue || nLimit == int.MaxValue) ? "" : nLimit.ToString();
		}

		/// <summary>
		/// Text that is not a whole number, or lies outside Min..Max, is refused with a message.
		/// </summary>
		public static bool CheckValue(CStParameter clParameter, string strValue)
		{
			int nValue;
			if (!int.TryParse(strValue.Trim(), out nValue))
			{
				MessageBox.Show(string.Format("Please, Insert a number for {0}", clParameter.Title), "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			if (nValue < clParameter.Min || nValue > clParameter.Max)
			{
				MessageBox.Show(string.Format("Please, Insert {0} between {1} and {2}", clParameter.Title, LimitText(clParameter.Min), LimitText(clParameter.Max)), "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Asks the device for every parameter that may be read. False when the link is not open.
		/// </summary>
		public bool Read()
		{
			if (!m_Main.CheckIsOpen())
			{
				return false;
			}

			Start(Parameters.Where(p => p.UseRead != 0), false);
			return true;
		}

		/// <summary>
		/// Sends every changed parameter that may be written and whose value passes CheckValue.
		/// False when the link is not open.
		/// </summary>
		public bool Write()
		{
			if (!m_Main.CheckIsOpen())
			{
				return false;
			}

			Start(Parameters.Where(p => p.flagChange && p.UseWrite != 0).ToList().Where(p => CheckValue(p, p.Value)), true);
			return true;
		}

		/// <summary>
		/// Leaving the page stops a run only when the menu may switch: while m_blDataProcessing is
		/// set the switch is refused and the run goes on.
		/// </summary>
		public void Close()
		{
			if (!m_Main.m_blDataProcessing)
			{
				Stop();
			}
		}

		public void Stop()
		{
			m_queueRun.Clear();
			m_curParameter = null;
			m_Main.m_blDataProcessing = false;
		}

		private void Start(IEnumerable<CStParameter> parameters, bool isWrite)
		{
			m_queueRun = new Queue<CStParameter>(parameters);
			m_isWrite = isWrite;
			SendNext();
		}

		private void SendNext()
		{
			if (m_queueRun.Count == 0)
			{
				Stop();
				return;
			}

			// Set again for every request, since a Retry ack clears it while the run goes on.
			m_Main.m_blDataProcessing = true;
			m_curParameter = m_queueRun.Dequeue();

			if (m_isWrite)
			{
				m_Main.SetParaValue(m_curParameter.Command, Convert.ToInt32(m_curParameter.Value.Trim()));
			}
			else
			{
				m_Main.GetParaValue(m_curParameter.Command);
			}
		}

		/// <summary>
		/// A reply that names the parameter asked for fills it in, or marks it failed, and the run
		/// goes on with the next one.
		/// </summary>
		public void OnRecv(CSendInfo clSendInfo)
		{
			if (m_curParameter == null || clSendInfo.strCommand != m_curParameter.Command)
			{
				return;
			}

			CStParameter clParameter = m_curParameter;
			switch (clSendInfo.ackData)
			{
				case CDefine.DlcAckData.Success:
					if (!m_isWrite)
					{
						clParameter.Value = clSendInfo.strValue;
					}
					clParameter.hexValue = clSendInfo.strHexData;
					clParameter.flagChange = false;
					break;
				case CDefine.DlcAckData.Fail:
					break;
				default:
					return;
			}

			SendNext();
			if (ParameterUpdated != null)
			{
				ParameterUpdated(clParameter, clSendInfo.ackData == CDefine.DlcAckData.Success);
			}
		}
	}
}
