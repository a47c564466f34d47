namespace WTM_Works
{
	partial class frmCommunication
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
			this.grpLine = new System.Windows.Forms.GroupBox();
			this.rdoSerial = new System.Windows.Forms.RadioButton();
			this.rdoTcp = new System.Windows.Forms.RadioButton();
			this.lblPort = new System.Windows.Forms.Label();
			this.txtPort = new System.Windows.Forms.TextBox();
			this.lblBaudRate = new System.Windows.Forms.Label();
			this.cbBaudRate = new System.Windows.Forms.ComboBox();
			this.lblIp = new System.Windows.Forms.Label();
			this.txtIp = new System.Windows.Forms.TextBox();
			this.lblTcpPort = new System.Windows.Forms.Label();
			this.txtTcpPort = new System.Windows.Forms.TextBox();
			this.lblId = new System.Windows.Forms.Label();
			this.txtId = new System.Windows.Forms.TextBox();
			this.lblProtocol = new System.Windows.Forms.Label();
			this.cbProtocol = new System.Windows.Forms.ComboBox();
			this.btnConnect = new System.Windows.Forms.Button();
			this.btnDisconnect = new System.Windows.Forms.Button();
			this.btnSearch = new System.Windows.Forms.Button();
			this.lblState = new System.Windows.Forms.Label();
			this.lblSerialCaption = new System.Windows.Forms.Label();
			this.lblSerialNumber = new System.Windows.Forms.Label();
			this.grpLine.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpLine
			// 
			this.grpLine.Controls.Add(this.rdoSerial);
			this.grpLine.Controls.Add(this.rdoTcp);
			this.grpLine.Controls.Add(this.lblPort);
			this.grpLine.Controls.Add(this.txtPort);
			this.grpLine.Controls.Add(this.lblBaudRate);
			this.grpLine.Controls.Add(this.cbBaudRate);
			this.grpLine.Controls.Add(this.lblIp);
			this.grpLine.Controls.Add(this.txtIp);
			this.grpLine.Controls.Add(this.lblTcpPort);
			this.grpLine.Controls.Add(this.txtTcpPort);
			this.grpLine.Controls.Add(this.lblId);
			this.grpLine.Controls.Add(this.txtId);
			this.grpLine.Controls.Add(this.lblProtocol);
			this.grpLine.Controls.Add(this.cbProtocol);
			this.grpLine.Location = new System.Drawing.Point(20, 20);
			this.grpLine.Name = "grpLine";
			this.grpLine.Size = new System.Drawing.Size(420, 300);
			this.grpLine.TabIndex = 0;
			this.grpLine.TabStop = false;
			this.grpLine.Text = "Communication";
			// 
			// rdoSerial
			// 
			this.rdoSerial.Location = new System.Drawing.Point(20, 25);
			this.rdoSerial.Name = "rdoSerial";
			this.rdoSerial.Size = new System.Drawing.Size(120, 20);
			this.rdoSerial.TabIndex = 0;
			this.rdoSerial.Text = "Serial";
			this.rdoSerial.CheckedChanged += new System.EventHandler(this.rdoSerial_CheckedChanged);
			// 
			// rdoTcp
			// 
			this.rdoTcp.Location = new System.Drawing.Point(160, 25);
			this.rdoTcp.Name = "rdoTcp";
			this.rdoTcp.Size = new System.Drawing.Size(120, 20);
			this.rdoTcp.TabIndex = 1;
			this.rdoTcp.Text = "TCP/IP";
			// 
			// lblPort
			// 
			this.lblPort.Location = new System.Drawing.Point(20, 60);
			this.lblPort.Name = "lblPort";
			this.lblPort.Size = new System.Drawing.Size(120, 20);
			this.lblPort.Text = "COM Port";
			// 
			// txtPort
			// 
			this.txtPort.Location = new System.Drawing.Point(160, 58);
			this.txtPort.Name = "txtPort";
			this.txtPort.Size = new System.Drawing.Size(200, 21);
			this.txtPort.TabIndex = 2;
			// 
			// lblBaudRate
			// 
			this.lblBaudRate.Location = new System.Drawing.Point(20, 95);
			this.lblBaudRate.Name = "lblBaudRate";
			this.lblBaudRate.Size = new System.Drawing.Size(120, 20);
			this.lblBaudRate.Text = "Baud Rate";
			// 
			// cbBaudRate
			// 
			this.cbBaudRate.Items.AddRange(new object[] {
			"2400",
			"4800",
			"9600",
			"19200",
			"38400",
			"57600",
			"115200"});
			this.cbBaudRate.Location = new System.Drawing.Point(160, 93);
			this.cbBaudRate.Name = "cbBaudRate";
			this.cbBaudRate.Size = new System.Drawing.Size(200, 20);
			this.cbBaudRate.TabIndex = 3;
			// 
			// lblIp
			// 
			this.lblIp.Location = new System.Drawing.Point(20, 130);
			this.lblIp.Name = "lblIp";
			this.lblIp.Size = new System.Drawing.Size(120, 20);
			this.lblIp.Text = "IP Address";
			// 
			// txtIp
			// 
			this.txtIp.Location = new System.Drawing.Point(160, 128);
			this.txtIp.Name = "txtIp";
			this.txtIp.Size = new System.Drawing.Size(200, 21);
			this.txtIp.TabIndex = 4;
			// 
			// lblTcpPort
			// 
			this.lblTcpPort.Location = new System.Drawing.Point(20, 165);
			this.lblTcpPort.Name = "lblTcpPort";
			this.lblTcpPort.Size = new System.Drawing.Size(120, 20);
			this.lblTcpPort.Text = "TCP Port";
			// 
			// txtTcpPort
			// 
			this.txtTcpPort.Location = new System.Drawing.Point(160, 163);
			this.txtTcpPort.Name = "txtTcpPort";
			this.txtTcpPort.Size = new System.Drawing.Size(200, 21);
			this.txtTcpPort.TabIndex = 5;
			// 
			// lblId
			// 
			this.lblId.Location = new System.Drawing.Point(20, 200);
			this.lblId.Name = "lblId";
			this.lblId.Size = new System.Drawing.Size(120, 20);
			this.lblId.Text = "Device ID";
			// 
			// txtId
			// 
			this.txtId.Location = new System.Drawing.Point(160, 198);
			this.txtId.Name = "txtId";
			this.txtId.Size = new System.Drawing.Size(200, 21);
			this.txtId.TabIndex = 6;
			// 
			// lblProtocol
			// 
			this.lblProtocol.Location = new System.Drawing.Point(20, 235);
			this.lblProtocol.Name = "lblProtocol";
			this.lblProtocol.Size = new System.Drawing.Size(120, 20);
			this.lblProtocol.Text = "Protocol";
			// 
			// cbProtocol
			// 
			this.cbProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProtocol.Items.AddRange(new object[] {
			"Default",
			"Modbus"});
			this.cbProtocol.Location = new System.Drawing.Point(160, 233);
			this.cbProtocol.Name = "cbProtocol";
			this.cbProtocol.Size = new System.Drawing.Size(200, 20);
			this.cbProtocol.TabIndex = 7;
			// 
			// btnConnect
			// 
			this.btnConnect.Location = new System.Drawing.Point(470, 30);
			this.btnConnect.Name = "btnConnect";
			this.btnConnect.Size = new System.Drawing.Size(120, 40);
			this.btnConnect.TabIndex = 1;
			this.btnConnect.Text = "Connect";
			this.btnConnect.UseVisualStyleBackColor = true;
			this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
			// 
			// btnDisconnect
			// 
			this.btnDisconnect.Location = new System.Drawing.Point(470, 80);
			this.btnDisconnect.Name = "btnDisconnect";
			this.btnDisconnect.Size = new System.Drawing.Size(120, 40);
			this.btnDisconnect.TabIndex = 2;
			this.btnDisconnect.Text = "Disconnect";
			this.btnDisconnect.UseVisualStyleBackColor = true;
			this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(470, 130);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(120, 40);
			this.btnSearch.TabIndex = 3;
			this.btnSearch.Text = "Search";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// lblState
			// 
			this.lblState.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Bold);
			this.lblState.Location = new System.Drawing.Point(20, 340);
			this.lblState.Name = "lblState";
			this.lblState.Size = new System.Drawing.Size(420, 25);
			this.lblState.Text = "Disconnected";
			// 
			// lblSerialCaption
			// 
			this.lblSerialCaption.Location = new System.Drawing.Point(20, 380);
			this.lblSerialCaption.Name = "lblSerialCaption";
			this.lblSerialCaption.Size = new System.Drawing.Size(120, 20);
			this.lblSerialCaption.Text = "Serial Number";
			// 
			// lblSerialNumber
			// 
			this.lblSerialNumber.Location = new System.Drawing.Point(160, 380);
			this.lblSerialNumber.Name = "lblSerialNumber";
			this.lblSerialNumber.Size = new System.Drawing.Size(280, 20);
			// 
			// frmCommunication
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grpLine);
			this.Controls.Add(this.btnConnect);
			this.Controls.Add(this.btnDisconnect);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.lblState);
			this.Controls.Add(this.lblSerialCaption);
			this.Controls.Add(this.lblSerialNumber);
			this.Name = "frmCommunication";
			this.Size = new System.Drawing.Size(990, 560);
			this.grpLine.ResumeLayout(false);
			this.grpLine.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.GroupBox grpLine;
		private System.Windows.Forms.RadioButton rdoSerial;
		private System.Windows.Forms.RadioButton rdoTcp;
		private System.Windows.Forms.Label lblPort;
		private System.Windows.Forms.TextBox txtPort;
		private System.Windows.Forms.Label lblBaudRate;
		private System.Windows.Forms.ComboBox cbBaudRate;
		private System.Windows.Forms.Label lblIp;
		private System.Windows.Forms.TextBox txtIp;
		private System.Windows.Forms.Label lblTcpPort;
		private System.Windows.Forms.TextBox txtTcpPort;
		private System.Windows.Forms.Label lblId;
		private System.Windows.Forms.TextBox txtId;
		private System.Windows.Forms.Label lblProtocol;
		private System.Windows.Forms.ComboBox cbProtocol;
		private System.Windows.Forms.Button btnConnect;
		private System.Windows.Forms.Button btnDisconnect;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.Label lblState;
		private System.Windows.Forms.Label lblSerialCaption;
		private System.Windows.Forms.Label lblSerialNumber;
	}
}
