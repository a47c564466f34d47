namespace WTM_Works
{
    partial class MainFrame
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));
            this.tmrMsgDelay = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripPortInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripR = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripW = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripCommState = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblVer = new System.Windows.Forms.Label();
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.pnlContents = new System.Windows.Forms.Panel();
            this.pnlMsgbox = new System.Windows.Forms.Panel();
            this.lblMsgbox = new System.Windows.Forms.Label();
            this.tmrDelayChangeMenu = new System.Windows.Forms.Timer(this.components);
            this.tmrRLedOff = new System.Windows.Forms.Timer(this.components);
            this.tmrWLedOff = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            this.pnlContents.SuspendLayout();
            this.pnlMsgbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrMsgDelay
            // 
            this.tmrMsgDelay.Interval = 1000;
            this.tmrMsgDelay.Tick += new System.EventHandler(this.tmrMsgDelay_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(21)))), ((int)(((byte)(21)))));
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripPortInfo,
            this.toolStripR,
            this.toolStripW,
            this.toolStripCommState});
            this.statusStrip1.Location = new System.Drawing.Point(0, 687);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(984, 25);
            this.statusStrip1.TabIndex = 16;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripPortInfo
            // 
            this.toolStripPortInfo.AutoSize = false;
            this.toolStripPortInfo.Font = new System.Drawing.Font("굴림", 9F);
            this.toolStripPortInfo.ForeColor = System.Drawing.Color.White;
            this.toolStripPortInfo.Name = "toolStripPortInfo";
            this.toolStripPortInfo.Size = new System.Drawing.Size(100, 20);
            this.toolStripPortInfo.Text = "Disconnected";
            // 
            // toolStripR
            // 
            this.toolStripR.AutoSize = false;
            this.toolStripR.BackColor = System.Drawing.Color.Green;
            this.toolStripR.Font = new System.Drawing.Font("굴림", 8F);
            this.toolStripR.Name = "toolStripR";
            this.toolStripR.Size = new System.Drawing.Size(20, 20);
            this.toolStripR.Text = "R";
            // 
            // toolStripW
            // 
            this.toolStripW.AutoSize = false;
            this.toolStripW.BackColor = System.Drawing.Color.Green;
            this.toolStripW.Font = new System.Drawing.Font("굴림", 8F);
            this.toolStripW.Margin = new System.Windows.Forms.Padding(1, 3, 0, 2);
            this.toolStripW.Name = "toolStripW";
            this.toolStripW.Size = new System.Drawing.Size(20, 20);
            this.toolStripW.Text = "W";
            // 
            // toolStripCommState
            // 
            this.toolStripCommState.AutoSize = false;
            this.toolStripCommState.Font = new System.Drawing.Font("굴림", 9F);
            this.toolStripCommState.ForeColor = System.Drawing.Color.Yellow;
            this.toolStripCommState.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.toolStripCommState.Name = "toolStripCommState";
            this.toolStripCommState.Size = new System.Drawing.Size(300, 20);
            this.toolStripCommState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusPort
            // 
            this.statusPort.ForeColor = System.Drawing.Color.GreenYellow;
            this.statusPort.Name = "statusPort";
            this.statusPort.Size = new System.Drawing.Size(89, 20);
            this.statusPort.Text = "Not Connected";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pnlTop, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlMenu, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlContents, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(984, 712);
            this.tableLayoutPanel1.TabIndex = 17;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.MidnightBlue;
            this.pnlTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTop.BackgroundImage")));
            this.pnlTop.Controls.Add(this.lblVer);
            this.pnlTop.Controls.Add(this.picTitle);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(984, 62);
            this.pnlTop.TabIndex = 1;
            // 
            // lblVer
            // 
            this.lblVer.BackColor = System.Drawing.Color.Transparent;
            this.lblVer.Font = new System.Drawing.Font("굴림", 8F);
            this.lblVer.ForeColor = System.Drawing.Color.White;
            this.lblVer.Location = new System.Drawing.Point(154, 50);
            this.lblVer.Name = "lblVer";
            this.lblVer.Size = new System.Drawing.Size(137, 11);
            this.lblVer.TabIndex = 7;
            this.lblVer.Text = "버전";
            this.lblVer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picTitle
            // 
            this.picTitle.BackgroundImage = global::WTM_Works.Properties.Resources.Logo_wtm;
            this.picTitle.Location = new System.Drawing.Point(0, 0);
            this.picTitle.Margin = new System.Windows.Forms.Padding(0);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(255, 62);
            this.picTitle.TabIndex = 6;
            this.picTitle.TabStop = false;
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackgroundImage = global::WTM_Works.Properties.Resources.menu_bg;
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMenu.Location = new System.Drawing.Point(0, 62);
            this.pnlMenu.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(984, 40);
            this.pnlMenu.TabIndex = 7;
            // 
            // pnlContents
            // 
            this.pnlContents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.pnlContents.Controls.Add(this.pnlMsgbox);
            this.pnlContents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContents.Location = new System.Drawing.Point(0, 102);
            this.pnlContents.Margin = new System.Windows.Forms.Padding(0);
            this.pnlContents.Name = "pnlContents";
            this.pnlContents.Size = new System.Drawing.Size(984, 585);
            this.pnlContents.TabIndex = 15;
            // 
            // pnlMsgbox
            // 
            this.pnlMsgbox.BackColor = System.Drawing.Color.SeaGreen;
            this.pnlMsgbox.Controls.Add(this.lblMsgbox);
            this.pnlMsgbox.Location = new System.Drawing.Point(371, 272);
            this.pnlMsgbox.Name = "pnlMsgbox";
            this.pnlMsgbox.Size = new System.Drawing.Size(243, 41);
            this.pnlMsgbox.TabIndex = 15;
            this.pnlMsgbox.Visible = false;
            // 
            // lblMsgbox
            // 
            this.lblMsgbox.ForeColor = System.Drawing.Color.White;
            this.lblMsgbox.Location = new System.Drawing.Point(3, 12);
            this.lblMsgbox.Name = "lblMsgbox";
            this.lblMsgbox.Size = new System.Drawing.Size(237, 17);
            this.lblMsgbox.TabIndex = 0;
            this.lblMsgbox.Text = "Set Complete!";
            this.lblMsgbox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tmrDelayChangeMenu
            // 
            this.tmrDelayChangeMenu.Tick += new System.EventHandler(this.tmrDelayChangeMenu_Tick);
            // 
            // tmrRLedOff
            // 
            this.tmrRLedOff.Interval = 50;
            this.tmrRLedOff.Tick += new System.EventHandler(this.tmrRLedOff_Tick);
            // 
            // tmrWLedOff
            // 
            this.tmrWLedOff.Interval = 50;
            this.tmrWLedOff.Tick += new System.EventHandler(this.tmrWLedOff_Tick);
            // 
            // MainFrame
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.ClientSize = new System.Drawing.Size(984, 712);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainFrame";
            this.Text = "WTM-Works";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrame_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            this.pnlContents.ResumeLayout(false);
            this.pnlMsgbox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer tmrMsgDelay;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.Panel pnlContents;
        private System.Windows.Forms.Panel pnlMsgbox;
        private System.Windows.Forms.Label lblMsgbox;
        private System.Windows.Forms.PictureBox picTitle;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statusPort;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Timer tmrDelayChangeMenu;
        private System.Windows.Forms.ToolStripStatusLabel toolStripPortInfo;
        private System.Windows.Forms.ToolStripStatusLabel toolStripR;
        private System.Windows.Forms.ToolStripStatusLabel toolStripW;
        private System.Windows.Forms.ToolStripStatusLabel toolStripCommState;
        private System.Windows.Forms.Timer tmrRLedOff;
        private System.Windows.Forms.Timer tmrWLedOff;
        private System.Windows.Forms.Label lblVer;
    }
}
