namespace WTM_Works
{
	partial class frmAlibiMemory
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
			this.lblCountCaption = new System.Windows.Forms.Label();
			this.lblCount = new System.Windows.Forms.Label();
			this.rdoAll = new System.Windows.Forms.RadioButton();
			this.rdoRange = new System.Windows.Forms.RadioButton();
			this.lblFrom = new System.Windows.Forms.Label();
			this.txtFrom = new System.Windows.Forms.TextBox();
			this.lblTo = new System.Windows.Forms.Label();
			this.txtTo = new System.Windows.Forms.TextBox();
			this.btnRead = new System.Windows.Forms.Button();
			this.lblState = new System.Windows.Forms.Label();
			this.lvRecords = new System.Windows.Forms.ListView();
			this.colNumber = new System.Windows.Forms.ColumnHeader();
			this.colTime = new System.Windows.Forms.ColumnHeader();
			this.colTare = new System.Windows.Forms.ColumnHeader();
			this.colNet = new System.Windows.Forms.ColumnHeader();
			this.colUnit = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// lblCountCaption
			// 
			this.lblCountCaption.Location = new System.Drawing.Point(10, 15);
			this.lblCountCaption.Name = "lblCountCaption";
			this.lblCountCaption.Size = new System.Drawing.Size(60, 20);
			this.lblCountCaption.Text = "Records";
			// 
			// lblCount
			// 
			this.lblCount.Location = new System.Drawing.Point(75, 15);
			this.lblCount.Name = "lblCount";
			this.lblCount.Size = new System.Drawing.Size(60, 20);
			// 
			// rdoAll
			// 
			this.rdoAll.Checked = true;
			this.rdoAll.Location = new System.Drawing.Point(150, 13);
			this.rdoAll.Name = "rdoAll";
			this.rdoAll.Size = new System.Drawing.Size(50, 20);
			this.rdoAll.TabIndex = 0;
			this.rdoAll.TabStop = true;
			this.rdoAll.Text = "All";
			// 
			// rdoRange
			// 
			this.rdoRange.Location = new System.Drawing.Point(205, 13);
			this.rdoRange.Name = "rdoRange";
			this.rdoRange.Size = new System.Drawing.Size(65, 20);
			this.rdoRange.TabIndex = 1;
			this.rdoRange.Text = "Range";
			// 
			// lblFrom
			// 
			this.lblFrom.Location = new System.Drawing.Point(275, 15);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.Size = new System.Drawing.Size(40, 20);
			this.lblFrom.Text = "From";
			// 
			// txtFrom
			// 
			this.txtFrom.Location = new System.Drawing.Point(315, 12);
			this.txtFrom.Name = "txtFrom";
			this.txtFrom.Size = new System.Drawing.Size(60, 21);
			this.txtFrom.TabIndex = 2;
			// 
			// lblTo
			// 
			this.lblTo.Location = new System.Drawing.Point(385, 15);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(25, 20);
			this.lblTo.Text = "To";
			// 
			// txtTo
			// 
			this.txtTo.Location = new System.Drawing.Point(410, 12);
			this.txtTo.Name = "txtTo";
			this.txtTo.Size = new System.Drawing.Size(60, 21);
			this.txtTo.TabIndex = 3;
			// 
			// btnRead
			// 
			this.btnRead.Location = new System.Drawing.Point(485, 8);
			this.btnRead.Name = "btnRead";
			this.btnRead.Size = new System.Drawing.Size(90, 28);
			this.btnRead.TabIndex = 4;
			this.btnRead.Text = "Read";
			this.btnRead.UseVisualStyleBackColor = true;
			this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
			// 
			// lblState
			// 
			this.lblState.Location = new System.Drawing.Point(590, 15);
			this.lblState.Name = "lblState";
			this.lblState.Size = new System.Drawing.Size(200, 20);
			// 
			// lvRecords
			// 
			this.lvRecords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colNumber,
			this.colTime,
			this.colTare,
			this.colNet,
			this.colUnit});
			this.lvRecords.FullRowSelect = true;
			this.lvRecords.Location = new System.Drawing.Point(10, 45);
			this.lvRecords.Name = "lvRecords";
			this.lvRecords.Size = new System.Drawing.Size(970, 505);
			this.lvRecords.TabIndex = 5;
			this.lvRecords.View = System.Windows.Forms.View.Details;
			// 
			// colNumber
			// 
			this.colNumber.Text = "No.";
			this.colNumber.Width = 80;
			// 
			// colTime
			// 
			this.colTime.Text = "Time";
			this.colTime.Width = 200;
			// 
			// colTare
			// 
			this.colTare.Text = "Tare";
			this.colTare.Width = 120;
			// 
			// colNet
			// 
			this.colNet.Text = "Net";
			this.colNet.Width = 120;
			// 
			// colUnit
			// 
			this.colUnit.Text = "Unit";
			this.colUnit.Width = 80;
			// 
			// frmAlibiMemory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblCountCaption);
			this.Controls.Add(this.lblCount);
			this.Controls.Add(this.rdoAll);
			this.Controls.Add(this.rdoRange);
			this.Controls.Add(this.lblFrom);
			this.Controls.Add(this.txtFrom);
			this.Controls.Add(this.lblTo);
			this.Controls.Add(this.txtTo);
			this.Controls.Add(this.btnRead);
			this.Controls.Add(this.lblState);
			this.Controls.Add(this.lvRecords);
			this.Name = "frmAlibiMemory";
			this.Size = new System.Drawing.Size(990, 560);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label lblCountCaption;
		private System.Windows.Forms.Label lblCount;
		private System.Windows.Forms.RadioButton rdoAll;
		private System.Windows.Forms.RadioButton rdoRange;
		private System.Windows.Forms.Label lblFrom;
		private System.Windows.Forms.TextBox txtFrom;
		private System.Windows.Forms.Label lblTo;
		private System.Windows.Forms.TextBox txtTo;
		private System.Windows.Forms.Button btnRead;
		private System.Windows.Forms.Label lblState;
		private System.Windows.Forms.ListView lvRecords;
		private System.Windows.Forms.ColumnHeader colNumber;
		private System.Windows.Forms.ColumnHeader colTime;
		private System.Windows.Forms.ColumnHeader colTare;
		private System.Windows.Forms.ColumnHeader colNet;
		private System.Windows.Forms.ColumnHeader colUnit;
	}
}
