namespace WTM_Works
{
	partial class frmParameters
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
			this.grdList = new System.Windows.Forms.DataGridView();
			this.colGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCommand = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnRead = new System.Windows.Forms.Button();
			this.btnWrite = new System.Windows.Forms.Button();
			this.lblState = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
			this.SuspendLayout();
			// 
			// grdList
			// 
			this.grdList.AllowUserToAddRows = false;
			this.grdList.AllowUserToDeleteRows = false;
			this.grdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colGroup,
			this.colTitle,
			this.colCommand,
			this.colValue,
			this.colUnit,
			this.colMin,
			this.colMax,
			this.colDescription,
			this.colStatus});
			this.grdList.Location = new System.Drawing.Point(10, 10);
			this.grdList.Name = "grdList";
			this.grdList.RowHeadersVisible = false;
			this.grdList.Size = new System.Drawing.Size(830, 540);
			this.grdList.TabIndex = 0;
			// 
			// colGroup
			// 
			this.colGroup.HeaderText = "GROUP";
			this.colGroup.Name = "colGroup";
			this.colGroup.ReadOnly = true;
			this.colGroup.Width = 100;
			// 
			// colTitle
			// 
			this.colTitle.HeaderText = "PARAMETER";
			this.colTitle.Name = "colTitle";
			this.colTitle.ReadOnly = true;
			this.colTitle.Width = 180;
			// 
			// colCommand
			// 
			this.colCommand.HeaderText = "CODE";
			this.colCommand.Name = "colCommand";
			this.colCommand.ReadOnly = true;
			this.colCommand.Width = 50;
			// 
			// colValue
			// 
			this.colValue.HeaderText = "VALUE";
			this.colValue.Name = "colValue";
			this.colValue.Width = 100;
			// 
			// colUnit
			// 
			this.colUnit.HeaderText = "UNIT";
			this.colUnit.Name = "colUnit";
			this.colUnit.ReadOnly = true;
			this.colUnit.Width = 50;
			// 
			// colMin
			// 
			this.colMin.HeaderText = "MIN";
			this.colMin.Name = "colMin";
			this.colMin.ReadOnly = true;
			this.colMin.Width = 60;
			// 
			// colMax
			// 
			this.colMax.HeaderText = "MAX";
			this.colMax.Name = "colMax";
			this.colMax.ReadOnly = true;
			this.colMax.Width = 60;
			// 
			// colDescription
			// 
			this.colDescription.HeaderText = "DESCRIPTION";
			this.colDescription.Name = "colDescription";
			this.colDescription.ReadOnly = true;
			this.colDescription.Width = 150;
			// 
			// colStatus
			// 
			this.colStatus.HeaderText = "STATUS";
			this.colStatus.Name = "colStatus";
			this.colStatus.ReadOnly = true;
			this.colStatus.Width = 60;
			// 
			// btnRead
			// 
			this.btnRead.Location = new System.Drawing.Point(855, 10);
			this.btnRead.Name = "btnRead";
			this.btnRead.Size = new System.Drawing.Size(120, 45);
			this.btnRead.TabIndex = 1;
			this.btnRead.Text = "Read";
			this.btnRead.UseVisualStyleBackColor = true;
			// 
			// btnWrite
			// 
			this.btnWrite.Location = new System.Drawing.Point(855, 65);
			this.btnWrite.Name = "btnWrite";
			this.btnWrite.Size = new System.Drawing.Size(120, 45);
			this.btnWrite.TabIndex = 2;
			this.btnWrite.Text = "Write";
			this.btnWrite.UseVisualStyleBackColor = true;
			// 
			// lblState
			// 
			this.lblState.Location = new System.Drawing.Point(855, 120);
			this.lblState.Name = "lblState";
			this.lblState.Size = new System.Drawing.Size(130, 40);
			// 
			// frmParameters
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grdList);
			this.Controls.Add(this.btnRead);
			this.Controls.Add(this.btnWrite);
			this.Controls.Add(this.lblState);
			this.Name = "frmParameters";
			this.Size = new System.Drawing.Size(990, 560);
			((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.DataGridView grdList;
		private System.Windows.Forms.DataGridViewTextBoxColumn colGroup;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTitle;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCommand;
		private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
		private System.Windows.Forms.DataGridViewTextBoxColumn colUnit;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMin;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMax;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
		private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
		private System.Windows.Forms.Button btnRead;
		private System.Windows.Forms.Button btnWrite;
		private System.Windows.Forms.Label lblState;
	}
}
