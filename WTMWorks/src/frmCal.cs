/*
 * Runs a step-by-step scale calibration on a user control, in one of three modes whose step
 * sequences are the three step enums. The Next button, or Enter, sends the value for the current
 * step to the device through MainFrame.SetParaValue. The step only moves on when OnRecv gets a
 * Success reply, which saves some settings to Config.ini and calls NextStep to open the next input
 * panel. In Normal and Hopper modes the user fills in a table of weights, then a timer polls for
 * readings; each point is captured by a CW command followed by SF (Normal's zero point by ZF),
 * after which NextStep stores the latest reading, plots it and selects the next row. Direct mode
 * takes typed zero and span mV/V values instead, and on completion the mode and a done flag go to
 * Config.ini and a line is appended to CalData.txt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using CLDefine;

namespace WTM_Works
{
	public partial class frmCal : UserControl
	{
		#region Define
		const int DF_SEND_SET = 0;
		const int DF_SEND_GET = 1;
		const int DF_CAL_EXEC_NONE = 0;
		/// <summary>
		/// Written to CAL_EXEC in Config.ini by InitComplete once a calibration has finished.
		/// </summary>
		const int DF_CAL_EXEC_DONE = 1;
		/// <summary>
		/// Number of readings OnRecv queues before it averages them with AverageNd.
		/// </summary>
		const int DF_AVG_COUNT = 20;

		/// <summary>
		/// Set by the three radio buttons and by CAL_MODE in Config.ini; it decides which step enum
		/// NextStep, btnNext_Click and OnRecv follow.
		/// </summary>
		enum CalibrationMode
		{
			Normal,
			Hopper,
			Direct
		}

		/// <summary>
		/// Steps are advanced with ++, so the member order is the order in which panels open; Zero
		/// and Span are the capture phases in which the grid's loading column is filled.
		/// </summary>
		enum CalibrationNormalStep
		{
			Init,
			Unit,
			FullWeight,
			Division,
			DotPosition,
			UseDualInterval,
			DualWeight,
			LoadStep,
			InputWeight,
			Zero,
			Span
		}
		/// <summary>
		/// Same order as the Normal steps up to InputWeight; Span1 covers the first captured point
		/// and Span2 every later one, because NextStep moves from Span1 to Span2 and then stays
		/// there.
		/// </summary>
		enum CalibrationHopperStep
		{
			Init,
			Unit,
			FullWeight,
			Division,
			DotPosition,
			UseDualInterval,
			DualWeight,
			LoadStep,
			InputWeight,
			Span1,
			Span2
		}
		/// <summary>
		/// Has no load step or weight table: after the dual weight, a zero and a span mV/V value
		/// are sent, and SpanmV is the last step.
		/// </summary>
		enum CalibrationDirectStep
		{
			Init,
			Unit,
			FullWeight,
			Division,
			DotPosition,
			UseDualInterval,
			DualWeight,
			ZeromV,
			SpanmV
		}
		#endregion

		#region Members.
		private string m_iniConfig = string.Empty;
		private string m_curSerialNumber = "";
		/// <summary>
		/// Command and value held back by SetData while polling runs, and sent later by
		/// tmrReqDelay_Tick.
		/// </summary>
		private string m_curCommand = "";
		private int m_curValue = 0;
		/// <summary>
		/// Set by tmrCloseDelay_Tick and cleared by InitFirst; while it is true, frmCal_Leave does
		/// nothing.
		/// </summary>
		private bool m_isSafeClosing = false;
		/// <summary>
		/// Load-step count taken from cbLoadStep. Normal mode uses m_cntPoints + 1 grid rows (a
		/// zero row plus one row per step), and Hopper mode uses m_cntPoints rows.
		/// </summary>
		private int m_cntPoints = 0;
		/// <summary>
		/// One-based number of the grid row being captured, so its row index is m_curPoint - 1.
		/// </summary>
		private int m_curPoint = 0;

		/// <summary>
		/// Latest reading from an FD, ND or AD reply; NextStep stores it as the value of the
		/// current point.
		/// </summary>
		private int m_curAdValue = 0;

		MainFrame m_Main;
		CalibrationMode m_curMode;
		CalibrationNormalStep m_curNormalStep;
		CalibrationDirectStep m_curDirectStep;
		CalibrationHopperStep m_curHopperStep;

		/// <summary>
		/// Captured readings indexed by row, allocated when the InputWeight step ends and plotted
		/// against their row index.
		/// </summary>
		double[] points = null;

		/// <summary>
		/// True until DF_AVG_COUNT readings have been queued; after that, readings only update the
		/// display and m_curAdValue.
		/// </summary>
		private bool m_averaging = true;
		Queue<int> m_queueBuf = new Queue<int>();

		/// <summary>
		/// The index in this list is the value sent with UT and stored as CAL_UNIT.
		/// </summary>
		string[] m_unit = new string[3] { "kg", "lb", "ton" };
		/// <summary>
		/// Index 0 or 1 is sent with DR and stored as CAL_USEDUAL.
		/// </summary>
		string[] m_turnStatus = new string[2] { "OFF", "ON" };

		#endregion

		#region connstructor
		/// <summary>
		/// InitControls must run before GetConfigFile, since the stored settings are applied as
		/// indexes into the combo lists it builds.
		/// </summary>
		public frmCal(MainFrame pMain)
		{
			InitializeComponent();
			m_Main = pMain;

			InitPath();
			InitControls();
			GetConfigFile();
		}
		#endregion

		#region Initialize.
		private void InitPath()
		{
			m_iniConfig = Application.StartupPath + "\\Config.ini";
		}
		/// <summary>
		/// Restores saved settings from the CAL section of Config.ini into the controls. A CAL_MODE
		/// other than normal, hopper or direct leaves the mode and radio buttons unchanged. Index
		/// values are read with Convert.ToInt16, so a non-numeric entry throws FormatException.
		/// </summary>
		private void GetConfigFile()
		{
			string strVal = "";
			

			// Checking a radio button also raises its CheckedChanged handler, which calls
			// modeCheck, so modeCheck can run from the handler as well as from here.
			CFileIO.GetProfileString("CAL", "CAL_MODE", "normal", ref strVal, m_iniConfig);
			switch (strVal)
			{
				case "normal":
					m_curMode = frmCal.CalibrationMode.Normal;
					rdoNormal.Checked = true;
					modeCheck(m_curMode);
					break;
				case "hopper":
					m_curMode = frmCal.CalibrationMode.Hopper;
					rdoHopperCal.Checked = true;
					modeCheck(m_curMode);
					break;
				case "direct":
					m_curMode = frmCal.CalibrationMode.Direct;
					rdoDirectCal.Checked = true;
					modeCheck(m_curMode);
					break;
			}
			// CAL_UNIT may hold a unit name or, as OnRecv writes it, the index as a number. A name
			// is mapped to its position in m_unit, and anything else is parsed as the index.
			CFileIO.GetProfileString("CAL", "CAL_UNIT", "0", ref strVal, m_iniConfig);
			switch (strVal)
			{
				case "kg":
					cbUnit.SelectedIndex = 0;
					break;
				case "lb":
					cbUnit.SelectedIndex = 1;
					break;
				case "ton":
					cbUnit.SelectedIndex = 2;
					break;
				default:
					cbUnit.SelectedIndex = Convert.ToInt16(strVal);
					break;
			}
			// OnRecv stores the selected index rather than the division itself, so the default 1
			// selects the second item, 2.
			CFileIO.GetProfileString("CAL", "CAL_DIVISION", "1", ref strVal, m_iniConfig);
			cbDivision.SelectedIndex = Convert.ToInt16(strVal);

			CFileIO.GetProfileString("CAL", "CAL_USEDUAL", "0", ref strVal, m_iniConfig);
			cbUseDual.SelectedIndex = Convert.ToInt16(strVal);

			CFileIO.GetProfileString("CAL", "CAL_FULLWEIGHT", "1000", ref strVal, m_iniConfig);
			// Setting txtFull.Text raises txtFull_TextChanged, which rebuilds the dot-position
			// list and selects index 0, so the stored dot position is applied after it.
			txtFull.Text = strVal;

			CFileIO.GetProfileString("CAL", "CAL_DOTPOSITION", "0", ref strVal, m_iniConfig);
			cbDotPosition.SelectedIndex = Convert.ToInt16(strVal);

			CFileIO.GetProfileString("CAL", "CAL_DUALWEIGHT", "1000", ref strVal, m_iniConfig);
			txtDualWeight.Text = strVal;
		}
		/// <summary>
		/// Fills the combo lists, clearing the designer's unit items and replacing them with
		/// m_unit. The dot-position list is built from 10000 until GetConfigFile sets the real full
		/// weight.
		/// </summary>
		private void InitControls()
		{
			cbUnit.Items.Clear();
			cbDivision.Items.Clear();
			cbDotPosition.Items.Clear();
			cbLoadStep.Items.Clear();
			cbUseDual.Items.Clear();

			for (int i = 0; i < m_unit.Length; i++)
			{
				cbUnit.Items.Add(m_unit[i]);
			}
			cbDivision.Items.Add("1");
			cbDivision.Items.Add("2");
			cbDivision.Items.Add("5");
			cbDivision.Items.Add("10");
			cbDivision.Items.Add("20");
			cbDivision.Items.Add("50");

			string strVal = "10000";
			SetDotPosition(strVal);

			// Load steps 1 to 4; modeCheck replaces this list with 2 to 5 in Hopper mode.
			for (int i = 1; i < 5; i++)
			{
				cbLoadStep.Items.Add(i.ToString());
			}

			for (int i = 0; i < m_turnStatus.Length; i++)
			{
				cbUseDual.Items.Add(m_turnStatus[i]);
			}

			// Default Select
			cbUnit.SelectedIndex = 0;
			cbDivision.SelectedIndex = 0;
			cbDotPosition.SelectedIndex = 0;
			cbLoadStep.SelectedIndex = 0;
			cbUseDual.SelectedIndex = 0;
		}
		#endregion

		#region Private Methods.
		private void StartAveragingNd()
		{
		}

		/// <summary>
		/// Passing true shows the wait panel and blocks the grid and Next button while a reply is
		/// pending; passing false hides the panel and gives focus back to the grid.
		/// </summary>
		private void WaitSetControls(bool show)
		{
			if (show == true)
			{
				pnlMsgbox.Visible = true;
				grdList.Enabled = false;
				btnNext.Enabled = false;
			}
			else
			{
				pnlMsgbox.Visible = false;
				grdList.Enabled = true;
				btnNext.Enabled = true;
				grdList.Focus();
			}
		}
		/// <summary>
		/// Each InitInput method disables every panel, then enables and highlights in light yellow
		/// only the panel for the new step and focuses its input.
		/// </summary>
		private void InitInputUnit()
		{
			DisableControls();

			pnlUnit.Enabled = true;
			pnlUnit.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0x80);
			cbUnit.Focus();
		}
		private void InitInputFullWeight()
		{
			DisableControls();

			pnlFullWeight.Enabled = true;
			pnlFullWeight.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0x80);
			txtFull.Focus();
		}
		private void InitInputDivision()
		{
			DisableControls();

			pnlDivision.Enabled = true;
			pnlDivision.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0x80);
			cbDivision.Focus();
		}
		private void InitInputDotPosition()
		{
			DisableControls();

			pnlDotPosition.Enabled = true;
			pnlDotPosition.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0x80);
			cbDotPosition.Focus();
		}
		private void InitInputUseDualInterval()
		{
			DisableControls();

			pnlUseDual.Enabled = true;
			pnlUseDual.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0x80);
			cbUseDual.Focus();
		}
		private void InitInputDualWeight()
		{
			DisableControls();

			pnlDualWeight.Enabled = true;
			pnlDualWeight.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0x80);
			txtDualWeight.Focus();
		}
		private void InitInputLoadStep()
		{
			DisableControls();

			pnlLoadStep.Enabled = true;
			pnlLoadStep.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0x80);
			cbLoadStep.Focus();
		}
		private void InitInputZeromV()
		{
			DisableControls();

			pnlZeromV.Enabled = true;
			pnlZeromV.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0x80);
			txtZeromV.Focus();
		}
		private void InitInputSpanmV()
		{
			DisableControls();

			pnlSpanmV.Enabled = true;
			pnlSpanmV.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0x80);
			txtSpanmV.Focus();
		}
		/// <summary>
		/// Builds the weight table. Normal mode puts a fixed 0 weight in row 0 for the zero point
		/// and starts at row 1, while Hopper mode has no zero row; the unloading column is grayed
		/// in every row. A load step of 3 gives rows 0 to 3 in Normal mode and rows 0 to 2 in
		/// Hopper mode.
		/// </summary>
		private void InitInputWeight()
		{
			DisableControls();

			if (m_curMode == CalibrationMode.Normal)
			{
				grdList.Enabled = true;
				grdList.Rows.Add(m_cntPoints + 1);
				grdList.Rows[0].Cells[0].Value = "0";
				for (int i = 0; i <= m_cntPoints; i++)
				{
					grdList.Rows[i].Cells[2].Style.BackColor = System.Drawing.Color.LightGray;
				}
				grdList.Rows[1].Cells[0].Selected = true;
			}
			else if (m_curMode == CalibrationMode.Hopper)
			{
				grdList.Enabled = true;
				grdList.Rows.Add(m_cntPoints);
				for (int i = 0; i < m_cntPoints; i++)
				{
					grdList.Rows[i].Cells[2].Style.BackColor = System.Drawing.Color.LightGray;
				}
				grdList.Rows[0].Cells[0].Selected = true;
			}
			grdList.Focus();
		}
		/// <summary>
		/// Starts the capture phase. Polling is turned back on after DisableControls stopped it,
		/// and the loading cell of row 0 is selected as the first point.
		/// </summary>
		private void InitLoading()
		{
			DisableControls();

			grdList.Enabled = true;
			grdList.Focus();

			tmrReq.Enabled = true;

			m_curPoint = 1;

			grdList.Rows[0].Cells[1].Selected = true;

			grdList.Enabled = true;
			grdList.Focus();
		}
		/// <summary>
		/// Also stops the polling timer, so opening any input panel ends polling until InitLoading
		/// or OnRecv turns it back on.
		/// </summary>
		private void DisableControls()
		{
			pnlUnit.Enabled = false;
			pnlUnit.BackColor = System.Drawing.Color.Transparent;
			pnlFullWeight.Enabled = false;
			pnlFullWeight.BackColor = System.Drawing.Color.Transparent;
			pnlDivision.Enabled = false;
			pnlDivision.BackColor = System.Drawing.Color.Transparent;
			pnlDotPosition.Enabled = false;
			pnlDotPosition.BackColor = System.Drawing.Color.Transparent;
			pnlUseDual.Enabled = false;
			pnlUseDual.BackColor = System.Drawing.Color.Transparent;
			pnlDualWeight.Enabled = false;
			pnlDualWeight.BackColor = System.Drawing.Color.Transparent;
			pnlLoadStep.Enabled = false;
			pnlLoadStep.BackColor = System.Drawing.Color.Transparent;
			pnlZeromV.Enabled = false;
			pnlZeromV.BackColor = System.Drawing.Color.Transparent;
			pnlSpanmV.Enabled = false;
			pnlSpanmV.BackColor = System.Drawing.Color.Transparent;

			grdList.Enabled = false;
			tmrReq.Enabled = false;
		}
		#endregion

		#region Public Methods.
		/// <summary>
		/// 최초 초기화
		/// </summary>
		public void InitFirst()
		{
			// Resets the display and grid, and puts only the current mode's step back to Init; the
			// other modes' steps keep their values.
			segCal.Value = "";

			grdList.Rows.Clear();
			grdList.Columns[1].ReadOnly = true;
			grdList.Columns[2].ReadOnly = true;

			btnNext.Enabled = true;
			btnRestart.Enabled = true;
			btnNext.Focus();

			m_isSafeClosing = false;
			switch (m_curMode)
			{
				case CalibrationMode.Normal:
					m_curNormalStep = CalibrationNormalStep.Init;
					break;
				case CalibrationMode.Hopper:
					m_curHopperStep = CalibrationHopperStep.Init;
					break;
				case CalibrationMode.Direct:
					m_curDirectStep = CalibrationDirectStep.Init;
					break;
			}

			DisableControls();
		}
		/// <summary>
		/// Ends a successful calibration. The grid and Next button stay disabled until a restart,
		/// and Config.ini records that calibration ran and in which mode before the log line is
		/// appended.
		/// </summary>
		private void InitComplete()
		{
			WaitSetControls(false);

			grdList.Enabled = false;
			btnNext.Enabled = false;
			tmrReq.Enabled = false;

			MessageBox.Show("Calibration succeed!", "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Information);

			string strVal = "";

			strVal = DF_CAL_EXEC_DONE.ToString();
			CFileIO.WriteProfileString("CAL", "CAL_EXEC", strVal, m_iniConfig);
			switch (m_curMode)
			{
				case CalibrationMode.Normal:
					strVal = "normal";
					break;
				case CalibrationMode.Direct:
					strVal = "direct";
					break;
				case CalibrationMode.Hopper:
					strVal = "hopper";
					break;
			}
			CFileIO.WriteProfileString("CAL", "CAL_MODE", strVal, m_iniConfig);

			WriteLogFile();
		}
		/// <summary>
		/// Appends date, full weight and load step to CalData.txt next to the executable, with the
		/// date as two-digit year/month/day and 24-hour time. The header is written only when the
		/// file did not exist before this call.
		/// </summary>
		private void WriteLogFile()
		{
			bool exist = false;
			if (System.IO.File.Exists(Application.StartupPath + "\\CalData.txt"))
			{
				exist = true;
			}

			System.IO.FileStream stream = new System.IO.FileStream(Application.StartupPath + "\\CalData.txt", System.IO.FileMode.Append);
			System.IO.StreamWriter writer = new System.IO.StreamWriter(stream);

			if (exist == false)
			{
				writer.WriteLine("DATE,FULL_WEIGHT,STEP");
			}

			String logLine = string.Format("{0},{1},{2}", DateTime.Now.ToString("yy/MM/dd HH:mm:ss"), txtFull.Text, cbLoadStep.Text);
			writer.WriteLine(logLine);
			writer.Close();
		}
		/// <summary>
		/// Moves the current mode on by one step. Input steps open the next panel and increment the
		/// step; capture steps record the latest reading in the current row, redraw the plot with
		/// every point so far, then either select the next row or finish.
		/// </summary>
		private void NextStep()
		{
			switch (m_curMode)
			{
				case CalibrationMode.Normal:
					switch (m_curNormalStep)
					{
						case CalibrationNormalStep.Init:
							InitInputUnit();
							m_curNormalStep++;
							break;
						case CalibrationNormalStep.Unit:
							InitInputFullWeight();
							m_curNormalStep++;
							break;
						case CalibrationNormalStep.FullWeight:
							InitInputDivision();
							m_curNormalStep++;
							break;
						case CalibrationNormalStep.Division:
							InitInputDotPosition();
							m_curNormalStep++;
							break;
						case CalibrationNormalStep.DotPosition:
							InitInputUseDualInterval();
							m_curNormalStep++;
							break;
						case CalibrationNormalStep.UseDualInterval:
							InitInputDualWeight();
							m_curNormalStep++;
							break;
						case CalibrationNormalStep.DualWeight:
							InitInputLoadStep();
							m_curNormalStep++;
							break;
						case CalibrationNormalStep.LoadStep:
							InitInputWeight();
							m_curNormalStep++;
							break;
						case CalibrationNormalStep.InputWeight:
							InitLoading();
							// One slot per grid row, including the zero row.
							points = new double[m_cntPoints + 1];
							m_curNormalStep++;
							break;
						case CalibrationNormalStep.Zero:
						case CalibrationNormalStep.Span:
							// Zero is left after the first captured point, so every later point is
							// handled as Span.
							if (m_curNormalStep == CalibrationNormalStep.Zero)
							{
								m_curNormalStep++;
							}

							grdList.Rows[m_curPoint - 1].Cells[1].Style.BackColor = System.Drawing.Color.Blue;
							grdList.Rows[m_curPoint - 1].Cells[1].Style.ForeColor = System.Drawing.Color.White;
							grdList.Rows[m_curPoint - 1].Cells[1].Value = m_curAdValue.ToString();

							points[m_curPoint - 1] = m_curAdValue;

							// The plot is rebuilt from all points captured so far, using the row
							// index as x.
							double[] yPoints = new double[m_curPoint];
							double[] xPoints = new double[m_curPoint];

							for (int i = 0; i < m_curPoint; i++)
							{
								yPoints[i] = points[i];
								xPoints[i] = i;
							}

							scatterPlot.PlotXY(xPoints, yPoints);

							// Hides the wait panel that OnRecv kept visible during the capture.
							if (pnlMsgbox.Visible == true)
							{
								WaitSetControls(false);
							}

							// With m_cntPoints = 2 there are rows 0 to 2. Row 0 is captured at
							// m_curPoint 1, row 1 at 2 and row 2 at 3; there 2 >= 3 fails and
							// calibration completes.
							if (m_cntPoints >= m_curPoint)
							{
								m_curPoint++;

								grdList.Rows[m_curPoint - 1].Cells[1].Selected = true;
							}
							else
							{
								grdList.Rows[m_curPoint - 1].Cells[1].Selected = false;
								InitComplete();
							}
							break;
					}
					break;
				case CalibrationMode.Hopper:
					switch (m_curHopperStep)
					{
						case CalibrationHopperStep.Init:
							InitInputUnit();
							m_curHopperStep++;
							break;
						case CalibrationHopperStep.Unit:
							InitInputFullWeight();
							m_curHopperStep++;
							break;
						case CalibrationHopperStep.FullWeight:
							InitInputDivision();
							m_curHopperStep++;
							break;
						case CalibrationHopperStep.Division:
							InitInputDotPosition();
							m_curHopperStep++;
							break;
						case CalibrationHopperStep.DotPosition:
							InitInputUseDualInterval();
							m_curHopperStep++;
							break;
						case CalibrationHopperStep.UseDualInterval:
							InitInputDualWeight();
							m_curHopperStep++;
							break;
						case CalibrationHopperStep.DualWeight:
							InitInputLoadStep();
							m_curHopperStep++;
							break;
						case CalibrationHopperStep.LoadStep:
							InitInputWeight();
							m_curHopperStep++;
							break;
						case CalibrationHopperStep.InputWeight:
							InitLoading();
							// Hopper mode has no zero row, so there is one slot per load step.
							points = new double[m_cntPoints];
							m_curHopperStep++;
							break;
						case CalibrationHopperStep.Span1:
						case CalibrationHopperStep.Span2:
							if (m_curHopperStep == CalibrationHopperStep.Span1)
							{
								m_curHopperStep++;
							}

							grdList.Rows[m_curPoint - 1].Cells[1].Style.BackColor = System.Drawing.Color.Blue;
							grdList.Rows[m_curPoint - 1].Cells[1].Style.ForeColor = System.Drawing.Color.White;
							grdList.Rows[m_curPoint - 1].Cells[1].Value = m_curAdValue.ToString();

							points[m_curPoint - 1] = m_curAdValue;

							double[] yPoints = new double[m_curPoint];
							double[] xPoints = new double[m_curPoint];

							for (int i = 0; i < m_curPoint; i++)
							{
								yPoints[i] = points[i];
								xPoints[i] = i;
							}

							scatterPlot.PlotXY(xPoints, yPoints);

							if (pnlMsgbox.Visible == true)
							{
								WaitSetControls(false);
							}

							// Strict comparison because the rows count only load steps. With
							// m_cntPoints = 2, row 0 is captured at m_curPoint 1 and row 1 at 2;
							// there 2 > 2 fails and calibration completes.
							if (m_cntPoints > m_curPoint)
							{
								m_curPoint++;

								grdList.Rows[m_curPoint - 1].Cells[1].Selected = true;
							}
							else
							{
								grdList.Rows[m_curPoint - 1].Cells[1].Selected = false;
								InitComplete();
							}
							break;
					}
					break;
				case CalibrationMode.Direct:
					switch (m_curDirectStep)
					{
						case CalibrationDirectStep.Init:
							InitInputUnit();
							m_curDirectStep++;
							break;
						case CalibrationDirectStep.Unit:
							InitInputFullWeight();
							m_curDirectStep++;
							break;
						case CalibrationDirectStep.FullWeight:
							InitInputDivision();
							m_curDirectStep++;
							break;
						case CalibrationDirectStep.Division:
							InitInputDotPosition();
							m_curDirectStep++;
							break;
						case CalibrationDirectStep.DotPosition:
							InitInputUseDualInterval();
							m_curDirectStep++;
							break;
						case CalibrationDirectStep.UseDualInterval:
							InitInputDualWeight();
							m_curDirectStep++;
							break;
						case CalibrationDirectStep.DualWeight:
							InitInputZeromV();
							m_curDirectStep++;
							break;
						case CalibrationDirectStep.ZeromV:
							InitInputSpanmV();
							m_curDirectStep++;
							break;
						// SpanmV does not advance further; completion comes when the SV reply
						// reaches OnRecv.
						case CalibrationDirectStep.SpanmV:
							InitComplete();
							break;
					}
					break;
			}
		}
		/// <summary>
		/// Called once DF_AVG_COUNT readings have been averaged. The average is not used here; the
		/// call only hides the wait panel if it is showing.
		/// </summary>
		private void NextStep(int nCurAvgNd)
		{
			if (pnlMsgbox.Visible == true)
			{
				WaitSetControls(false);
			}
		}
		#endregion

		#region Event Handlers.
		/// <summary>
		/// Each tick asks for FD; the reply reaches OnRecv, which updates the display and
		/// m_curAdValue.
		/// </summary>
		private void tmrReq_Tick(object sender, EventArgs e)
		{
			m_Main.GetParaValue("FD");
		}

		/// <summary>
		/// Restarts from the beginning and at once opens the unit panel, since NextStep goes from
		/// Init to Unit.
		/// </summary>
		private void btnRestart_Click(object sender, EventArgs e)
		{
			if (!m_Main.CheckIsOpen())
			{
				return;
			}

			InitFirst();
			NextStep();
		}

		/// <summary>
		/// Sends the value for the current step and leaves advancing to OnRecv. The exceptions are
		/// Init and InputWeight, where NextStep is called directly without contacting the device.
		/// Nothing happens when CheckIsOpen returns false.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e)
		{
			if (!m_Main.CheckIsOpen())
			{
				return;
			}

			int iValue;
			switch (m_curMode)
			{
				case CalibrationMode.Normal:
					switch (m_curNormalStep)
					{
						case CalibrationNormalStep.Init:
							NextStep();
							break;
						case CalibrationNormalStep.Unit:
							// Unit, dot position and dual interval are sent as list indexes. Full
							// weight, division and dual weight are sent as parsed numbers, so
							// non-integer text throws FormatException.
							iValue = cbUnit.SelectedIndex;
							SetData("UT", iValue);
							break;
						case CalibrationNormalStep.FullWeight:
							iValue = Convert.ToInt32(txtFull.Text);
							SetData("FW", iValue);
							break;
						case CalibrationNormalStep.Division:
							iValue = Convert.ToInt32(cbDivision.Text);
							SetData("CD", iValue);
							break;
						case CalibrationNormalStep.DotPosition:
							iValue = cbDotPosition.SelectedIndex;
							SetData("CP", iValue);
							break;
						case CalibrationNormalStep.UseDualInterval:
							iValue = cbUseDual.SelectedIndex;
							SetData("DR", iValue);
							break;
						case CalibrationNormalStep.DualWeight:
							iValue = Convert.ToInt32(txtDualWeight.Text);
							SetData("DW", iValue);
							break;
						case CalibrationNormalStep.LoadStep:
							iValue = Convert.ToInt16(cbLoadStep.Text);
							// m_cntPoints is set here, before the CS reply, and InitInputWeight
							// sizes the grid from it.
							m_cntPoints = iValue;
							SetData("CS", iValue);
							break;
						case CalibrationNormalStep.InputWeight:
							// Enter on an empty weight cell opens it for editing instead of moving
							// on, and so does any other empty weight row.
							if (grdList.CurrentCell.Value == null)
							{
								grdList.BeginEdit(true);
							}
							else if (CheckCurrentStep())
							{
								NextStep();
							}
							break;
						case CalibrationNormalStep.Zero:
							// Zero capture sends ZF with 0 and shows the wait panel; OnRecv turns
							// the reply into NextStep, which stores the reading in row 0.
							iValue = 0;
							SetData("ZF", iValue);
							break;
						case CalibrationNormalStep.Span:
							// Sends the weight typed in the current row. OnRecv answers a
							// successful CW by sending SF, and only the SF reply captures the
							// reading.
							iValue = Convert.ToInt32(grdList.Rows[m_curPoint - 1].Cells[0].Value);
							SetData("CW", iValue);
							break;
					}
					break;
				case CalibrationMode.Hopper:
					switch (m_curHopperStep)
					{
						case CalibrationHopperStep.Init:
							NextStep();
							break;
						case CalibrationHopperStep.Unit:
							iValue = cbUnit.SelectedIndex;
							SetData("UT", iValue);
							break;
						case CalibrationHopperStep.FullWeight:
							iValue = Convert.ToInt32(txtFull.Text);
							SetData("FW", iValue);
							break;
						case CalibrationHopperStep.Division:
							iValue = Convert.ToInt32(cbDivision.Text);
							SetData("CD", iValue);
							break;
						case CalibrationHopperStep.DotPosition:
							iValue = cbDotPosition.SelectedIndex;
							SetData("CP", iValue);
							break;
						case CalibrationHopperStep.UseDualInterval:
							iValue = cbUseDual.SelectedIndex;
							SetData("DR", iValue);
							break;
						case CalibrationHopperStep.DualWeight:
							iValue = Convert.ToInt32(txtDualWeight.Text);
							SetData("DW", iValue);
							break;
						case CalibrationHopperStep.LoadStep:
							iValue = Convert.ToInt16(cbLoadStep.Text);
							m_cntPoints = iValue;
							SetData("CS", iValue);
							break;
						case CalibrationHopperStep.InputWeight:
							if (CheckCurrentStep())
							{
								NextStep();
							}
							break;
						case CalibrationHopperStep.Span1:
						case CalibrationHopperStep.Span2:
							iValue = Convert.ToInt32(grdList.Rows[m_curPoint - 1].Cells[0].Value);
							SetData("CW", iValue);
							break;
					}
					break;
				case CalibrationMode.Direct:
					switch (m_curDirectStep)
					{
						case CalibrationDirectStep.Init:
							NextStep();
							break;
						case CalibrationDirectStep.Unit:
							iValue = cbUnit.SelectedIndex;
							SetData("UT", iValue);
							break;
						case CalibrationDirectStep.FullWeight:
							iValue = Convert.ToInt32(txtFull.Text);
							SetData("FW", iValue);
							break;
						case CalibrationDirectStep.Division:
							iValue = Convert.ToInt32(cbDivision.Text);
							SetData("CD", iValue);
							break;
						case CalibrationDirectStep.DotPosition:
							iValue = cbDotPosition.SelectedIndex;
							SetData("CP", iValue);
							break;
						case CalibrationDirectStep.UseDualInterval:
							iValue = cbUseDual.SelectedIndex;
							SetData("DR", iValue);
							break;
						case CalibrationDirectStep.DualWeight:
							iValue = Convert.ToInt32(txtDualWeight.Text);
							SetData("DW", iValue);
							break;
						case CalibrationDirectStep.ZeromV:
							iValue = Convert.ToInt32(txtZeromV.Text);
							// The display shows the typed value times 0.0001, so 15000 shows as
							// 1.5.
							segCal.Value = (iValue * 0.0001).ToString();
							SetData("ZV", iValue);
							break;
						case CalibrationDirectStep.SpanmV:
							iValue = Convert.ToInt32(txtSpanmV.Text);
							segCal.Value = (iValue * 0.0001).ToString();
							SetData("SV", iValue);
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Returns false and focuses or selects the first missing input; for the weight table that
		/// is the first row whose weight cell is empty. Steps without a check pass.
		/// </summary>
		private bool CheckCurrentStep()
		{
			bool result = true;
			switch (m_curMode)
			{
				case CalibrationMode.Normal:
					switch (m_curNormalStep)
					{
						case CalibrationNormalStep.Zero:
							break;
						case CalibrationNormalStep.Span:
							break;
						case CalibrationNormalStep.FullWeight:
							if (txtFull.Text == "")
							{
								txtFull.Focus();

								result = false;
							}
							break;
						case CalibrationNormalStep.LoadStep:
							if (cbLoadStep.Text == "")
							{
								cbLoadStep.Focus();

								result = false;
							}
							break;
						case CalibrationNormalStep.InputWeight:
							for (int i = 0; i <= m_cntPoints; i++)
							{
								if (grdList.Rows[i].Cells[0].Value == null)
								{
									grdList.Rows[i].Cells[0].Selected = true;

									result = false;

									break;
								}
							}
							break;
					}
					break;
				case CalibrationMode.Hopper:
					if (m_curHopperStep == CalibrationHopperStep.InputWeight)
					{
						for (int i = 0; i < m_cntPoints; i++)
						{
							if (grdList.Rows[i].Cells[0].Value == null)
							{
								grdList.Rows[i].Cells[0].Selected = true;

								result = false;

								break;
							}
						}
					}
					break;
			}

			return result;
		}

		/// <summary>
		/// Sends one setting to the device. The step is not advanced here: OnRecv advances it when
		/// the device answers with Success, so every step that calls SetData waits for that
		/// reply.
		/// </summary>
		private void SetData(string strCommand, int nValue)
		{
			// These commands show the wait panel, which stays up until a reply or a capture step
			// hides it.
			if (strCommand == "ZF" || strCommand == "CW"
				|| strCommand == "HZ" || strCommand == "HI" || strCommand == "HS" || strCommand == "HD")
			{
				WaitSetControls(true);
			}

			// While polling runs, the command is not sent at once: polling stops and tmrReqDelay
			// sends the stored command on its tick. Polling then stays off until OnRecv or
			// InitLoading turns it back on.
			if (tmrReq.Enabled)
			{
				m_curCommand = strCommand;
				m_curValue = nValue;
				tmrReq.Enabled = false;
				tmrReqDelay.Enabled = true;
			}
			else
			{
				m_Main.SetParaValue(strCommand, nValue);
			}
		}

		/// <summary>
		/// Converts a selected index to text for Config.ini, storing 0 when nothing is selected
		/// (-1).
		/// </summary>
		public void ValidateControlForCombo(int index, ref string strTemp)
		{
			if (index == -1)
			{
				index = 0;
				strTemp = index.ToString();
			}
			else
			{
				strTemp = index.ToString();
			}
		}
		/// <summary>
		/// Picks the text to store: the control's text, or, when that is empty, the value already
		/// stored under strCommand (default 0), so an empty box never overwrites a saved value with
		/// nothing.
		/// </summary>
		public void ValidateControlForText(string strValue, string strCommand, ref string strTemp)
		{
			string strTempValue = string.Empty;
			if ( strValue == string.Empty )
			{
				CFileIO.GetProfileString("CAL", strCommand, "0", ref strTempValue, m_iniConfig);
				strTemp = strTempValue;
			}
			else
			{
				strTemp = strValue;
			}
		}


		/// <summary>
		/// Handles each device reply. On Success, read-only replies (ZC, LC, readings, SN) return
		/// early, setting replies are saved to Config.ini, and then the current step decides what
		/// follows. On Fail the wait panel is hidden and the step is unchanged, so Next resends the
		/// same command.
		/// </summary>
		public void OnRecv(CSendInfo clSendInfo)
		{
			string strTemp = string.Empty;
			switch (clSendInfo.ackData)
			{
				case CDefine.DlcAckData.Success:
					switch (clSendInfo.strCommand)
					{
						case "ZC":
							MessageBox.Show("Zero calibration is completed!", "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Information);
							return;
						case "LC":
							return;
						case "FD":
						case "ND":
						case "AD":
							// Shows the reading and keeps it as the value the next capture will
							// store.
							segCal.Value = clSendInfo.strValue;

							int val = Convert.ToInt32(clSendInfo.strValue);
							m_curAdValue = val;

							// The first DF_AVG_COUNT readings are queued. When the count is
							// reached, NextStep(int) runs once, and later readings skip the queue.
							if (m_averaging == true)
							{
								m_queueBuf.Enqueue(m_curAdValue);
								if (m_queueBuf.Count >= DF_AVG_COUNT)
								{
									NextStep(AverageNd());
									m_averaging = false;
								}
							}
							return;
						case "SN":
							m_curSerialNumber = clSendInfo.strValue;
							return;
						case "CP":
							ValidateControlForCombo(cbDotPosition.SelectedIndex, ref strTemp);
							// Write Config
							CFileIO.WriteProfileString("CAL", "CAL_DOTPOSITION", strTemp, m_iniConfig);
							break;
						case "UT":
							ValidateControlForCombo(cbUnit.SelectedIndex, ref strTemp);
							// Write Config
							CFileIO.WriteProfileString("CAL", "CAL_UNIT", strTemp, m_iniConfig);
							break;
						case "CD":
							// Stored as the selected index, which GetConfigFile reads back as an
							// index.
							strTemp = cbDivision.SelectedIndex.ToString();
							// Write Config
							CFileIO.WriteProfileString("CAL", "CAL_DIVISION", strTemp, m_iniConfig);
							break;
						case "DR":
							ValidateControlForCombo(cbUseDual.SelectedIndex, ref strTemp);
							// Write Config
							CFileIO.WriteProfileString("CAL", "CAL_USEDUAL", strTemp, m_iniConfig);
							break;
						case "FW":
							ValidateControlForText( txtFull.Text, "CAL_FULLWEIGHT", ref strTemp );
							CFileIO.WriteProfileString("CAL", "CAL_FULLWEIGHT", strTemp, m_iniConfig);
							break;
						case "DW":
							ValidateControlForText(txtDualWeight.Text, "CAL_DUALWEIGHT", ref strTemp);
							CFileIO.WriteProfileString("CAL", "CAL_DUALWEIGHT", strTemp, m_iniConfig);
							break;
					}

					// During Normal Zero/Span and Hopper Span1/Span2 the wait panel stays up
					// through the CW reply and the SF that follows; NextStep hides it once the
					// reading is stored.
					if (pnlMsgbox.Visible == true)
					{
						if (m_curNormalStep != CalibrationNormalStep.Zero
							&& m_curNormalStep != CalibrationNormalStep.Span
							&& m_curHopperStep != CalibrationHopperStep.Span1
							&& m_curHopperStep != CalibrationHopperStep.Span2)
						{
							WaitSetControls(false);
						}
					}

					switch (m_curMode)
					{
						case CalibrationMode.Normal:
							switch (m_curNormalStep)
							{
								case CalibrationNormalStep.Unit:
								case CalibrationNormalStep.FullWeight:
								case CalibrationNormalStep.Division:
								case CalibrationNormalStep.DotPosition:
								case CalibrationNormalStep.UseDualInterval:
								case CalibrationNormalStep.DualWeight:
								case CalibrationNormalStep.LoadStep:
								case CalibrationNormalStep.InputWeight:
									NextStep();
									break;
								// A CW reply means the weight was accepted, so SF is sent next.
								// Any other reply (ZF or SF) resumes polling and captures the
								// point through NextStep.
								case CalibrationNormalStep.Zero:
									if (clSendInfo.strCommand == "CW")
									{
										SetData("SF", 0);
									}
									else
									{
										tmrReq.Enabled = true;

										NextStep();
									}
									break;
								case CalibrationNormalStep.Span:
									if (clSendInfo.strCommand == "CW")
									{
										SetData("SF", 0);
									}
									else
									{
										tmrReq.Enabled = true;

										NextStep();
									}
									break;
							}
							break;
						case CalibrationMode.Hopper:
							switch (m_curHopperStep)
							{
								case CalibrationHopperStep.Unit:
								case CalibrationHopperStep.FullWeight:
								case CalibrationHopperStep.Division:
								case CalibrationHopperStep.DotPosition:
								case CalibrationHopperStep.UseDualInterval:
								case CalibrationHopperStep.DualWeight:
								case CalibrationHopperStep.LoadStep:
								case CalibrationHopperStep.InputWeight:
									NextStep();
									break;
								case CalibrationHopperStep.Span1:
								case CalibrationHopperStep.Span2:
									if (clSendInfo.strCommand == "CW")
									{
										SetData("SF", 0);
									}
									else
									{
										tmrReq.Enabled = true;

										NextStep();
									}
									break;
							}
							break;
						case CalibrationMode.Direct:
							switch (m_curDirectStep)
							{
								case CalibrationDirectStep.Unit:
								case CalibrationDirectStep.FullWeight:
								case CalibrationDirectStep.Division:
								case CalibrationDirectStep.DotPosition:
								case CalibrationDirectStep.UseDualInterval:
								case CalibrationDirectStep.DualWeight:
								case CalibrationDirectStep.ZeromV:
								case CalibrationDirectStep.SpanmV:
									NextStep();
									break;
							}
							break;
					}
					break;
				case CDefine.DlcAckData.Fail:
					WaitSetControls(false);
					MessageBox.Show("Calibration data fail!", "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;
			}
		}

		/// <summary>
		/// Integer mean of the queued readings, summed in a long and truncated: 20 readings summing
		/// 2,000,019 give 100000. It is only called once the queue holds DF_AVG_COUNT items, so the
		/// queue is never empty here.
		/// </summary>
		private int AverageNd()
		{
			long sum = 0;
			for (int i = 0; i < m_queueBuf.Count(); i++)
			{
				sum += m_queueBuf.ElementAt(i);
			}

			int ret = (int)(sum / m_queueBuf.Count());
			return ret;
		}

		/// <summary>
		/// Sends the command SetData deferred, once, and stops itself.
		/// </summary>
		private void tmrReqDelay_Tick(object sender, EventArgs e)
		{
			tmrReqDelay.Enabled = false;

			m_Main.SetParaValue(m_curCommand, m_curValue);
		}

		/// <summary>
		/// Enter in the grid acts as Next only during the weight-entry and capture steps.
		/// </summary>
		private void grdList_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				switch (m_curMode)
				{
					case CalibrationMode.Normal:
						switch (m_curNormalStep)
						{
							case CalibrationNormalStep.InputWeight:
							case CalibrationNormalStep.Zero:
							case CalibrationNormalStep.Span:
								btnNext_Click(null, null);
								break;
						}
						break;
					case CalibrationMode.Hopper:
						switch (m_curHopperStep)
						{
							case CalibrationHopperStep.InputWeight:
							case CalibrationHopperStep.Span1:
							case CalibrationHopperStep.Span2:
								btnNext_Click(null, null);
								break;
						}
						break;
				}
			}
		}

		/// <summary>
		/// Enter in any of the input boxes acts as the Next button.
		/// </summary>
		private void cbUnit_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				btnNext_Click(null, null);
			}
		}
		private void txtFull_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				btnNext_Click(null, null);
			}
		}
		private void cbDivision_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				btnNext_Click(null, null);
			}
		}
		private void cbDotPosition_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				btnNext_Click(null, null);
			}
		}
		private void txtStep_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				btnNext_Click(null, null);
			}
		}
		private void cbUseDual_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				btnNext_Click(null, null);
			}
		}
		private void txtDualWeight_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				btnNext_Click(null, null);
			}
		}
		private void cbLoadStep_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				btnNext_Click(null, null);
			}
		}
		private void txtZeromV_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				btnNext_Click(null, null);
			}
		}
		private void txtSpanmV_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				btnNext_Click(null, null);
			}
		}

		/// <summary>
		/// Works only when chkEditManual is checked. An edit to one of four fixed loading or
		/// unloading cells sends the cell's value with H0 to H3; edits anywhere else are ignored.
		/// </summary>
		private void grdList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			string strCommand = "";
			if (chkEditManual.Checked == true)
			{
				if (e.RowIndex == 0 && e.ColumnIndex == 1)
				{
					strCommand = "H0";
				}
				else if (e.RowIndex == 1 && e.ColumnIndex == 1)
				{
					strCommand = "H1";
				}
				else if (e.RowIndex == 2 && e.ColumnIndex == 1)
				{
					strCommand = "H2";
				}
				else if (e.RowIndex == 1 && e.ColumnIndex == 2)
				{
					strCommand = "H3";
				}
				else
				{
					return;
				}

				int val = Convert.ToInt32(grdList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
				SetData(strCommand, val);
			}
		}

		/// <summary>
		/// Marks every key-down as handled, so grid key handling that checks Handled skips it;
		/// KeyPress is not suppressed by this.
		/// </summary>
		private void grdList_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Leaving the control stops polling and starts tmrCloseDelay, whose tick sets
		/// m_isSafeClosing; until InitFirst clears it, later Leave events do nothing.
		/// </summary>
		private void frmCal_Leave(object sender, EventArgs e)
		{
			if (m_isSafeClosing == false)
			{
				tmrReq.Enabled = false;
				tmrCloseDelay.Enabled = true;
			}
		}
		private void tmrCloseDelay_Tick(object sender, EventArgs e)
		{
			tmrCloseDelay.Enabled = false;
			m_isSafeClosing = true;
		}

		/// <summary>
		/// Shows the panels for the mode. Direct shows the mV/V inputs and hides the grid; Normal
		/// offers load steps 1 to 4 and Hopper 2 to 5, both resetting the selection to the first
		/// item.
		/// </summary>
		private void modeCheck(CalibrationMode mode)
		{
			switch (mode)
			{
				case CalibrationMode.Normal:
					pnlZeromV.Visible = false;
					pnlSpanmV.Visible = false;
					grdList.Visible = true;
					scatterGraph.Enabled = true;
					cbLoadStep.Items.Clear();
					for (int i = 1; i < 5; i++)
					{
						cbLoadStep.Items.Add(i.ToString());
					}
					cbLoadStep.SelectedIndex = 0;
					break;
				case CalibrationMode.Hopper:
					pnlZeromV.Visible = false;
					pnlSpanmV.Visible = false;
					grdList.Visible = true;
					scatterGraph.Enabled = true;
					cbLoadStep.Items.Clear();
					for (int i = 2; i < 6; i++)
					{
						cbLoadStep.Items.Add(i.ToString());
					}
					cbLoadStep.SelectedIndex = 0;
					break;
				case CalibrationMode.Direct:
					pnlZeromV.Visible = true;
					pnlSpanmV.Visible = true;
					grdList.Visible = false;
					scatterGraph.Enabled = false;
					break;
				default:
					break;
			}
			btnNext.Enabled = true;
			btnNext.Focus();
		}
		/// <summary>
		/// Rebuilds the dot-position list from the full weight, dividing by 10, 100 and 1000 with
		/// one to three decimals, and selects the first entry. With 10000, under a culture that
		/// groups thousands with commas, the list is 10000, 1,000.0, 100.00 and 10.000; CP sends
		/// the chosen index.
		/// </summary>
		private void SetDotPosition(string strValue)
		{
			double value = Convert.ToDouble(strValue);
			double div = 0.0;
			string strValue2 = string.Empty;

			cbDotPosition.Items.Clear();

			for (int i = 0; i < 4; i++)
			{
				switch (i)
				{
					case 0:
						strValue2 = value.ToString();
						break;
					case 1:
						div = value / 10;
						strValue2 = string.Format("{0:N1}", div);
						break;
					case 2:
						div = value / 100;
						strValue2 = string.Format("{0:N2}", div);
						break;
					case 3:
						div = value / 1000;
						strValue2 = string.Format("{0:N3}", div);
						break;
				}

				cbDotPosition.Items.Add(strValue2);
			}

			cbDotPosition.SelectedIndex = 0;
		}
		/// <summary>
		/// m_curMode is set even when this button is being unchecked; modeCheck runs only when the
		/// button becomes checked.
		/// </summary>
		private void rdoNormal_CheckedChanged(object sender, EventArgs e)
		{
			m_curMode = CalibrationMode.Normal;
			if (rdoNormal.Checked)
			{
				modeCheck(m_curMode);
			}
		}

		private void rdoHopperCal_CheckedChanged(object sender, EventArgs e)
		{
			m_curMode = CalibrationMode.Hopper;
			if (rdoHopperCal.Checked)
			{
				modeCheck(m_curMode);
			}
		}

		private void rdoDirectCal_CheckedChanged(object sender, EventArgs e)
		{
			m_curMode = CalibrationMode.Direct;
			if (rdoDirectCal.Checked)
			{
				modeCheck(m_curMode);
			}
		}
		/// <summary>
		/// Checks the connection and turns MainFrame's communication retry off until Close turns it
		/// back on.
		/// </summary>
		public void ActivateForm()
		{
			m_Main.CheckIsOpen();
			m_Main.EnableCommRetry( false );
		}
		public void Close()
		{
			m_Main.EnableCommRetry( true );
		}
		/// <summary>
		/// A full weight that is not an integer is replaced by the stored CAL_FULLWEIGHT (default
		/// 1000) and the user is told; setting Text raises this handler again with that value. A
		/// valid weight rebuilds the dot-position list and resets it to the first entry.
		/// </summary>
		private void txtFull_TextChanged(object sender, EventArgs e)
		{
			int nFull;
			if (!int.TryParse(txtFull.Text, out nFull))
			{
				string strTemp = string.Empty;
				CLDefine.CFileIO.GetProfileString("CAL", "CAL_FULLWEIGHT", "1000", ref strTemp, m_iniConfig);
				txtFull.Text = strTemp;
				MessageBox.Show("Please, Insert a Full Weight", "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			SetDotPosition(txtFull.Text);
		}

		/// <summary>
		/// Text that matches no item leaves SelectedIndex at -1, and the stored unit index is
		/// restored. Otherwise the unit label next to the full weight follows the selection.
		/// </summary>
		private void cbUnit_TextChanged(object sender, EventArgs e)
		{
			if (cbUnit.SelectedIndex == -1)
			{
				string strTemp = string.Empty;
				CLDefine.CFileIO.GetProfileString("CAL", "CAL_UNIT", "0", ref strTemp, m_iniConfig);
				cbUnit.SelectedIndex = Convert.ToInt16(strTemp);
				MessageBox.Show("Please, Select a Unit", "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			lblWeightUnit.Text = cbUnit.Text;
		}

		/// <summary>
		/// Division, dot position and use-dual get the same restore, with the stored index parsed
		/// as a number.
		/// </summary>
		private void cbDivision_TextChanged(object sender, EventArgs e)
		{
			if (cbDivision.SelectedIndex == -1)
			{
				string strTemp = string.Empty;
				CLDefine.CFileIO.GetProfileString("CAL", "CAL_DIVISION", "0", ref strTemp, m_iniConfig);
				cbDivision.SelectedIndex = Convert.ToInt16(strTemp);
				MessageBox.Show("Please, Select a Division", "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void cbDotPosition_TextChanged(object sender, EventArgs e)
		{
			if (cbDotPosition.SelectedIndex == -1)
			{
				string strTemp = string.Empty;
				CLDefine.CFileIO.GetProfileString("CAL", "CAL_DOTPOSITION", "0", ref strTemp, m_iniConfig);
				cbDotPosition.SelectedIndex = Convert.ToInt16(strTemp);
				MessageBox.Show("Please, Select a Dot Position", "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		private void cbUseDual_TextChanged(object sender, EventArgs e)
		{
			if (cbUseDual.SelectedIndex == -1)
			{
				string strTemp = string.Empty;
				CLDefine.CFileIO.GetProfileString("CAL", "CAL_USEDUAL", "0", ref strTemp, m_iniConfig);
				cbUseDual.SelectedIndex = Convert.ToInt16(strTemp);
				MessageBox.Show("Please, Select a Use Dual", "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// An emptied dual weight is refilled from CAL_DUALWEIGHT (default 1000).
		/// </summary>
		private void txtDualWeight_TextChanged(object sender, EventArgs e)
		{
			if (txtDualWeight.Text == string.Empty)
			{
				string strTemp = string.Empty;
				CLDefine.CFileIO.GetProfileString("CAL", "CAL_DUALWEIGHT", "1000", ref strTemp, m_iniConfig);
				txtDualWeight.Text = strTemp;
				MessageBox.Show("Please, Insert a Dual Weight", "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Load step falls back to the first item rather than a stored value.
		/// </summary>
		private void cbLoadStep_TextChanged(object sender, EventArgs e)
		{
			if (cbLoadStep.SelectedIndex == -1)
			{
				cbLoadStep.SelectedIndex = 0;
				MessageBox.Show("Please, Select a Load Step", "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// An emptied mV/V box is refilled with 1; the span box below does the same.
		/// </summary>
		private void txtZeromV_TextChanged(object sender, EventArgs e)
		{
			if (txtZeromV.Text == string.Empty)
			{
				txtZeromV.Text = "1";
				MessageBox.Show("Please, Insert a ZeromV", "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void txtSpanmV_TextChanged(object sender, EventArgs e)
		{
			if (txtSpanmV.Text == string.Empty)
			{
				txtSpanmV.Text = "1";
				MessageBox.Show("Please, Insert a SpanmV", "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		#endregion
	}
}
