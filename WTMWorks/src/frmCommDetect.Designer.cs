namespace WTM_Works
{
	partial class frmCommDetect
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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblFrom = new System.Windows.Forms.Label();
			this.txtFrom = new System.Windows.Forms.TextBox();
			this.lblTo = new System.Windows.Forms.Label();
			this.txtTo = new System.Windows.Forms.TextBox();
			this.btnSearch = new System.Windows.Forms.Button();
			this.lvDevices = new System.Windows.Forms.ListView();
			this.colId = new System.Windows.Forms.ColumnHeader();
			this.colSerial = new System.Windows.Forms.ColumnHeader();
			this.btnUse = new System.Windows.Forms.Button();
			this.lblNewId = new System.Windows.Forms.Label();
			this.txtNewId = new System.Windows.Forms.TextBox();
			this.btnChange = new System.Windows.Forms.Button();
			this.lblState = new System.Windows.Forms.Label();
			this.tmrSearch = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// lblFrom
			// 
			this.lblFrom.Location = new System.Drawing.Point(12, 15);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.Size = new System.Drawing.Size(50, 20);
			this.lblFrom.Text = "From ID";
			// 
			// txtFrom
			// 
			this.txtFrom.Location = new System.Drawing.Point(65, 12);
			this.txtFrom.Name = "txtFrom";
			this.txtFrom.Size = new System.Drawing.Size(50, 21);
			this.txtFrom.TabIndex = 0;
			this.txtFrom.Text = "1";
			// 
			// lblTo
			// 
			this.lblTo.Location = new System.Drawing.Point(125, 15);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(40, 20);
			this.lblTo.Text = "To ID";
			// 
			// txtTo
			// 
			this.txtTo.Location = new System.Drawing.Point(170, 12);
			this.txtTo.Name = "txtTo";
			this.txtTo.Size = new System.Drawing.Size(50, 21);
			this.txtTo.TabIndex = 1;
			this.txtTo.Text = "32";
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(240, 10);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(100, 25);
			this.btnSearch.TabIndex = 2;
			this.btnSearch.Text = "Search";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// lvDevices
			// 
			this.lvDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colId,
			this.colSerial});
			this.lvDevices.FullRowSelect = true;
			this.lvDevices.HideSelection = false;
			this.lvDevices.Location = new System.Drawing.Point(12, 45);
			this.lvDevices.MultiSelect = false;
			this.lvDevices.Name = "lvDevices";
			this.lvDevices.Size = new System.Drawing.Size(328, 200);
			this.lvDevices.TabIndex = 3;
			this.lvDevices.View = System.Windows.Forms.View.Details;
			// 
			// colId
			// 
			this.colId.Text = "ID";
			this.colId.Width = 60;
			// 
			// colSerial
			// 
			this.colSerial.Text = "Serial Number";
			this.colSerial.Width = 240;
			// 
			// btnUse
			// 
			this.btnUse.Location = new System.Drawing.Point(12, 255);
			this.btnUse.Name = "btnUse";
			this.btnUse.Size = new System.Drawing.Size(100, 25);
			this.btnUse.TabIndex = 4;
			this.btnUse.Text = "Use ID";
			this.btnUse.UseVisualStyleBackColor = true;
			this.btnUse.Click += new System.EventHandler(this.btnUse_Click);
			// 
			// lblNewId
			// 
			this.lblNewId.Location = new System.Drawing.Point(125, 260);
			this.lblNewId.Name = "lblNewId";
			this.lblNewId.Size = new System.Drawing.Size(50, 20);
			this.lblNewId.Text = "New ID";
			// 
			// txtNewId
			// 
			this.txtNewId.Location = new System.Drawing.Point(180, 257);
			this.txtNewId.Name = "txtNewId";
			this.txtNewId.Size = new System.Drawing.Size(50, 21);
			this.txtNewId.TabIndex = 5;
			// 
			// btnChange
			// 
			this.btnChange.Location = new System.Drawing.Point(240, 255);
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new System.Drawing.Size(100, 25);
			this.btnChange.TabIndex = 6;
			this.btnChange.Text = "Change ID";
			this.btnChange.UseVisualStyleBackColor = true;
			this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
			// 
			// lblState
			// 
			this.lblState.Location = new System.Drawing.Point(12, 290);
			this.lblState.Name = "lblState";
			this.lblState.Size = new System.Drawing.Size(328, 20);
			// 
			// tmrSearch
			// 
			this.tmrSearch.Interval = 500;
			this.tmrSearch.Tick += new System.EventHandler(this.tmrSearch_Tick);
			// 
			// frmCommDetect
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(352, 320);
			this.Controls.Add(this.lblFrom);
			this.Controls.Add(this.txtFrom);
			this.Controls.Add(this.lblTo);
			this.Controls.Add(this.txtTo);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.lvDevices);
			this.Controls.Add(this.btnUse);
			this.Controls.Add(this.lblNewId);
			this.Controls.Add(this.txtNewId);
			this.Controls.Add(this.btnChange);
			this.Controls.Add(this.lblState);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCommDetect";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Device Search";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCommDetect_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label lblFrom;
		private System.Windows.Forms.TextBox txtFrom;
		private System.Windows.Forms.Label lblTo;
		private System.Windows.Forms.TextBox txtTo;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.ListView lvDevices;
		private System.Windows.Forms.ColumnHeader colId;
		private System.Windows.Forms.ColumnHeader colSerial;
		private System.Windows.Forms.Button btnUse;
		private System.Windows.Forms.Label lblNewId;
		private System.Windows.Forms.TextBox txtNewId;
		private System.Windows.Forms.Button btnChange;
		private System.Windows.Forms.Label lblState;
		private System.Windows.Forms.Timer tmrSearch;
	}
}
