namespace WTM_Works
{
	partial class frmMeasure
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
			this.lblConfig = new System.Windows.Forms.Label();
			this.cboConfig = new System.Windows.Forms.ComboBox();
			this.btnStart = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.lvMeasure = new System.Windows.Forms.ListView();
			this.colNumber = new System.Windows.Forms.ColumnHeader();
			this.colTime = new System.Windows.Forms.ColumnHeader();
			this.colValue = new System.Windows.Forms.ColumnHeader();
			this.scatterGraph = new NationalInstruments.UI.WindowsForms.ScatterGraph();
			this.scatterPlot = new NationalInstruments.UI.ScatterPlot();
			this.xAxis1 = new NationalInstruments.UI.XAxis();
			this.yAxis1 = new NationalInstruments.UI.YAxis();
			this.tmrMeasure = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.scatterGraph)).BeginInit();
			this.SuspendLayout();
			// 
			// lblConfig
			// 
			this.lblConfig.Location = new System.Drawing.Point(10, 15);
			this.lblConfig.Name = "lblConfig";
			this.lblConfig.Size = new System.Drawing.Size(60, 20);
			this.lblConfig.Text = "Reading";
			// 
			// cboConfig
			// 
			this.cboConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboConfig.Items.AddRange(new object[] {
			"Gross (WD)",
			"Net (NT)",
			"Peak (PK)",
			"AD Value (AD)"});
			this.cboConfig.Location = new System.Drawing.Point(75, 12);
			this.cboConfig.Name = "cboConfig";
			this.cboConfig.Size = new System.Drawing.Size(150, 20);
			this.cboConfig.TabIndex = 0;
			// 
			// btnStart
			// 
			this.btnStart.Location = new System.Drawing.Point(240, 8);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(90, 28);
			this.btnStart.TabIndex = 1;
			this.btnStart.Text = "Start";
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// btnStop
			// 
			this.btnStop.Location = new System.Drawing.Point(340, 8);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(90, 28);
			this.btnStop.TabIndex = 2;
			this.btnStop.Text = "Stop";
			this.btnStop.UseVisualStyleBackColor = true;
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// btnClear
			// 
			this.btnClear.Location = new System.Drawing.Point(440, 8);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(90, 28);
			this.btnClear.TabIndex = 3;
			this.btnClear.Text = "Clear";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// lvMeasure
			// 
			this.lvMeasure.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colNumber,
			this.colTime,
			this.colValue});
			this.lvMeasure.FullRowSelect = true;
			this.lvMeasure.Location = new System.Drawing.Point(10, 45);
			this.lvMeasure.Name = "lvMeasure";
			this.lvMeasure.Size = new System.Drawing.Size(330, 505);
			this.lvMeasure.TabIndex = 4;
			this.lvMeasure.View = System.Windows.Forms.View.Details;
			// 
			// colNumber
			// 
			this.colNumber.Text = "No.";
			this.colNumber.Width = 60;
			// 
			// colTime
			// 
			this.colTime.Text = "Time";
			this.colTime.Width = 130;
			// 
			// colValue
			// 
			this.colValue.Text = "Value";
			this.colValue.Width = 110;
			// 
			// scatterGraph
			// 
			this.scatterGraph.Location = new System.Drawing.Point(350, 45);
			this.scatterGraph.Name = "scatterGraph";
			this.scatterGraph.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
			this.scatterPlot});
			this.scatterGraph.Size = new System.Drawing.Size(630, 505);
			this.scatterGraph.TabIndex = 5;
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
			this.xAxis1.Caption = "No.";
			// 
			// yAxis1
			// 
			this.yAxis1.Caption = "Value";
			// 
			// tmrMeasure
			// 
			this.tmrMeasure.Interval = 200;
			this.tmrMeasure.Tick += new System.EventHandler(this.tmrMeasure_Tick);
			// 
			// frmMeasure
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblConfig);
			this.Controls.Add(this.cboConfig);
			this.Controls.Add(this.btnStart);
			this.Controls.Add(this.btnStop);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.lvMeasure);
			this.Controls.Add(this.scatterGraph);
			this.Name = "frmMeasure";
			this.Size = new System.Drawing.Size(990, 560);
			((System.ComponentModel.ISupportInitialize)(this.scatterGraph)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.Label lblConfig;
		private System.Windows.Forms.ComboBox cboConfig;
		private System.Windows.Forms.Button btnStart;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.ListView lvMeasure;
		private System.Windows.Forms.ColumnHeader colNumber;
		private System.Windows.Forms.ColumnHeader colTime;
		private System.Windows.Forms.ColumnHeader colValue;
		private NationalInstruments.UI.WindowsForms.ScatterGraph scatterGraph;
		private NationalInstruments.UI.ScatterPlot scatterPlot;
		private NationalInstruments.UI.XAxis xAxis1;
		private NationalInstruments.UI.YAxis yAxis1;
		private System.Windows.Forms.Timer tmrMeasure;
	}
}
