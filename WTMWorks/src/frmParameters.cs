/*
 * Hosts the parameter table. The constructor builds a CParameterRun over Parameters.txt and binds
 * the read and write buttons, the state label and the grid to it. It then adds one grid row per
 * parameter, with the limits turned to text by LimitText and the parameter kept in the row's Tag.
 * OnRecv and Close pass straight through to that run object.
 */
using System;
using System.Windows.Forms;

namespace WTM_Works
{
	/// <summary>
	/// Reads and writes the transmitter's settings listed in Parameters.txt, one row each, grouped
	/// as the list says. Only the VALUE column is edited.
	/// </summary>
	public partial class frmParameters : UserControl
	{
		#region Members.
		MainFrame m_Main;
		CParameterRun m_run;
		#endregion

		#region connstructor
		public frmParameters(MainFrame pMain)
		{
			InitializeComponent();
			m_Main = pMain;

			m_run = new CParameterRun(pMain, "Parameters.txt");
			m_run.Bind(btnRead, btnWrite, lblState, grdList);

			InitControls();
		}
		#endregion

		#region Initialize.
		private void InitControls()
		{
			foreach (CStParameter clParameter in m_run.Parameters)
			{
				int nRow = grdList.Rows.Add(clParameter.Group, clParameter.Title, clParameter.Command, clParameter.Value, clParameter.Unit,
					CParameterRun.LimitText(clParameter.Min), CParameterRun.LimitText(clParameter.Max), clParameter.Description, "");
				grdList.Rows[nRow].Tag = clParameter;
				// A UseWrite of 0 locks the row's value cell and greys it, so that value cannot be
				// edited in the grid.
				if (clParameter.UseWrite == 0)
				{
					grdList.Rows[nRow].Cells[colValue.Index].ReadOnly = true;
					grdList.Rows[nRow].Cells[colValue.Index].Style.BackColor = System.Drawing.Color.LightGray;
				}
			}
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
		#endregion
	}
}
