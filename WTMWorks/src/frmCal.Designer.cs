namespace WTM_Works
{
	partial class frmCal
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.rdoPoints3 = new System.Windows.Forms.RadioButton();
			this.chkEditAuto = new System.Windows.Forms.CheckBox();
			this.chkEditManual = new System.Windows.Forms.CheckBox();
			this.chkOnlyHyst = new System.Windows.Forms.CheckBox();
			this.rdoPoints5 = new System.Windows.Forms.RadioButton();
			this.btnRestart = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.pnlMsgbox = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.grdList = new System.Windows.Forms.DataGridView();
			this.colFunction = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tmrReq = new System.Windows.Forms.Timer(this.components);
			this.tmrCloseDelay = new System.Windows.Forms.Timer(this.components);
			this.tmrReqDelay = new System.Windows.Forms.Timer(this.components);
			this.grpCalStep = new System.Windows.Forms.GroupBox();
			this.pnlSpanmV = new System.Windows.Forms.Panel();
			this.txtSpanmV = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.pnlZeromV = new System.Windows.Forms.Panel();
			this.txtZeromV = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.pnlLoadStep = new System.Windows.Forms.Panel();
			this.cbLoadStep = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.pnlDualWeight = new System.Windows.Forms.Panel();
			this.txtDualWeight = new System.Windows.Forms.TextBox();
			this.lblDualWeight = new System.Windows.Forms.Label();
			this.pnlUseDual = new System.Windows.Forms.Panel();
			this.cbUseDual = new System.Windows.Forms.ComboBox();
			this.lblUseDual = new System.Windows.Forms.Label();
			this.pnlDotPosition = new System.Windows.Forms.Panel();
			this.cbDotPosition = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.pnlDivision = new System.Windows.Forms.Panel();
			this.cbDivision = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.pnlFullWeight = new System.Windows.Forms.Panel();
			this.lblWeightUnit = new System.Windows.Forms.Label();
			this.txtFull = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlUnit = new System.Windows.Forms.Panel();
			this.cbUnit = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.rdoDirectCal = new System.Windows.Forms.RadioButton();
			this.rdoHopperCal = new System.Windows.Forms.RadioButton();
			this.rdoNormal = new System.Windows.Forms.RadioButton();
			this.scatterGraph = new NationalInstruments.UI.WindowsForms.ScatterGraph();
			this.scatterPlot = new NationalInstruments.UI.ScatterPlot();
			this.xAxis1 = new NationalInstruments.UI.XAxis();
			this.yAxis1 = new NationalInstruments.UI.YAxis();
			this.segCal = new SevenSegmentArray();
			this.pnlMsgbox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
			this.grpCalStep.SuspendLayout();
			this.pnlSpanmV.SuspendLayout();
			this.pnlZeromV.SuspendLayout();
			this.pnlLoadStep.SuspendLayout();
			this.pnlDualWeight.SuspendLayout();
			this.pnlUseDual.SuspendLayout();
			this.pnlDotPosition.SuspendLayout();
			this.pnlDivision.SuspendLayout();
			this.pnlFullWeight.SuspendLayout();
			this.pnlUnit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scatterGraph)).BeginInit();
			this.SuspendLayout();
			// 
			// rdoPoints3
			// 
			this.rdoPoints3.AutoSize = true;
			this.rdoPoints3.Enabled = false;
			this.rdoPoints3.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.rdoPoints3.ForeColor = System.Drawing.Color.White;
			this.rdoPoints3.Location = new System.Drawing.Point(128, -44);
			this.rdoPoints3.Name = "rdoPoints3";
			this.rdoPoints3.Size = new System.Drawing.Size(64, 15);
			this.rdoPoints3.TabIndex = 29;
			this.rdoPoints3.Text = "3points";
			this.rdoPoints3.UseVisualStyleBackColor = true;
			// 
			// chkEditAuto
			// 
			this.chkEditAuto.AutoSize = true;
			this.chkEditAuto.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.chkEditAuto.Location = new System.Drawing.Point(507, -16);
			this.chkEditAuto.Name = "chkEditAuto";
			this.chkEditAuto.Size = new System.Drawing.Size(227, 15);
			this.chkEditAuto.TabIndex = 40;
			this.chkEditAuto.Text = "Automatic calculation of the median";
			this.chkEditAuto.UseVisualStyleBackColor = true;
			// 
			// chkEditManual
			// 
			this.chkEditManual.AutoSize = true;
			this.chkEditManual.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.chkEditManual.Location = new System.Drawing.Point(507, -34);
			this.chkEditManual.Name = "chkEditManual";
			this.chkEditManual.Size = new System.Drawing.Size(89, 15);
			this.chkEditManual.TabIndex = 37;
			this.chkEditManual.Text = "Edit manual";
			this.chkEditManual.UseVisualStyleBackColor = true;
			this.chkEditManual.Visible = false;
			// 
			// chkOnlyHyst
			// 
			this.chkOnlyHyst.AutoSize = true;
			this.chkOnlyHyst.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.chkOnlyHyst.Location = new System.Drawing.Point(747, -16);
			this.chkOnlyHyst.Name = "chkOnlyHyst";
			this.chkOnlyHyst.Size = new System.Drawing.Size(83, 15);
			this.chkOnlyHyst.TabIndex = 38;
			this.chkOnlyHyst.Text = "Only Hyst.";
			this.chkOnlyHyst.UseVisualStyleBackColor = true;
			// 
			// rdoPoints5
			// 
			this.rdoPoints5.AutoSize = true;
			this.rdoPoints5.Enabled = false;
			this.rdoPoints5.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.rdoPoints5.ForeColor = System.Drawing.Color.White;
			this.rdoPoints5.Location = new System.Drawing.Point(198, -44);
			this.rdoPoints5.Name = "rdoPoints5";
			this.rdoPoints5.Size = new System.Drawing.Size(64, 15);
			this.rdoPoints5.TabIndex = 28;
			this.rdoPoints5.Text = "5points";
			this.rdoPoints5.UseVisualStyleBackColor = true;
			// 
			// btnRestart
			// 
			this.btnRestart.Location = new System.Drawing.Point(507, 57);
			this.btnRestart.Name = "btnRestart";
			this.btnRestart.Size = new System.Drawing.Size(120, 55);
			this.btnRestart.TabIndex = 42;
			this.btnRestart.Text = "RESTART";
			this.btnRestart.UseVisualStyleBackColor = true;
			this.btnRestart.Click += new System.EventHandler(this.btnRestart_Click);
			// 
			// btnNext
			// 
			this.btnNext.Location = new System.Drawing.Point(386, 57);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(115, 55);
			this.btnNext.TabIndex = 41;
			this.btnNext.Text = "RUN/NEXT\r\n(Enter)";
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// pnlMsgbox
			// 
			this.pnlMsgbox.BackColor = System.Drawing.Color.Black;
			this.pnlMsgbox.BackgroundImage = global::WTM_Works.Properties.Resources.msg_bg;
			this.pnlMsgbox.Controls.Add(this.label2);
			this.pnlMsgbox.Location = new System.Drawing.Point(76, 474);
			this.pnlMsgbox.Name = "pnlMsgbox";
			this.pnlMsgbox.Size = new System.Drawing.Size(240, 55);
			this.pnlMsgbox.TabIndex = 50;
			this.pnlMsgbox.Visible = false;
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(3, 23);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(234, 12);
			this.label2.TabIndex = 0;
			this.label2.Text = "Please wait...";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// grdList
			// 
			this.grdList.AllowUserToAddRows = false;
			this.grdList.AllowUserToDeleteRows = false;
			this.grdList.AllowUserToResizeRows = false;
			this.grdList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
			this.grdList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.grdList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(128)))), ((int)(((byte)(144)))));
			dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdList.ColumnHeadersHeight = 25;
			this.grdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colFunction,
			this.colResult,
			this.Column1});
			this.grdList.Location = new System.Drawing.Point(33, 440);
			this.grdList.MultiSelect = false;
			this.grdList.Name = "grdList";
			this.grdList.RowHeadersWidth = 30;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			this.grdList.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.grdList.RowTemplate.Height = 23;
			this.grdList.Size = new System.Drawing.Size(333, 118);
			this.grdList.TabIndex = 49;
			this.grdList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdList_CellEndEdit);
			this.grdList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdList_KeyDown);
			this.grdList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdList_KeyPress);
			// 
			// colFunction
			// 
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.colFunction.DefaultCellStyle = dataGridViewCellStyle3;
			this.colFunction.HeaderText = "WEIGHT";
			this.colFunction.Name = "colFunction";
			this.colFunction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colResult
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colResult.DefaultCellStyle = dataGridViewCellStyle4;
			this.colResult.HeaderText = "LOADING";
			this.colResult.Name = "colResult";
			this.colResult.ReadOnly = true;
			this.colResult.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Column1
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Column1.DefaultCellStyle = dataGridViewCellStyle5;
			this.Column1.HeaderText = "UNLOADING";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// tmrReq
			// 
			this.tmrReq.Tick += new System.EventHandler(this.tmrReq_Tick);
			// 
			// tmrCloseDelay
			// 
			this.tmrCloseDelay.Tick += new System.EventHandler(this.tmrCloseDelay_Tick);
			// 
			// tmrReqDelay
			// 
			this.tmrReqDelay.Tick += new System.EventHandler(this.tmrReqDelay_Tick);
			// 
			// grpCalStep
			// 
			this.grpCalStep.Controls.Add(this.pnlSpanmV);
			this.grpCalStep.Controls.Add(this.pnlZeromV);
			this.grpCalStep.Controls.Add(this.pnlLoadStep);
			this.grpCalStep.Controls.Add(this.pnlDualWeight);
			this.grpCalStep.Controls.Add(this.pnlUseDual);
			this.grpCalStep.Controls.Add(this.pnlDotPosition);
			this.grpCalStep.Controls.Add(this.pnlDivision);
			this.grpCalStep.Controls.Add(this.pnlFullWeight);
			this.grpCalStep.Controls.Add(this.pnlUnit);
			this.grpCalStep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.grpCalStep.Location = new System.Drawing.Point(33, 93);
			this.grpCalStep.Name = "grpCalStep";
			this.grpCalStep.Size = new System.Drawing.Size(333, 345);
			this.grpCalStep.TabIndex = 52;
			this.grpCalStep.TabStop = false;
			// 
			// pnlSpanmV
			// 
			this.pnlSpanmV.Controls.Add(this.txtSpanmV);
			this.pnlSpanmV.Controls.Add(this.label5);
			this.pnlSpanmV.Location = new System.Drawing.Point(19, 296);
			this.pnlSpanmV.Name = "pnlSpanmV";
			this.pnlSpanmV.Size = new System.Drawing.Size(302, 35);
			this.pnlSpanmV.TabIndex = 68;
			// 
			// txtSpanmV
			// 
			this.txtSpanmV.BackColor = System.Drawing.SystemColors.Window;
			this.txtSpanmV.Location = new System.Drawing.Point(161, 7);
			this.txtSpanmV.MaxLength = 32000;
			this.txtSpanmV.Name = "txtSpanmV";
			this.txtSpanmV.Size = new System.Drawing.Size(121, 21);
			this.txtSpanmV.TabIndex = 65;
			this.txtSpanmV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSpanmV.TextChanged += new System.EventHandler(this.txtSpanmV_TextChanged);
			this.txtSpanmV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpanmV_KeyPress);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(48, 11);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(107, 12);
			this.label5.TabIndex = 64;
			this.label5.Text = "SPAN mV/V:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlZeromV
			// 
			this.pnlZeromV.Controls.Add(this.txtZeromV);
			this.pnlZeromV.Controls.Add(this.label4);
			this.pnlZeromV.Location = new System.Drawing.Point(19, 262);
			this.pnlZeromV.Name = "pnlZeromV";
			this.pnlZeromV.Size = new System.Drawing.Size(302, 35);
			this.pnlZeromV.TabIndex = 67;
			// 
			// txtZeromV
			// 
			this.txtZeromV.BackColor = System.Drawing.SystemColors.Window;
			this.txtZeromV.Location = new System.Drawing.Point(161, 7);
			this.txtZeromV.MaxLength = 20000;
			this.txtZeromV.Name = "txtZeromV";
			this.txtZeromV.Size = new System.Drawing.Size(121, 21);
			this.txtZeromV.TabIndex = 65;
			this.txtZeromV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtZeromV.TextChanged += new System.EventHandler(this.txtZeromV_TextChanged);
			this.txtZeromV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZeromV_KeyPress);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(48, 11);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(107, 12);
			this.label4.TabIndex = 64;
			this.label4.Text = "ZERO mV/V:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlLoadStep
			// 
			this.pnlLoadStep.Controls.Add(this.cbLoadStep);
			this.pnlLoadStep.Controls.Add(this.label3);
			this.pnlLoadStep.Location = new System.Drawing.Point(19, 228);
			this.pnlLoadStep.Name = "pnlLoadStep";
			this.pnlLoadStep.Size = new System.Drawing.Size(302, 35);
			this.pnlLoadStep.TabIndex = 67;
			// 
			// cbLoadStep
			// 
			this.cbLoadStep.FormattingEnabled = true;
			this.cbLoadStep.Location = new System.Drawing.Point(161, 8);
			this.cbLoadStep.Name = "cbLoadStep";
			this.cbLoadStep.Size = new System.Drawing.Size(121, 20);
			this.cbLoadStep.TabIndex = 65;
			this.cbLoadStep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbLoadStep_KeyPress);
			this.cbLoadStep.TextChanged += new System.EventHandler(this.cbLoadStep_TextChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(48, 11);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(107, 12);
			this.label3.TabIndex = 64;
			this.label3.Text = "LOAD STEP:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlDualWeight
			// 
			this.pnlDualWeight.Controls.Add(this.txtDualWeight);
			this.pnlDualWeight.Controls.Add(this.lblDualWeight);
			this.pnlDualWeight.Location = new System.Drawing.Point(19, 194);
			this.pnlDualWeight.Name = "pnlDualWeight";
			this.pnlDualWeight.Size = new System.Drawing.Size(302, 35);
			this.pnlDualWeight.TabIndex = 66;
			// 
			// txtDualWeight
			// 
			this.txtDualWeight.BackColor = System.Drawing.SystemColors.Window;
			this.txtDualWeight.Location = new System.Drawing.Point(161, 7);
			this.txtDualWeight.MaxLength = 99999;
			this.txtDualWeight.Name = "txtDualWeight";
			this.txtDualWeight.Size = new System.Drawing.Size(121, 21);
			this.txtDualWeight.TabIndex = 65;
			this.txtDualWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDualWeight.TextChanged += new System.EventHandler(this.txtDualWeight_TextChanged);
			this.txtDualWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDualWeight_KeyPress);
			// 
			// lblDualWeight
			// 
			this.lblDualWeight.Location = new System.Drawing.Point(10, 8);
			this.lblDualWeight.Name = "lblDualWeight";
			this.lblDualWeight.Size = new System.Drawing.Size(145, 20);
			this.lblDualWeight.TabIndex = 64;
			this.lblDualWeight.Text = "DUAL INTERVAL POINT:";
			this.lblDualWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlUseDual
			// 
			this.pnlUseDual.Controls.Add(this.cbUseDual);
			this.pnlUseDual.Controls.Add(this.lblUseDual);
			this.pnlUseDual.Location = new System.Drawing.Point(19, 160);
			this.pnlUseDual.Name = "pnlUseDual";
			this.pnlUseDual.Size = new System.Drawing.Size(302, 35);
			this.pnlUseDual.TabIndex = 59;
			// 
			// cbUseDual
			// 
			this.cbUseDual.FormattingEnabled = true;
			this.cbUseDual.Location = new System.Drawing.Point(161, 9);
			this.cbUseDual.Name = "cbUseDual";
			this.cbUseDual.Size = new System.Drawing.Size(121, 20);
			this.cbUseDual.TabIndex = 64;
			this.cbUseDual.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbUseDual_KeyPress);
			this.cbUseDual.TextChanged += new System.EventHandler(this.cbUseDual_TextChanged);
			// 
			// lblUseDual
			// 
			this.lblUseDual.Location = new System.Drawing.Point(21, 11);
			this.lblUseDual.Name = "lblUseDual";
			this.lblUseDual.Size = new System.Drawing.Size(134, 16);
			this.lblUseDual.TabIndex = 64;
			this.lblUseDual.Text = "USE DUAL INTERVAL:";
			this.lblUseDual.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlDotPosition
			// 
			this.pnlDotPosition.Controls.Add(this.cbDotPosition);
			this.pnlDotPosition.Controls.Add(this.label16);
			this.pnlDotPosition.Location = new System.Drawing.Point(19, 125);
			this.pnlDotPosition.Name = "pnlDotPosition";
			this.pnlDotPosition.Size = new System.Drawing.Size(302, 35);
			this.pnlDotPosition.TabIndex = 58;
			// 
			// cbDotPosition
			// 
			this.cbDotPosition.FormattingEnabled = true;
			this.cbDotPosition.Location = new System.Drawing.Point(161, 7);
			this.cbDotPosition.Name = "cbDotPosition";
			this.cbDotPosition.Size = new System.Drawing.Size(121, 20);
			this.cbDotPosition.TabIndex = 63;
			this.cbDotPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbDotPosition_KeyPress);
			this.cbDotPosition.TextChanged += new System.EventHandler(this.cbDotPosition_TextChanged);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(51, 9);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(104, 15);
			this.label16.TabIndex = 62;
			this.label16.Text = "DOT POSITION:";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlDivision
			// 
			this.pnlDivision.Controls.Add(this.cbDivision);
			this.pnlDivision.Controls.Add(this.label14);
			this.pnlDivision.Location = new System.Drawing.Point(19, 90);
			this.pnlDivision.Name = "pnlDivision";
			this.pnlDivision.Size = new System.Drawing.Size(302, 35);
			this.pnlDivision.TabIndex = 57;
			// 
			// cbDivision
			// 
			this.cbDivision.FormattingEnabled = true;
			this.cbDivision.Location = new System.Drawing.Point(161, 7);
			this.cbDivision.Name = "cbDivision";
			this.cbDivision.Size = new System.Drawing.Size(121, 20);
			this.cbDivision.TabIndex = 61;
			this.cbDivision.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbDivision_KeyPress);
			this.cbDivision.TextChanged += new System.EventHandler(this.cbDivision_TextChanged);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(89, 9);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(66, 15);
			this.label14.TabIndex = 60;
			this.label14.Text = "DIVISION:";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlFullWeight
			// 
			this.pnlFullWeight.Controls.Add(this.lblWeightUnit);
			this.pnlFullWeight.Controls.Add(this.txtFull);
			this.pnlFullWeight.Controls.Add(this.label1);
			this.pnlFullWeight.Location = new System.Drawing.Point(19, 55);
			this.pnlFullWeight.Name = "pnlFullWeight";
			this.pnlFullWeight.Size = new System.Drawing.Size(302, 35);
			this.pnlFullWeight.TabIndex = 56;
			// 
			// lblWeightUnit
			// 
			this.lblWeightUnit.AutoSize = true;
			this.lblWeightUnit.Location = new System.Drawing.Point(247, 11);
			this.lblWeightUnit.Name = "lblWeightUnit";
			this.lblWeightUnit.Size = new System.Drawing.Size(18, 12);
			this.lblWeightUnit.TabIndex = 74;
			this.lblWeightUnit.Text = "kg";
			// 
			// txtFull
			// 
			this.txtFull.BackColor = System.Drawing.SystemColors.Window;
			this.txtFull.Location = new System.Drawing.Point(161, 7);
			this.txtFull.Name = "txtFull";
			this.txtFull.Size = new System.Drawing.Size(80, 21);
			this.txtFull.TabIndex = 59;
			this.txtFull.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtFull.TextChanged += new System.EventHandler(this.txtFull_TextChanged);
			this.txtFull.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFull_KeyPress);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(48, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(107, 12);
			this.label1.TabIndex = 58;
			this.label1.Text = "FULL WEIGHT:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlUnit
			// 
			this.pnlUnit.Controls.Add(this.cbUnit);
			this.pnlUnit.Controls.Add(this.label15);
			this.pnlUnit.Location = new System.Drawing.Point(19, 20);
			this.pnlUnit.Name = "pnlUnit";
			this.pnlUnit.Size = new System.Drawing.Size(302, 35);
			this.pnlUnit.TabIndex = 55;
			// 
			// cbUnit
			// 
			this.cbUnit.FormattingEnabled = true;
			this.cbUnit.Items.AddRange(new object[] {
			"g",
			"lb"});
			this.cbUnit.Location = new System.Drawing.Point(161, 7);
			this.cbUnit.Name = "cbUnit";
			this.cbUnit.Size = new System.Drawing.Size(121, 20);
			this.cbUnit.TabIndex = 43;
			this.cbUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbUnit_KeyPress);
			this.cbUnit.TextChanged += new System.EventHandler(this.cbUnit_TextChanged);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(48, 10);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(107, 12);
			this.label15.TabIndex = 42;
			this.label15.Text = "UNIT:";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// rdoDirectCal
			// 
			this.rdoDirectCal.AutoSize = true;
			this.rdoDirectCal.Location = new System.Drawing.Point(548, 22);
			this.rdoDirectCal.Name = "rdoDirectCal";
			this.rdoDirectCal.Size = new System.Drawing.Size(78, 16);
			this.rdoDirectCal.TabIndex = 54;
			this.rdoDirectCal.TabStop = true;
			this.rdoDirectCal.Text = "Direct Cal";
			this.rdoDirectCal.UseVisualStyleBackColor = true;
			this.rdoDirectCal.CheckedChanged += new System.EventHandler(this.rdoDirectCal_CheckedChanged);
			// 
			// rdoHopperCal
			// 
			this.rdoHopperCal.AutoSize = true;
			this.rdoHopperCal.Location = new System.Drawing.Point(456, 22);
			this.rdoHopperCal.Name = "rdoHopperCal";
			this.rdoHopperCal.Size = new System.Drawing.Size(86, 16);
			this.rdoHopperCal.TabIndex = 55;
			this.rdoHopperCal.TabStop = true;
			this.rdoHopperCal.Text = "Hopper Cal";
			this.rdoHopperCal.UseVisualStyleBackColor = true;
			this.rdoHopperCal.CheckedChanged += new System.EventHandler(this.rdoHopperCal_CheckedChanged);
			// 
			// rdoNormal
			// 
			this.rdoNormal.AutoSize = true;
			this.rdoNormal.Location = new System.Drawing.Point(386, 22);
			this.rdoNormal.Name = "rdoNormal";
			this.rdoNormal.Size = new System.Drawing.Size(64, 16);
			this.rdoNormal.TabIndex = 56;
			this.rdoNormal.TabStop = true;
			this.rdoNormal.Text = "Normal";
			this.rdoNormal.UseVisualStyleBackColor = true;
			this.rdoNormal.CheckedChanged += new System.EventHandler(this.rdoNormal_CheckedChanged);
			// 
			// scatterGraph
			// 
			this.scatterGraph.Location = new System.Drawing.Point(386, 118);
			this.scatterGraph.Name = "scatterGraph";
			this.scatterGraph.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
			this.scatterPlot});
			this.scatterGraph.Size = new System.Drawing.Size(601, 439);
			this.scatterGraph.TabIndex = 57;
			this.scatterGraph.UseColorGenerator = true;
			this.scatterGraph.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
			this.xAxis1});
			this.scatterGraph.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
			this.yAxis1});
			// 
			// scatterPlot
			// 
			this.scatterPlot.PointStyle = NationalInstruments.UI.PointStyle.EmptyCircle;
			this.scatterPlot.XAxis = this.xAxis1;
			this.scatterPlot.YAxis = this.yAxis1;
			// 
			// xAxis1
			// 
			this.xAxis1.Range = new NationalInstruments.UI.Range(0D, 999999D);
			// 
			// yAxis1
			// 
			this.yAxis1.Caption = "AD Value";
			this.yAxis1.Range = new NationalInstruments.UI.Range(0D, 999999D);
			// 
			// segCal
			// 
			this.segCal.ArrayCount = 7;
			this.segCal.ColorBackground = System.Drawing.Color.Black;
			this.segCal.ColorDark = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.segCal.ColorLight = System.Drawing.Color.Yellow;
			this.segCal.DecimalShow = true;
			this.segCal.ElementPadding = new System.Windows.Forms.Padding(4);
			this.segCal.ElementWidth = 10;
			this.segCal.ItalicFactor = 0F;
			this.segCal.Location = new System.Drawing.Point(33, 5);
			this.segCal.Name = "segCal";
			this.segCal.Size = new System.Drawing.Size(334, 82);
			this.segCal.TabIndex = 48;
			this.segCal.TabStop = false;
			this.segCal.Value = null;
			// 
			// frmCal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.scatterGraph);
			this.Controls.Add(this.pnlMsgbox);
			this.Controls.Add(this.rdoNormal);
			this.Controls.Add(this.rdoHopperCal);
			this.Controls.Add(this.rdoDirectCal);
			this.Controls.Add(this.segCal);
			this.Controls.Add(this.btnRestart);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.rdoPoints3);
			this.Controls.Add(this.chkEditAuto);
			this.Controls.Add(this.chkEditManual);
			this.Controls.Add(this.chkOnlyHyst);
			this.Controls.Add(this.rdoPoints5);
			this.Controls.Add(this.grpCalStep);
			this.Controls.Add(this.grdList);
			this.Name = "frmCal";
			this.Size = new System.Drawing.Size(990, 560);
			this.Leave += new System.EventHandler(this.frmCal_Leave);
			this.pnlMsgbox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
			this.grpCalStep.ResumeLayout(false);
			this.pnlSpanmV.ResumeLayout(false);
			this.pnlSpanmV.PerformLayout();
			this.pnlZeromV.ResumeLayout(false);
			this.pnlZeromV.PerformLayout();
			this.pnlLoadStep.ResumeLayout(false);
			this.pnlDualWeight.ResumeLayout(false);
			this.pnlDualWeight.PerformLayout();
			this.pnlUseDual.ResumeLayout(false);
			this.pnlDotPosition.ResumeLayout(false);
			this.pnlDivision.ResumeLayout(false);
			this.pnlFullWeight.ResumeLayout(false);
			this.pnlFullWeight.PerformLayout();
			this.pnlUnit.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scatterGraph)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.RadioButton rdoPoints3;
		private System.Windows.Forms.CheckBox chkEditAuto;
		private System.Windows.Forms.CheckBox chkEditManual;
		private System.Windows.Forms.CheckBox chkOnlyHyst;
		private System.Windows.Forms.RadioButton rdoPoints5;
		private SevenSegmentArray segCal;
		private System.Windows.Forms.Button btnRestart;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Panel pnlMsgbox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DataGridView grdList;
		private System.Windows.Forms.DataGridViewTextBoxColumn colFunction;
		private System.Windows.Forms.DataGridViewTextBoxColumn colResult;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.Timer tmrReq;
		private System.Windows.Forms.Timer tmrCloseDelay;
		private System.Windows.Forms.Timer tmrReqDelay;
		private System.Windows.Forms.GroupBox grpCalStep;
		private System.Windows.Forms.Panel pnlUnit;
		private System.Windows.Forms.ComboBox cbUnit;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Panel pnlUseDual;
		private System.Windows.Forms.Label lblUseDual;
		private System.Windows.Forms.Panel pnlDotPosition;
		private System.Windows.Forms.ComboBox cbDotPosition;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Panel pnlDivision;
		private System.Windows.Forms.ComboBox cbDivision;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Panel pnlFullWeight;
		private System.Windows.Forms.TextBox txtFull;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel pnlDualWeight;
		private System.Windows.Forms.TextBox txtDualWeight;
		private System.Windows.Forms.Label lblDualWeight;
		private System.Windows.Forms.RadioButton rdoDirectCal;
		private System.Windows.Forms.RadioButton rdoHopperCal;
		private System.Windows.Forms.RadioButton rdoNormal;
		private System.Windows.Forms.ComboBox cbUseDual;
		private System.Windows.Forms.Panel pnlLoadStep;
		private System.Windows.Forms.ComboBox cbLoadStep;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel pnlSpanmV;
		private System.Windows.Forms.TextBox txtSpanmV;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel pnlZeromV;
		private System.Windows.Forms.TextBox txtZeromV;
		private System.Windows.Forms.Label label4;
		private NationalInstruments.UI.WindowsForms.ScatterGraph scatterGraph;
		private NationalInstruments.UI.ScatterPlot scatterPlot;
		private NationalInstruments.UI.XAxis xAxis1;
		private NationalInstruments.UI.YAxis yAxis1;
		private System.Windows.Forms.Label lblWeightUnit;
	}
}
