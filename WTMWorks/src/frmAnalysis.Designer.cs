namespace WTM_Works
{
	partial class frmAnalysis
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
			this.lblMode = new System.Windows.Forms.Label();
			this.cboMode = new System.Windows.Forms.ComboBox();
			this.pnlAcquisition = new System.Windows.Forms.Panel();
			this.lblSamples = new System.Windows.Forms.Label();
			this.txtSamples = new System.Windows.Forms.TextBox();
			this.btnStart = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.lblCount = new System.Windows.Forms.Label();
			this.pnlFilter = new System.Windows.Forms.Panel();
			this.grdList = new System.Windows.Forms.DataGridView();
			this.colTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnRead = new System.Windows.Forms.Button();
			this.btnWrite = new System.Windows.Forms.Button();
			this.lblState = new System.Windows.Forms.Label();
			this.scatterGraph = new NationalInstruments.UI.WindowsForms.ScatterGraph();
			this.scatterPlot = new NationalInstruments.UI.ScatterPlot();
			this.xAxis1 = new NationalInstruments.UI.XAxis();
			this.yAxis1 = new NationalInstruments.UI.YAxis();
			this.pnlAcquisition.SuspendLayout();
			this.pnlFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.scatterGraph)).BeginInit();
			this.SuspendLayout();
			// 
			// lblMode
			// 
			this.lblMode.Location = new System.Drawing.Point(10, 15);
			this.lblMode.Name = "lblMode";
			this.lblMode.Size = new System.Drawing.Size(50, 20);
			this.lblMode.Text = "Mode";
			// 
			// cboMode
			// 
			this.cboMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMode.Items.AddRange(new object[] {
			"Acquisition",
			"Filter",
			"Time",
			"Frequency"});
			this.cboMode.Location = new System.Drawing.Point(65, 12);
			this.cboMode.Name = "cboMode";
			this.cboMode.Size = new System.Drawing.Size(150, 20);
			this.cboMode.TabIndex = 0;
			this.cboMode.SelectedIndexChanged += new System.EventHandler(this.cboMode_SelectedIndexChanged);
			// 
			// pnlAcquisition
			// 
			this.pnlAcquisition.Controls.Add(this.lblSamples);
			this.pnlAcquisition.Controls.Add(this.txtSamples);
			this.pnlAcquisition.Controls.Add(this.btnStart);
			this.pnlAcquisition.Controls.Add(this.btnStop);
			this.pnlAcquisition.Controls.Add(this.lblCount);
			this.pnlAcquisition.Location = new System.Drawing.Point(10, 45);
			this.pnlAcquisition.Name = "pnlAcquisition";
			this.pnlAcquisition.Size = new System.Drawing.Size(970, 40);
			// 
			// lblSamples
			// 
			this.lblSamples.Location = new System.Drawing.Point(0, 10);
			this.lblSamples.Name = "lblSamples";
			this.lblSamples.Size = new System.Drawing.Size(60, 20);
			this.lblSamples.Text = "Samples";
			// 
			// txtSamples
			// 
			this.txtSamples.Location = new System.Drawing.Point(65, 7);
			this.txtSamples.Name = "txtSamples";
			this.txtSamples.Size = new System.Drawing.Size(80, 21);
			this.txtSamples.TabIndex = 1;
			this.txtSamples.Text = "64";
			// 
			// btnStart
			// 
			this.btnStart.Location = new System.Drawing.Point(160, 4);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(90, 28);
			this.btnStart.TabIndex = 2;
			this.btnStart.Text = "Start";
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// btnStop
			// 
			this.btnStop.Location = new System.Drawing.Point(260, 4);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(90, 28);
			this.btnStop.TabIndex = 3;
			this.btnStop.Text = "Stop";
			this.btnStop.UseVisualStyleBackColor = true;
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// lblCount
			// 
			this.lblCount.Location = new System.Drawing.Point(370, 10);
			this.lblCount.Name = "lblCount";
			this.lblCount.Size = new System.Drawing.Size(200, 20);
			// 
			// pnlFilter
			// 
			this.pnlFilter.Controls.Add(this.grdList);
			this.pnlFilter.Controls.Add(this.btnRead);
			this.pnlFilter.Controls.Add(this.btnWrite);
			this.pnlFilter.Controls.Add(this.lblState);
			this.pnlFilter.Location = new System.Drawing.Point(10, 45);
			this.pnlFilter.Name = "pnlFilter";
			this.pnlFilter.Size = new System.Drawing.Size(970, 505);
			// 
			// grdList
			// 
			this.grdList.AllowUserToAddRows = false;
			this.grdList.AllowUserToDeleteRows = false;
			this.grdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colTitle,
			this.colValue,
			this.colStatus});
			this.grdList.Location = new System.Drawing.Point(0, 0);
			this.grdList.Name = "grdList";
			this.grdList.RowHeadersVisible = false;
			this.grdList.Size = new System.Drawing.Size(500, 300);
			this.grdList.TabIndex = 0;
			// 
			// colTitle
			// 
			this.colTitle.HeaderText = "SETTING";
			this.colTitle.Name = "colTitle";
			this.colTitle.ReadOnly = true;
			this.colTitle.Width = 250;
			// 
			// colValue
			// 
			this.colValue.HeaderText = "VALUE";
			this.colValue.Name = "colValue";
			this.colValue.Width = 150;
			// 
			// colStatus
			// 
			this.colStatus.HeaderText = "STATUS";
			this.colStatus.Name = "colStatus";
			this.colStatus.ReadOnly = true;
			this.colStatus.Width = 80;
			// 
			// btnRead
			// 
			this.btnRead.Location = new System.Drawing.Point(520, 0);
			this.btnRead.Name = "btnRead";
			this.btnRead.Size = new System.Drawing.Size(120, 45);
			this.btnRead.TabIndex = 1;
			this.btnRead.Text = "Read";
			this.btnRead.UseVisualStyleBackColor = true;
			// 
			// btnWrite
			// 
			this.btnWrite.Location = new System.Drawing.Point(520, 55);
			this.btnWrite.Name = "btnWrite";
			this.btnWrite.Size = new System.Drawing.Size(120, 45);
			this.btnWrite.TabIndex = 2;
			this.btnWrite.Text = "Write";
			this.btnWrite.UseVisualStyleBackColor = true;
			// 
			// lblState
			// 
			this.lblState.Location = new System.Drawing.Point(520, 110);
			this.lblState.Name = "lblState";
			this.lblState.Size = new System.Drawing.Size(130, 40);
			// 
			// scatterGraph
			// 
			this.scatterGraph.Location = new System.Drawing.Point(10, 95);
			this.scatterGraph.Name = "scatterGraph";
			this.scatterGraph.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
			this.scatterPlot});
			this.scatterGraph.Size = new System.Drawing.Size(970, 455);
			this.scatterGraph.TabIndex = 3;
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
			// frmAnalysis
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblMode);
			this.Controls.Add(this.cboMode);
			this.Controls.Add(this.pnlAcquisition);
			this.Controls.Add(this.pnlFilter);
			this.Controls.Add(this.scatterGraph);
			this.Name = "frmAnalysis";
			this.Size = new System.Drawing.Size(990, 560);
			this.pnlAcquisition.ResumeLayout(false);
			this.pnlAcquisition.PerformLayout();
			this.pnlFilter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.scatterGraph)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.Label lblMode;
		private System.Windows.Forms.ComboBox cboMode;
		private System.Windows.Forms.Panel pnlAcquisition;
		private System.Windows.Forms.Label lblSamples;
		private System.Windows.Forms.TextBox txtSamples;
		private System.Windows.Forms.Button btnStart;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.Label lblCount;
		private System.Windows.Forms.Panel pnlFilter;
		private System.Windows.Forms.DataGridView grdList;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTitle;
		private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
		private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
		private System.Windows.Forms.Button btnRead;
		private System.Windows.Forms.Button btnWrite;
		private System.Windows.Forms.Label lblState;
		private NationalInstruments.UI.WindowsForms.ScatterGraph scatterGraph;
		private NationalInstruments.UI.ScatterPlot scatterPlot;
		private NationalInstruments.UI.XAxis xAxis1;
		private NationalInstruments.UI.YAxis yAxis1;
	}
}
