using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WTM_Works
{
    public class frmTestMode : System.Windows.Forms.UserControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.grpAnalog = new System.Windows.Forms.GroupBox();
            this.btnAnalogHundred = new System.Windows.Forms.Button();
            this.ledAnalogHundred = new NationalInstruments.UI.WindowsForms.Led();
            this.btnAnalogSeventy = new System.Windows.Forms.Button();
            this.ledAnalogSeventy = new NationalInstruments.UI.WindowsForms.Led();
            this.btnAnalogFifty = new System.Windows.Forms.Button();
            this.ledAnalogFifty = new NationalInstruments.UI.WindowsForms.Led();
            this.btnAnalogTwenty = new System.Windows.Forms.Button();
            this.ledAnalogTwenty = new NationalInstruments.UI.WindowsForms.Led();
            this.btnAnalogZero = new System.Windows.Forms.Button();
            this.ledAnalogZero = new NationalInstruments.UI.WindowsForms.Led();
            this.btnEnable = new System.Windows.Forms.Button();
            this.grpTimeTest = new System.Windows.Forms.GroupBox();
            this.btnTimeStart = new System.Windows.Forms.Button();
            this.segTime = new WTM_Works.SevenSegmentArray();
            this.grpRomTest = new System.Windows.Forms.GroupBox();
            this.lblRom = new System.Windows.Forms.Label();
            this.btnRomTest = new System.Windows.Forms.Button();
            this.grpInOutTest = new System.Windows.Forms.GroupBox();
            this.btnInRead = new System.Windows.Forms.Button();
            this.btnFour = new System.Windows.Forms.Button();
            this.btnThree = new System.Windows.Forms.Button();
            this.btnTwo = new System.Windows.Forms.Button();
            this.btnOne = new System.Windows.Forms.Button();
            this.ledOutFour = new NationalInstruments.UI.WindowsForms.Led();
            this.ledOutThree = new NationalInstruments.UI.WindowsForms.Led();
            this.ledOutTwo = new NationalInstruments.UI.WindowsForms.Led();
            this.ledOutOne = new NationalInstruments.UI.WindowsForms.Led();
            this.label2 = new System.Windows.Forms.Label();
            this.ledInTwo = new NationalInstruments.UI.WindowsForms.Led();
            this.ledInOne = new NationalInstruments.UI.WindowsForms.Led();
            this.label1 = new System.Windows.Forms.Label();
            this.grpSignalTest = new System.Windows.Forms.GroupBox();
            this.segSignal = new WTM_Works.SevenSegmentArray();
            this.rdoWd = new System.Windows.Forms.RadioButton();
            this.rdoAd = new System.Windows.Forms.RadioButton();
            this.btnSignalStart = new System.Windows.Forms.Button();
            this.tmrMeasure = new System.Windows.Forms.Timer(this.components);
            this.tmrDelay = new System.Windows.Forms.Timer(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlProgress.SuspendLayout();
            this.grpAnalog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledAnalogHundred)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledAnalogSeventy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledAnalogFifty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledAnalogTwenty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledAnalogZero)).BeginInit();
            this.grpTimeTest.SuspendLayout();
            this.grpRomTest.SuspendLayout();
            this.grpInOutTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledOutFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOutThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOutTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOutOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledInTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledInOne)).BeginInit();
            this.grpSignalTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlMain.Controls.Add(this.pnlProgress);
            this.pnlMain.Controls.Add(this.grpAnalog);
            this.pnlMain.Controls.Add(this.btnEnable);
            this.pnlMain.Controls.Add(this.grpTimeTest);
            this.pnlMain.Controls.Add(this.grpRomTest);
            this.pnlMain.Controls.Add(this.grpInOutTest);
            this.pnlMain.Controls.Add(this.grpSignalTest);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(994, 560);
            this.pnlMain.TabIndex = 44;
            // 
            // pnlProgress
            // 
            this.pnlProgress.Controls.Add(this.progressBar);
            this.pnlProgress.Controls.Add(this.lblStatus);
            this.pnlProgress.Controls.Add(this.lblCount);
            this.pnlProgress.Location = new System.Drawing.Point(9, 12);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(382, 38);
            this.pnlProgress.TabIndex = 54;
            this.pnlProgress.Visible = false;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(0, 18);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(321, 17);
            this.progressBar.TabIndex = 0;
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblStatus.Location = new System.Drawing.Point(2, 4);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(376, 17);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "Function...";
            // 
            // lblCount
            // 
            this.lblCount.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCount.Location = new System.Drawing.Point(322, 20);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(57, 15);
            this.lblCount.TabIndex = 1;
            this.lblCount.Text = "(/)";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpAnalog
            // 
            this.grpAnalog.Controls.Add(this.btnAnalogHundred);
            this.grpAnalog.Controls.Add(this.ledAnalogHundred);
            this.grpAnalog.Controls.Add(this.btnAnalogSeventy);
            this.grpAnalog.Controls.Add(this.ledAnalogSeventy);
            this.grpAnalog.Controls.Add(this.btnAnalogFifty);
            this.grpAnalog.Controls.Add(this.ledAnalogFifty);
            this.grpAnalog.Controls.Add(this.btnAnalogTwenty);
            this.grpAnalog.Controls.Add(this.ledAnalogTwenty);
            this.grpAnalog.Controls.Add(this.btnAnalogZero);
            this.grpAnalog.Controls.Add(this.ledAnalogZero);
            this.grpAnalog.Location = new System.Drawing.Point(657, 81);
            this.grpAnalog.Name = "grpAnalog";
            this.grpAnalog.Size = new System.Drawing.Size(282, 310);
            this.grpAnalog.TabIndex = 59;
            this.grpAnalog.TabStop = false;
            this.grpAnalog.Text = "Analog Out Test";
            // 
            // btnAnalogHundred
            // 
            this.btnAnalogHundred.Location = new System.Drawing.Point(88, 254);
            this.btnAnalogHundred.Name = "btnAnalogHundred";
            this.btnAnalogHundred.Size = new System.Drawing.Size(59, 32);
            this.btnAnalogHundred.TabIndex = 76;
            this.btnAnalogHundred.Text = "100 %";
            this.btnAnalogHundred.UseVisualStyleBackColor = true;
            this.btnAnalogHundred.Click += new System.EventHandler(this.btnAnalogHundred_Click);
            // 
            // ledAnalogHundred
            // 
            this.ledAnalogHundred.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            this.ledAnalogHundred.Location = new System.Drawing.Point(153, 253);
            this.ledAnalogHundred.Name = "ledAnalogHundred";
            this.ledAnalogHundred.Size = new System.Drawing.Size(35, 35);
            this.ledAnalogHundred.TabIndex = 75;
            // 
            // btnAnalogSeventy
            // 
            this.btnAnalogSeventy.Location = new System.Drawing.Point(88, 198);
            this.btnAnalogSeventy.Name = "btnAnalogSeventy";
            this.btnAnalogSeventy.Size = new System.Drawing.Size(59, 32);
            this.btnAnalogSeventy.TabIndex = 74;
            this.btnAnalogSeventy.Text = "75 %";
            this.btnAnalogSeventy.UseVisualStyleBackColor = true;
            this.btnAnalogSeventy.Click += new System.EventHandler(this.btnAnalogSeventy_Click);
            // 
            // ledAnalogSeventy
            // 
            this.ledAnalogSeventy.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            this.ledAnalogSeventy.Location = new System.Drawing.Point(153, 197);
            this.ledAnalogSeventy.Name = "ledAnalogSeventy";
            this.ledAnalogSeventy.Size = new System.Drawing.Size(35, 35);
            this.ledAnalogSeventy.TabIndex = 73;
            // 
            // btnAnalogFifty
            // 
            this.btnAnalogFifty.Location = new System.Drawing.Point(88, 142);
            this.btnAnalogFifty.Name = "btnAnalogFifty";
            this.btnAnalogFifty.Size = new System.Drawing.Size(59, 32);
            this.btnAnalogFifty.TabIndex = 72;
            this.btnAnalogFifty.Text = "50 %";
            this.btnAnalogFifty.UseVisualStyleBackColor = true;
            this.btnAnalogFifty.Click += new System.EventHandler(this.btnAnalogFifty_Click);
            // 
            // ledAnalogFifty
            // 
            this.ledAnalogFifty.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            this.ledAnalogFifty.Location = new System.Drawing.Point(153, 141);
            this.ledAnalogFifty.Name = "ledAnalogFifty";
            this.ledAnalogFifty.Size = new System.Drawing.Size(35, 35);
            this.ledAnalogFifty.TabIndex = 71;
            // 
            // btnAnalogTwenty
            // 
            this.btnAnalogTwenty.Location = new System.Drawing.Point(88, 86);
            this.btnAnalogTwenty.Name = "btnAnalogTwenty";
            this.btnAnalogTwenty.Size = new System.Drawing.Size(59, 32);
            this.btnAnalogTwenty.TabIndex = 70;
            this.btnAnalogTwenty.Text = "25 %";
            this.btnAnalogTwenty.UseVisualStyleBackColor = true;
            this.btnAnalogTwenty.Click += new System.EventHandler(this.btnAnalogTwenty_Click);
            // 
            // ledAnalogTwenty
            // 
            this.ledAnalogTwenty.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            this.ledAnalogTwenty.Location = new System.Drawing.Point(153, 85);
            this.ledAnalogTwenty.Name = "ledAnalogTwenty";
            this.ledAnalogTwenty.Size = new System.Drawing.Size(35, 35);
            this.ledAnalogTwenty.TabIndex = 69;
            // 
            // btnAnalogZero
            // 
            this.btnAnalogZero.Location = new System.Drawing.Point(88, 30);
            this.btnAnalogZero.Name = "btnAnalogZero";
            this.btnAnalogZero.Size = new System.Drawing.Size(59, 32);
            this.btnAnalogZero.TabIndex = 68;
            this.btnAnalogZero.Text = "0 %";
            this.btnAnalogZero.UseVisualStyleBackColor = true;
            this.btnAnalogZero.Click += new System.EventHandler(this.btnAnalogZero_Click);
            // 
            // ledAnalogZero
            // 
            this.ledAnalogZero.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            this.ledAnalogZero.Location = new System.Drawing.Point(153, 29);
            this.ledAnalogZero.Name = "ledAnalogZero";
            this.ledAnalogZero.Size = new System.Drawing.Size(35, 35);
            this.ledAnalogZero.TabIndex = 67;
            // 
            // btnEnable
            // 
            this.btnEnable.Location = new System.Drawing.Point(840, 12);
            this.btnEnable.Name = "btnEnable";
            this.btnEnable.Size = new System.Drawing.Size(99, 25);
            this.btnEnable.TabIndex = 56;
            this.btnEnable.Text = "Enable";
            this.btnEnable.UseVisualStyleBackColor = true;
            this.btnEnable.Click += new System.EventHandler(this.btnEnable_Click);
            // 
            // grpTimeTest
            // 
            this.grpTimeTest.Controls.Add(this.btnTimeStart);
            this.grpTimeTest.Controls.Add(this.segTime);
            this.grpTimeTest.Location = new System.Drawing.Point(342, 304);
            this.grpTimeTest.Name = "grpTimeTest";
            this.grpTimeTest.Size = new System.Drawing.Size(282, 245);
            this.grpTimeTest.TabIndex = 58;
            this.grpTimeTest.TabStop = false;
            this.grpTimeTest.Text = "Time Test";
            // 
            // btnTimeStart
            // 
            this.btnTimeStart.Location = new System.Drawing.Point(155, 165);
            this.btnTimeStart.Name = "btnTimeStart";
            this.btnTimeStart.Size = new System.Drawing.Size(88, 32);
            this.btnTimeStart.TabIndex = 50;
            this.btnTimeStart.Text = "START";
            this.btnTimeStart.UseVisualStyleBackColor = true;
            this.btnTimeStart.Click += new System.EventHandler(this.btnTimeStart_Click);
            // 
            // segTime
            // 
            this.segTime.ArrayCount = 2;
            this.segTime.ColorBackground = System.Drawing.Color.Black;
            this.segTime.ColorDark = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.segTime.ColorLight = System.Drawing.Color.Yellow;
            this.segTime.DecimalShow = true;
            this.segTime.ElementPadding = new System.Windows.Forms.Padding(4);
            this.segTime.ElementWidth = 10;
            this.segTime.ItalicFactor = 0F;
            this.segTime.Location = new System.Drawing.Point(68, 43);
            this.segTime.Name = "segTime";
            this.segTime.Size = new System.Drawing.Size(155, 95);
            this.segTime.TabIndex = 50;
            this.segTime.TabStop = false;
            this.segTime.Value = null;
            // 
            // grpRomTest
            // 
            this.grpRomTest.Controls.Add(this.lblRom);
            this.grpRomTest.Controls.Add(this.btnRomTest);
            this.grpRomTest.Location = new System.Drawing.Point(342, 81);
            this.grpRomTest.Name = "grpRomTest";
            this.grpRomTest.Size = new System.Drawing.Size(282, 217);
            this.grpRomTest.TabIndex = 55;
            this.grpRomTest.TabStop = false;
            this.grpRomTest.Text = "ROM Test";
            // 
            // lblRom
            // 
            this.lblRom.AutoSize = true;
            this.lblRom.Font = new System.Drawing.Font("Consolas", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRom.Location = new System.Drawing.Point(70, 42);
            this.lblRom.Name = "lblRom";
            this.lblRom.Size = new System.Drawing.Size(153, 112);
            this.lblRom.TabIndex = 51;
            this.lblRom.Text = "OO";
            // 
            // btnRomTest
            // 
            this.btnRomTest.Location = new System.Drawing.Point(159, 157);
            this.btnRomTest.Name = "btnRomTest";
            this.btnRomTest.Size = new System.Drawing.Size(88, 32);
            this.btnRomTest.TabIndex = 50;
            this.btnRomTest.Text = "TEST";
            this.btnRomTest.UseVisualStyleBackColor = true;
            this.btnRomTest.Click += new System.EventHandler(this.btnRomTest_Click);
            // 
            // grpInOutTest
            // 
            this.grpInOutTest.Controls.Add(this.btnInRead);
            this.grpInOutTest.Controls.Add(this.btnFour);
            this.grpInOutTest.Controls.Add(this.btnThree);
            this.grpInOutTest.Controls.Add(this.btnTwo);
            this.grpInOutTest.Controls.Add(this.btnOne);
            this.grpInOutTest.Controls.Add(this.ledOutFour);
            this.grpInOutTest.Controls.Add(this.ledOutThree);
            this.grpInOutTest.Controls.Add(this.ledOutTwo);
            this.grpInOutTest.Controls.Add(this.ledOutOne);
            this.grpInOutTest.Controls.Add(this.label2);
            this.grpInOutTest.Controls.Add(this.ledInTwo);
            this.grpInOutTest.Controls.Add(this.ledInOne);
            this.grpInOutTest.Controls.Add(this.label1);
            this.grpInOutTest.Location = new System.Drawing.Point(32, 304);
            this.grpInOutTest.Name = "grpInOutTest";
            this.grpInOutTest.Size = new System.Drawing.Size(281, 245);
            this.grpInOutTest.TabIndex = 53;
            this.grpInOutTest.TabStop = false;
            this.grpInOutTest.Text = "In-Out Test";
            // 
            // btnInRead
            // 
            this.btnInRead.Location = new System.Drawing.Point(27, 150);
            this.btnInRead.Name = "btnInRead";
            this.btnInRead.Size = new System.Drawing.Size(73, 32);
            this.btnInRead.TabIndex = 50;
            this.btnInRead.Text = "START";
            this.btnInRead.UseVisualStyleBackColor = true;
            this.btnInRead.Click += new System.EventHandler(this.btnInRead_Click);
            // 
            // btnFour
            // 
            this.btnFour.Location = new System.Drawing.Point(156, 192);
            this.btnFour.Name = "btnFour";
            this.btnFour.Size = new System.Drawing.Size(59, 32);
            this.btnFour.TabIndex = 53;
            this.btnFour.Text = "4";
            this.btnFour.UseVisualStyleBackColor = true;
            this.btnFour.Click += new System.EventHandler(this.btnFour_Click);
            // 
            // btnThree
            // 
            this.btnThree.Location = new System.Drawing.Point(156, 137);
            this.btnThree.Name = "btnThree";
            this.btnThree.Size = new System.Drawing.Size(59, 32);
            this.btnThree.TabIndex = 52;
            this.btnThree.Text = "3";
            this.btnThree.UseVisualStyleBackColor = true;
            this.btnThree.Click += new System.EventHandler(this.btnThree_Click);
            // 
            // btnTwo
            // 
            this.btnTwo.Location = new System.Drawing.Point(156, 83);
            this.btnTwo.Name = "btnTwo";
            this.btnTwo.Size = new System.Drawing.Size(59, 32);
            this.btnTwo.TabIndex = 51;
            this.btnTwo.Text = "2";
            this.btnTwo.UseVisualStyleBackColor = true;
            this.btnTwo.Click += new System.EventHandler(this.btnTwo_Click);
            // 
            // btnOne
            // 
            this.btnOne.Location = new System.Drawing.Point(156, 31);
            this.btnOne.Name = "btnOne";
            this.btnOne.Size = new System.Drawing.Size(59, 32);
            this.btnOne.TabIndex = 50;
            this.btnOne.Text = "1";
            this.btnOne.UseVisualStyleBackColor = true;
            this.btnOne.Click += new System.EventHandler(this.btnOne_Click);
            // 
            // ledOutFour
            // 
            this.ledOutFour.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            this.ledOutFour.Location = new System.Drawing.Point(221, 190);
            this.ledOutFour.Name = "ledOutFour";
            this.ledOutFour.Size = new System.Drawing.Size(35, 35);
            this.ledOutFour.TabIndex = 7;
            // 
            // ledOutThree
            // 
            this.ledOutThree.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            this.ledOutThree.Location = new System.Drawing.Point(221, 137);
            this.ledOutThree.Name = "ledOutThree";
            this.ledOutThree.Size = new System.Drawing.Size(35, 35);
            this.ledOutThree.TabIndex = 6;
            // 
            // ledOutTwo
            // 
            this.ledOutTwo.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            this.ledOutTwo.Location = new System.Drawing.Point(221, 84);
            this.ledOutTwo.Name = "ledOutTwo";
            this.ledOutTwo.Size = new System.Drawing.Size(35, 35);
            this.ledOutTwo.TabIndex = 5;
            // 
            // ledOutOne
            // 
            this.ledOutOne.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            this.ledOutOne.Location = new System.Drawing.Point(221, 31);
            this.ledOutOne.Name = "ledOutOne";
            this.ledOutOne.Size = new System.Drawing.Size(35, 35);
            this.ledOutOne.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Consolas", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(107, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 24);
            this.label2.TabIndex = 3;
            this.label2.Text = "OUT";
            // 
            // ledInTwo
            // 
            this.ledInTwo.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            this.ledInTwo.Location = new System.Drawing.Point(45, 93);
            this.ledInTwo.Name = "ledInTwo";
            this.ledInTwo.Size = new System.Drawing.Size(35, 35);
            this.ledInTwo.TabIndex = 2;
            // 
            // ledInOne
            // 
            this.ledInOne.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            this.ledInOne.Location = new System.Drawing.Point(45, 31);
            this.ledInOne.Name = "ledInOne";
            this.ledInOne.Size = new System.Drawing.Size(35, 35);
            this.ledInOne.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Consolas", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "IN";
            // 
            // grpSignalTest
            // 
            this.grpSignalTest.BackColor = System.Drawing.Color.Transparent;
            this.grpSignalTest.Controls.Add(this.segSignal);
            this.grpSignalTest.Controls.Add(this.rdoWd);
            this.grpSignalTest.Controls.Add(this.rdoAd);
            this.grpSignalTest.Controls.Add(this.btnSignalStart);
            this.grpSignalTest.Location = new System.Drawing.Point(32, 81);
            this.grpSignalTest.Name = "grpSignalTest";
            this.grpSignalTest.Size = new System.Drawing.Size(281, 217);
            this.grpSignalTest.TabIndex = 52;
            this.grpSignalTest.TabStop = false;
            this.grpSignalTest.Text = "Signal Test";
            // 
            // segSignal
            // 
            this.segSignal.ArrayCount = 7;
            this.segSignal.ColorBackground = System.Drawing.Color.Black;
            this.segSignal.ColorDark = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.segSignal.ColorLight = System.Drawing.Color.Yellow;
            this.segSignal.DecimalShow = true;
            this.segSignal.ElementPadding = new System.Windows.Forms.Padding(4);
            this.segSignal.ElementWidth = 10;
            this.segSignal.ItalicFactor = 0F;
            this.segSignal.Location = new System.Drawing.Point(8, 59);
            this.segSignal.Name = "segSignal";
            this.segSignal.Size = new System.Drawing.Size(262, 71);
            this.segSignal.TabIndex = 49;
            this.segSignal.TabStop = false;
            this.segSignal.Value = null;
            // 
            // rdoWd
            // 
            this.rdoWd.AutoSize = true;
            this.rdoWd.Location = new System.Drawing.Point(74, 30);
            this.rdoWd.Name = "rdoWd";
            this.rdoWd.Size = new System.Drawing.Size(41, 16);
            this.rdoWd.TabIndex = 36;
            this.rdoWd.TabStop = true;
            this.rdoWd.Text = "WD";
            this.rdoWd.UseVisualStyleBackColor = true;
            // 
            // rdoAd
            // 
            this.rdoAd.AutoSize = true;
            this.rdoAd.Location = new System.Drawing.Point(13, 30);
            this.rdoAd.Name = "rdoAd";
            this.rdoAd.Size = new System.Drawing.Size(39, 16);
            this.rdoAd.TabIndex = 35;
            this.rdoAd.TabStop = true;
            this.rdoAd.Text = "AD";
            this.rdoAd.UseVisualStyleBackColor = true;
            this.rdoAd.CheckedChanged += new System.EventHandler(this.rdoAd_CheckedChanged);
            // 
            // btnSignalStart
            // 
            this.btnSignalStart.Location = new System.Drawing.Point(182, 157);
            this.btnSignalStart.Name = "btnSignalStart";
            this.btnSignalStart.Size = new System.Drawing.Size(88, 32);
            this.btnSignalStart.TabIndex = 34;
            this.btnSignalStart.Text = "START";
            this.btnSignalStart.UseVisualStyleBackColor = true;
            this.btnSignalStart.Click += new System.EventHandler(this.btnSignalStart_Click);
            // 
            // tmrMeasure
            // 
            this.tmrMeasure.Tick += new System.EventHandler(this.tmrMeasure_Tick);
            // 
            // tmrDelay
            // 
            this.tmrDelay.Interval = 3000;
            // 
            // frmTestMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlMain);
            this.Name = "frmTestMode";
            this.Size = new System.Drawing.Size(994, 560);
            this.pnlMain.ResumeLayout(false);
            this.pnlProgress.ResumeLayout(false);
            this.grpAnalog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ledAnalogHundred)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledAnalogSeventy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledAnalogFifty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledAnalogTwenty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledAnalogZero)).EndInit();
            this.grpTimeTest.ResumeLayout(false);
            this.grpRomTest.ResumeLayout(false);
            this.grpRomTest.PerformLayout();
            this.grpInOutTest.ResumeLayout(false);
            this.grpInOutTest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledOutFour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOutThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOutTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOutOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledInTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledInOne)).EndInit();
            this.grpSignalTest.ResumeLayout(false);
            this.grpSignalTest.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        private Panel pnlMain;
        private Panel pnlProgress;
        private ProgressBar progressBar;
        private Label lblStatus;
        private Label lblCount;
        private GroupBox grpAnalog;
        private Button btnEnable;
        private GroupBox grpTimeTest;
        private Button btnTimeStart;
        private SevenSegmentArray segTime;
        private GroupBox grpRomTest;
        private Button btnRomTest;
        private GroupBox grpInOutTest;
        private Button btnInRead;
        private Button btnFour;
        private Button btnThree;
        private Button btnTwo;
        private Button btnOne;
        private NationalInstruments.UI.WindowsForms.Led ledOutFour;
        private NationalInstruments.UI.WindowsForms.Led ledOutThree;
        private NationalInstruments.UI.WindowsForms.Led ledOutTwo;
        private NationalInstruments.UI.WindowsForms.Led ledOutOne;
        private Label label2;
        private NationalInstruments.UI.WindowsForms.Led ledInTwo;
        private NationalInstruments.UI.WindowsForms.Led ledInOne;
        private Label label1;
        private GroupBox grpSignalTest;
        private SevenSegmentArray segSignal;
        private RadioButton rdoWd;
        private RadioButton rdoAd;
        private Button btnSignalStart;
        private Button btnAnalogZero;
        private NationalInstruments.UI.WindowsForms.Led ledAnalogZero;
        private Button btnAnalogHundred;
        private NationalInstruments.UI.WindowsForms.Led ledAnalogHundred;
        private Button btnAnalogSeventy;
        private NationalInstruments.UI.WindowsForms.Led ledAnalogSeventy;
        private Button btnAnalogFifty;
        private NationalInstruments.UI.WindowsForms.Led ledAnalogFifty;
        private Button btnAnalogTwenty;
        private NationalInstruments.UI.WindowsForms.Led ledAnalogTwenty;
        private Label lblRom;

        #region workspace

        private enum SendType
        {
            AdData, NdData
        }

        private List<bool> listCheckFlag = new List<bool>();

        private MainFrame m_Main;

        private string m_iniConfig;

        public System.Windows.Forms.Timer tmrMeasure;
        private System.Windows.Forms.Timer tmrDelay;

        private int m_curModeType;

        private int m_curSendNextIndex;
        private int m_sendTotalCount;

        private ExtIn m_curExtIn;
        private enum ExtIn
        {
            none = 0,
            one,
            two
        }

        private ExtOut m_curExtOut;
        private enum ExtOut
        {
            one = 0,
            two,
            three,
            four
        }

        private const int DF_TEST_SIGNAL_AD = 0;
        private const int DF_TEST_SIGNAL_WD = 1;
        private const int DF_TEST_SIGNAL_WD_EXP = 2;

        private const int DF_TEST_MODE_ENTER = 0;
        private const int DF_TEST_MODE_SIGNAL = 1;
        private const int DF_TEST_MODE_IN = 2;
        private const int DF_TEST_MODE_OUT = 3;
        private const int DF_TEST_MODE_ROM = 4;
        private const int DF_TEST_MODE_TIME = 5;
        private const int DF_TEST_MODE_ANALOG = 6;
        private const int DF_TEST_MODE_EXIT = 7;

        private const int DF_TEST_ANALOG_ZERO = 0;
        private const int DF_TEST_ANALOG_TWENTYFIVE = 1;
        private const int DF_TEST_ANALOG_FIFITY = 2;
        private const int DF_TEST_ANALOG_SEVENTYFIVE = 3;
        private const int DF_TEST_ANALOG_HUNDRED = 4;
        private AnalogOut m_curAnalogOutType;
        private enum AnalogOut
        {
            Zero = 0, 
            TwentyFive,
            Fifty, 
            SeventyFive,
            Hundred
        }




        #region func

        public frmTestMode(MainFrame pMain)
        {
            InitializeComponent();

            this.m_Main = pMain;

            InitPath();
            InitControls();
        }

        private void InitPath()
        {
            m_iniConfig = Application.StartupPath + "\\Config.ini";
        }

        private void InitControls()
        {
            rdoAd.Checked = true;

            listCheckFlag.Clear();

            for (int i = 0; i < 8; i++)
            {
                listCheckFlag.Add(false);
            }

            grpSignalTest.Enabled = false;
            grpAnalog.Enabled = false; 
            grpRomTest.Enabled = false;
            grpTimeTest.Enabled = false;
            grpInOutTest.Enabled = false;
            
        }

        #region control

        private void UpdateSendStatus(CSendInfo clSendInfo)
        {
            string strValue = "";
            string strAck = "";

            if (m_curSendNextIndex == 1)
            {
                tmrDelay.Enabled = false;

                progressBar.Value = 0;
                this.pnlProgress.Visible = true;
            }

            switch (m_curModeType)
            {
                case DF_TEST_MODE_SIGNAL:
                    strValue = "Signal";
                    break;
                case DF_TEST_MODE_IN:
                    strValue = "In";
                    break;
                case DF_TEST_MODE_OUT:
                    strValue = "Out";
                    break;
                case DF_TEST_MODE_ROM:
                    strValue = "ROM";
                    break;
                case DF_TEST_MODE_TIME:
                    strValue = "Time";
                    break;
                case DF_TEST_MODE_ANALOG:
                    strValue = "Analog";
                    break;
            }
            switch (clSendInfo.ackData)
            {
                case CLDefine.CDefine.DlcAckData.Success:
                    strAck = "OK";
                    break;
                case CLDefine.CDefine.DlcAckData.Fail:
                    strAck = "Fail!";
                    break;
            }

            string strFunc = string.Format("{0}...{1}", strValue, strAck);
            this.lblStatus.Text = strFunc;

            strFunc = string.Format("{0}/{1}", this.m_curSendNextIndex, this.m_sendTotalCount);
            this.lblCount.Text = strFunc;

            progressBar.Maximum = this.m_sendTotalCount;

            if (progressBar.Maximum >= this.m_curSendNextIndex && clSendInfo.ackData == CLDefine.CDefine.DlcAckData.Success)
            {
                progressBar.Value = this.m_curSendNextIndex;  
            }

            if (this.m_curSendNextIndex == this.m_sendTotalCount && clSendInfo.ackData == CLDefine.CDefine.DlcAckData.Success)
            {
                tmrDelay.Enabled = true;
            }
        }

        private void UpdateParaList(string strCommand, string strValue)
        {
            int nValue = 0;

            switch (m_curModeType)
            {
                case DF_TEST_MODE_ENTER:
                    this.grpEnable(true);
                    this.m_Main.m_TestModeEnable = true;
                    break;
                case DF_TEST_MODE_EXIT:
                    this.grpEnable(false);
                    this.m_Main.m_TestModeEnable = false;
                    break;
                case DF_TEST_MODE_SIGNAL:
                    this.segSignal.Value = strValue;
                    break;
                case DF_TEST_MODE_IN:      
                    nValue = Convert.ToInt32(strValue);
                    m_curExtIn = (ExtIn)nValue;
                    switch (m_curExtIn)
                    {
                        case ExtIn.none:
                            this.ledInOne.Value = false;
                            this.ledInTwo.Value = false;
                            break;
                        case ExtIn.one:
                            this.ledInOne.Value = true;
                            this.ledInTwo.Value = false;
                            break;
                        case ExtIn.two:
                            this.ledInOne.Value = false;
                            this.ledInTwo.Value = true;
                            break;
                    }
                    break;

                case DF_TEST_MODE_OUT:
                    nValue = Convert.ToInt32(strValue);
                    if (nValue == 0)
                    {
                        this.ledOutOne.Value = false;
                        this.ledOutTwo.Value = false;
                        this.ledOutThree.Value = false;
                        this.ledOutFour.Value = false;

                        switch (m_curExtOut)
                        {
                            case ExtOut.one:
                                this.ledOutOne.Value = true;
                             break;
                            case ExtOut.two:
                              this.ledOutTwo.Value =true;
                             break;
                            case ExtOut.three:
                             this.ledOutThree.Value = true;
                             break;
                            case ExtOut.four:
                             this.ledOutFour.Value = true;
                             break;
                        }
                    }

                    break;
                case DF_TEST_MODE_ROM:
                    if (strValue == "0")
                    {
                        this.lblRom.Text = "OK";
                    }
                    else
                    {
                        this.lblRom.Text = "NG";
                    }
                    break;
                case DF_TEST_MODE_TIME:
                    segTime.Value = strValue;
                    break;
                case DF_TEST_MODE_ANALOG:
                    ledAnalogZero.Value = false;
                    ledAnalogTwenty.Value = false;
                    ledAnalogFifty.Value = false;
                    ledAnalogSeventy.Value = false;
                    ledAnalogHundred.Value = false;
                    switch (m_curAnalogOutType)
                    {
                        case AnalogOut.Zero:
                            ledAnalogZero.Value = true;
                            break;

                        case AnalogOut.TwentyFive:
                            ledAnalogTwenty.Value = true;
                            break;
                        case AnalogOut.Fifty:
                            ledAnalogFifty.Value = true;
                            break;
                        case AnalogOut.SeventyFive:
                            ledAnalogSeventy.Value = true;
                            break;
                        case AnalogOut.Hundred:
                            ledAnalogHundred.Value = true;
                            break;
                    }
                    break;
            }

        }

        public void OnRecv(CSendInfo clSendInfo)
        {
            switch (clSendInfo.ackData)
            {
                case CLDefine.CDefine.DlcAckData.Success:
                    UpdateParaList(clSendInfo.strCommand, clSendInfo.strValue);
                    break;
                case CLDefine.CDefine.DlcAckData.Fail:
                    break;
            }
        }

        /// <summary>
        /// Command Set
        /// </summary>
        /// <param name="strCommand"></param>
        private void SetData(string strCommand)
        {
            if (this.m_curModeType == DF_TEST_MODE_OUT)
            {
                this.m_Main.SetParaValue(strCommand, (int)this.m_curExtOut + 1);
            }
            else if (this.m_curModeType == DF_TEST_MODE_IN)
            {
                this.m_Main.SetParaValue(strCommand, 0);
            }
            else if (this.m_curModeType == DF_TEST_MODE_ROM)
            {
                this.m_Main.SetParaValue(strCommand, 0);
            }
            else if (this.m_curModeType == DF_TEST_MODE_ENTER)
            {
                this.m_Main.SetParaValue(strCommand, 1);
            }
            else if (this.m_curModeType == DF_TEST_MODE_EXIT)
            {
                this.m_Main.SetParaValue(strCommand, 0);
            }
            else if (this.m_curModeType == DF_TEST_MODE_ANALOG)
            {
                this.m_Main.SetParaValue(strCommand, (int)this.m_curAnalogOutType);
            }
        }

        /// <summary>
        /// Command Get
        /// </summary>
        /// <param name="strCommand"></param>
        private void GetData(string strCommand)
        {
            this.m_Main.GetParaValue(strCommand);
        }

        #endregion


        #region Started in Measure On & Stop in Measure Off

        private void btnSignalStart_Click(object sender, EventArgs e)
        {
            if (!this.m_Main.CheckIsOpen())
            {
                return;
            }

            CheckFlag(DF_TEST_MODE_SIGNAL);

            if (this.rdoAd.Checked)
            {
                this.m_curSendType = SendType.AdData;
            }
            else
            {
                this.m_curSendType = SendType.NdData;
            }
            
            if (this.tmrMeasure.Enabled)
            {
                this.tmrMeasure.Enabled = false;
                btnSignalStart.Text = "START";

                turnButton(false);

                btnSignalStart.Enabled = true;
            }
            else
            {
                this.tmrMeasure.Enabled = true;
                btnSignalStart.Text = "STOP"; 
                
            }
        }

        private void CheckFlag(int curGroup)
        {
            if (listCheckFlag[DF_TEST_MODE_SIGNAL] && curGroup != DF_TEST_MODE_SIGNAL)
            {
                btnSignalStart.PerformClick();
            }
            else if (listCheckFlag[DF_TEST_MODE_TIME] && curGroup != DF_TEST_MODE_TIME)
            {
                btnTimeStart.PerformClick();
            }
            else if (listCheckFlag[DF_TEST_MODE_IN] && curGroup != DF_TEST_MODE_IN)
            {
                btnInRead.PerformClick();
            }

            this.m_curModeType = curGroup;

            if (!listCheckFlag[curGroup])
            {
                listCheckFlag[curGroup] = true;
            }
            else
            {
                listCheckFlag[curGroup] = false;
            }
        }

        private void btnInRead_Click(object sender, EventArgs e)
        {
            if (!this.m_Main.CheckIsOpen())
            {
                return;
            }


            this.ledOutOne.Value = false;
            this.ledOutTwo.Value = false;
            this.ledOutThree.Value = false;
            this.ledOutFour.Value = false;

            CheckFlag(DF_TEST_MODE_IN);

            if (this.tmrMeasure.Enabled)
            {
                this.tmrMeasure.Enabled = false;
                btnInRead.Text = "START";

                turnButton(false);

                btnInRead.Enabled = true;
            }
            else
            {
                this.tmrMeasure.Enabled = true;
                btnInRead.Text = "STOP"; 
                
            }
        }

        private void turnButton(bool isTurnOn)
        {
            if (isTurnOn)
            {
                this.btnInRead.Enabled = false;
                this.btnSignalStart.Enabled = false;
                this.btnTimeStart.Enabled = false;
            }
            else
            {
                this.btnInRead.Enabled = true;
                this.btnSignalStart.Enabled = true;
                this.btnTimeStart.Enabled = true;
            }
        }
        #endregion

        private void btnOne_Click(object sender, EventArgs e)
        {
            if (!this.m_Main.CheckIsOpen())
            {
                return;
            }
            CheckFlag(DF_TEST_MODE_OUT);
            this.m_curExtOut = ExtOut.one;
            SetData("T1");
        }

        private void btnTwo_Click(object sender, EventArgs e)
        {
            if (!this.m_Main.CheckIsOpen())
            {
                return;
            }
            CheckFlag(DF_TEST_MODE_OUT);
            this.m_curExtOut = ExtOut.two;
            SetData("T1");
        }

        private void btnThree_Click(object sender, EventArgs e)
        {
            if (!this.m_Main.CheckIsOpen())
            {
                return;
            }
            CheckFlag(DF_TEST_MODE_OUT);
            this.m_curExtOut = ExtOut.three;
            SetData("T1");
        }

        private void btnFour_Click(object sender, EventArgs e)
        {
            if (!this.m_Main.CheckIsOpen())
            {
                return;
            }
            CheckFlag(DF_TEST_MODE_OUT);
            this.m_curExtOut = ExtOut.four;
            SetData("T1");
        }
      

        private void btnRomTest_Click(object sender, EventArgs e)
        {
            if (!this.m_Main.CheckIsOpen())
            {
                return;
            }

            CheckFlag(DF_TEST_MODE_ROM);
            SetData("T3");
        }

        private void btnTimeStart_Click(object sender, EventArgs e)
        {
            if (!this.m_Main.CheckIsOpen())
            {
                return;
            }

            CheckFlag(DF_TEST_MODE_TIME); 
            if (this.tmrMeasure.Enabled)
            {
                this.tmrMeasure.Enabled = false;
                btnTimeStart.Text = "START";

                turnButton(false);

                btnTimeStart.Enabled = true;
            }
            else
            {
                this.tmrMeasure.Enabled = true;
                btnTimeStart.Text = "STOP";
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            m_curModeType = DF_TEST_MODE_TIME;
            GetData("RESET");
        }

        private void btnAnalogZero_Click(object sender, EventArgs e)
        {
            if (!this.m_Main.CheckIsOpen())
            {
                return;
            }

            CheckFlag(DF_TEST_MODE_ANALOG);
            this.m_curAnalogOutType = AnalogOut.Zero;
            SetData("T2");
        }

        private void btnAnalogTwenty_Click(object sender, EventArgs e)
        {
            if (!this.m_Main.CheckIsOpen())
            {
                return;
            }

            CheckFlag(DF_TEST_MODE_ANALOG);
            this.m_curAnalogOutType = AnalogOut.TwentyFive;
            SetData("T2");
        }

        private void btnAnalogFifty_Click(object sender, EventArgs e)
        {
            if (!this.m_Main.CheckIsOpen())
            {
                return;
            }

            CheckFlag(DF_TEST_MODE_ANALOG);
            this.m_curAnalogOutType = AnalogOut.Fifty;
            SetData("T2");
        }

        private void btnAnalogSeventy_Click(object sender, EventArgs e)
        {
            if (!this.m_Main.CheckIsOpen())
            {
                return;
            }

            CheckFlag(DF_TEST_MODE_ANALOG);
            this.m_curAnalogOutType = AnalogOut.SeventyFive;
            SetData("T2");
        }

        private void btnAnalogHundred_Click(object sender, EventArgs e)
        {
            if (!this.m_Main.CheckIsOpen())
            {
                return;
            }

            CheckFlag(DF_TEST_MODE_ANALOG);
            this.m_curAnalogOutType = AnalogOut.Hundred;
            SetData("T2");
        }


        private frmTestMode.SendType m_curSendType;

        private void tmrDelay_Tick(object sender, EventArgs e)
        {
            pnlProgress.Visible = false; 
        }

        /// <summary>
        /// 통신 Timer 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmrMeasure_Tick(object sender, EventArgs e)
        {
            switch (m_curModeType)
            {
                case DF_TEST_MODE_SIGNAL:
                    switch (this.m_curSendType)
                    {
                        case SendType.AdData:
                            GetData("AD");
                            break;
                        case SendType.NdData:
                            GetData("ND");
                            break;
                    }
                    break;
                case DF_TEST_MODE_IN:
                    SetData("T1");
                    break;
                case DF_TEST_MODE_TIME:
                    GetData("ES");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Form 활성시
        /// </summary>
        public void ActivateForm()
        {
            if (this.m_Main.CheckIsOpen())
            {
                InitPath();
            }
        }

        /// <summary>
        /// Form 종료
        /// </summary>
        public void Close()
        {
            listCheckFlag.Clear();

            for (int i = 0; i < 8; i++)
            {
                listCheckFlag.Add(false);
            }
        }
        #endregion

        private void grpEnable(bool isFlag)
        {
            grpSignalTest.Enabled = isFlag; 
            grpAnalog.Enabled = isFlag;
            grpRomTest.Enabled = isFlag;
            grpTimeTest.Enabled = isFlag;
            grpInOutTest.Enabled = isFlag;
        }

        private void btnEnable_Click(object sender, EventArgs e)
        {
            if (!this.m_Main.m_TestModeEnable)
            {
                CheckFlag(DF_TEST_MODE_ENTER);

                SetData("MI");

                btnEnable.Text = "Disable";
            }
            else
            {
                CheckFlag(DF_TEST_MODE_EXIT);

                SetData("MI");

                btnEnable.Text = "Enable";        
            }
        }


        private void rdoAd_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoAd.Checked)
            {
                this.m_curSendType = frmTestMode.SendType.AdData;
            }
            else
            {
                this.m_curSendType = frmTestMode.SendType.NdData;
            }
        }

        #endregion
    }
}
