using System;
using System.Net.NetworkInformation;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using Application = System.Windows.Forms.Application;
//
// External Library
//
using CUSBLib;   // USB MSR
using CMSRLib;    // MSR
//


namespace USBMSR_Utility
{
    public partial class Form2 : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            InitializeComponentPart1();
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        /// <summary>
        /// Adds one key button per keyboard entry up to the first empty slot, named sPrefix plus the
        /// entry's index, in the rows that CKeyboard's constructor groups the keys in.
        /// </summary>
        private void AddKeyButtons(System.Windows.Forms.Panel plKeys, CKeyboard oKb, string sPrefix, System.EventHandler ehClick)
        {
            int[] arriRowStart = { 0, 13, 27, 41, 54, 66, 74, 87, 104, 121 };
            int iRow = 0;
            int iCol = 0;
            System.Windows.Forms.Button btnKey = null;

            for (int i = 0; oKb.KeyData(i) != null; i++)
            {
                if (iRow + 1 < arriRowStart.Length && i == arriRowStart[iRow + 1])
                {
                    iRow++;
                    iCol = 0;
                }
                btnKey = new System.Windows.Forms.Button();
                btnKey.Location = new System.Drawing.Point(10 + iCol * 52, 45 + iRow * 30);
                btnKey.Name = sPrefix + i.ToString();
                btnKey.Size = new System.Drawing.Size(50, 26);
                btnKey.Text = oKb.KeyData(i);
                btnKey.UseVisualStyleBackColor = true;
                btnKey.Click += ehClick;
                plKeys.Controls.Add(btnKey);
                iCol++;
            }
        }

        private void InitializeComponentPart1()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tlbtnConnect = new System.Windows.Forms.ToolStripButton();
            this.tlmenuFile = new System.Windows.Forms.ToolStripDropDownButton();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tlitemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tlitemOpenAs = new System.Windows.Forms.ToolStripMenuItem();
            this.tlitemSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.stlabFV = new System.Windows.Forms.ToolStripStatusLabel();
            this.stlabID = new System.Windows.Forms.ToolStripStatusLabel();
            this.stlabMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlPrgBar = new System.Windows.Forms.ToolStripProgressBar();
            this.plConfig = new System.Windows.Forms.Panel();
            this.plHidModeDemo = new System.Windows.Forms.Panel();
            this.plJpKeyboard = new System.Windows.Forms.Panel();
            this.plkeyboard = new System.Windows.Forms.Panel();
            this.gbAAMVA = new System.Windows.Forms.GroupBox();
            this.gbGeneral = new System.Windows.Forms.GroupBox();
            this.gbIButton = new System.Windows.Forms.GroupBox();
            this.gbISO = new System.Windows.Forms.GroupBox();
            this.gbJIS2 = new System.Windows.Forms.GroupBox();
            this.gbMSR = new System.Windows.Forms.GroupBox();
            this.gpBeep = new System.Windows.Forms.GroupBox();
            this.gpMode = new System.Windows.Forms.GroupBox();
            this.gpPower = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rdbBpOFF = new System.Windows.Forms.RadioButton();
            this.rdbBpON = new System.Windows.Forms.RadioButton();
            this.rdbHID = new System.Windows.Forms.RadioButton();
            this.rdbKB = new System.Windows.Forms.RadioButton();
            this.rdbPwOFF = new System.Windows.Forms.RadioButton();
            this.rdbPwON = new System.Windows.Forms.RadioButton();
            this.btnBackConfig = new System.Windows.Forms.Button();
            this.btnGetMSR = new System.Windows.Forms.Button();
            this.btnJPCancel = new System.Windows.Forms.Button();
            this.btnJPKbdClear = new System.Windows.Forms.Button();
            this.btnJpOK = new System.Windows.Forms.Button();
            this.btnKbCancel = new System.Windows.Forms.Button();
            this.btnKbdClear = new System.Windows.Forms.Button();
            this.btnKbOK = new System.Windows.Forms.Button();
            this.btnKeyboard = new System.Windows.Forms.Button();
            this.btnRestore = new System.Windows.Forms.Button();
            this.btnSetMSR = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.butDemo = new System.Windows.Forms.Button();
            this.txtAAMTK1ES = new System.Windows.Forms.TextBox();
            this.txtAAMTK1ErrMsg = new System.Windows.Forms.TextBox();
            this.txtAAMTK1Prefix = new System.Windows.Forms.TextBox();
            this.txtAAMTK1SS = new System.Windows.Forms.TextBox();
            this.txtAAMTK1Suffix = new System.Windows.Forms.TextBox();
            this.txtAAMTK2ES = new System.Windows.Forms.TextBox();
            this.txtAAMTK2ErrMsg = new System.Windows.Forms.TextBox();
            this.txtAAMTK2Prefix = new System.Windows.Forms.TextBox();
            this.txtAAMTK2SS = new System.Windows.Forms.TextBox();
            this.txtAAMTK2Suffix = new System.Windows.Forms.TextBox();
            this.txtAAMTK3ES = new System.Windows.Forms.TextBox();
            this.txtAAMTK3ErrMsg = new System.Windows.Forms.TextBox();
            this.txtAAMTK3Prefix = new System.Windows.Forms.TextBox();
            this.txtAAMTK3SS = new System.Windows.Forms.TextBox();
            this.txtAAMTK3Suffix = new System.Windows.Forms.TextBox();
            this.txtDemo = new System.Windows.Forms.TextBox();
            this.txtFailed = new System.Windows.Forms.TextBox();
            this.txtIButAttErrMsg = new System.Windows.Forms.TextBox();
            this.txtIButAttPrefix = new System.Windows.Forms.TextBox();
            this.txtIButAttSuffix = new System.Windows.Forms.TextBox();
            this.txtIButES = new System.Windows.Forms.TextBox();
            this.txtIButRemErrMsg = new System.Windows.Forms.TextBox();
            this.txtIButRemPrefix = new System.Windows.Forms.TextBox();
            this.txtIButRemSuffix = new System.Windows.Forms.TextBox();
            this.txtIButSS = new System.Windows.Forms.TextBox();
            this.txtISOTK1ES = new System.Windows.Forms.TextBox();
            this.txtISOTK1ErrMsg = new System.Windows.Forms.TextBox();
            this.txtISOTK1Prefix = new System.Windows.Forms.TextBox();
            this.txtISOTK1SS = new System.Windows.Forms.TextBox();
            this.txtISOTK1Suffix = new System.Windows.Forms.TextBox();
            this.txtISOTK2ES = new System.Windows.Forms.TextBox();
            this.txtISOTK2ErrMsg = new System.Windows.Forms.TextBox();
            this.txtISOTK2Prefix = new System.Windows.Forms.TextBox();
            this.txtISOTK2SS = new System.Windows.Forms.TextBox();
            this.txtISOTK2Suffix = new System.Windows.Forms.TextBox();
            this.txtISOTK3ES = new System.Windows.Forms.TextBox();
            this.txtISOTK3ErrMsg = new System.Windows.Forms.TextBox();
            this.txtISOTK3Prefix = new System.Windows.Forms.TextBox();
            this.txtISOTK3SS = new System.Windows.Forms.TextBox();
            this.txtISOTK3Suffix = new System.Windows.Forms.TextBox();
            this.txtJIS2ES = new System.Windows.Forms.TextBox();
            this.txtJIS2ErrMsg = new System.Windows.Forms.TextBox();
            this.txtJIS2Prefix = new System.Windows.Forms.TextBox();
            this.txtJIS2SS = new System.Windows.Forms.TextBox();
            this.txtJIS2Suffix = new System.Windows.Forms.TextBox();
            this.txtJPKeyboard = new System.Windows.Forms.TextBox();
            this.txtKeyboard = new System.Windows.Forms.TextBox();
            this.txtLangPath = new System.Windows.Forms.TextBox();
            this.txtPackagePrefix = new System.Windows.Forms.TextBox();
            this.txtPackageSuffix = new System.Windows.Forms.TextBox();
            this.txtSucceed = new System.Windows.Forms.TextBox();
            this.cboIButAttOO = new System.Windows.Forms.ComboBox();
            this.cboIButRemOO = new System.Windows.Forms.ComboBox();
            this.cboLanguage = new System.Windows.Forms.ComboBox();
            this.cboOutputOrder = new System.Windows.Forms.ComboBox();
            this.cboTK1DecodeMode = new System.Windows.Forms.ComboBox();
            this.cboTK2DecodeMode = new System.Windows.Forms.ComboBox();
            this.cboTK3DecodeMode = new System.Windows.Forms.ComboBox();
            this.nudAAMTK1Len = new System.Windows.Forms.NumericUpDown();
            this.nudAAMTK1SC = new System.Windows.Forms.NumericUpDown();
            this.nudAAMTK2Len = new System.Windows.Forms.NumericUpDown();
            this.nudAAMTK2SC = new System.Windows.Forms.NumericUpDown();
            this.nudAAMTK3Len = new System.Windows.Forms.NumericUpDown();
            this.nudAAMTK3SC = new System.Windows.Forms.NumericUpDown();
            this.nudIButAttLen = new System.Windows.Forms.NumericUpDown();
            this.nudIButAttSC = new System.Windows.Forms.NumericUpDown();
            this.nudIButRemLen = new System.Windows.Forms.NumericUpDown();
            this.nudIButRemSC = new System.Windows.Forms.NumericUpDown();
            this.nudISOTK1Len = new System.Windows.Forms.NumericUpDown();
            this.nudISOTK1SC = new System.Windows.Forms.NumericUpDown();
            this.nudISOTK2Len = new System.Windows.Forms.NumericUpDown();
            this.nudISOTK2SC = new System.Windows.Forms.NumericUpDown();
            this.nudISOTK3Len = new System.Windows.Forms.NumericUpDown();
            this.nudISOTK3SC = new System.Windows.Forms.NumericUpDown();
            this.nudJIS2Len = new System.Windows.Forms.NumericUpDown();
            this.nudJIS2SC = new System.Windows.Forms.NumericUpDown();
            this.labAamvErrMsg = new System.Windows.Forms.Label();
            this.labAamvPrefix = new System.Windows.Forms.Label();
            this.labAamvSuffix = new System.Windows.Forms.Label();
            this.labDelimiter = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.labfail = new System.Windows.Forms.Label();
            this.labIbErrMsg = new System.Windows.Forms.Label();
            this.labIbPrefix = new System.Windows.Forms.Label();
            this.labIbSuffix = new System.Windows.Forms.Label();
            this.labIsoErrMsg = new System.Windows.Forms.Label();
            this.labIsoPrefix = new System.Windows.Forms.Label();
            this.labIsoSuffix = new System.Windows.Forms.Label();
            this.labJisErrMsg = new System.Windows.Forms.Label();
            this.labJisPrefix = new System.Windows.Forms.Label();
            this.labJisSuffix = new System.Windows.Forms.Label();
            this.labOO = new System.Windows.Forms.Label();
            this.labPackage = new System.Windows.Forms.Label();
            this.labPrefix = new System.Windows.Forms.Label();
            this.labSucc = new System.Windows.Forms.Label();
            this.labSuffix = new System.Windows.Forms.Label();
            this.tmrPrgs = new System.Windows.Forms.Timer();
            this.tmrReceiveData = new System.Windows.Forms.Timer();
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.saveFiledlg = new System.Windows.Forms.SaveFileDialog();
            this.UsbHidPort = new CUSBLib.UsbHidPort();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.plHidModeDemo.SuspendLayout();
            this.plkeyboard.SuspendLayout();
            this.plJpKeyboard.SuspendLayout();
            this.plConfig.SuspendLayout();
            this.gbMSR.SuspendLayout();
            this.gpBeep.SuspendLayout();
            this.gpPower.SuspendLayout();
            this.gpMode.SuspendLayout();
            this.gbJIS2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudJIS2SC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudJIS2Len)).BeginInit();
            this.gbIButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIButRemLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIButAttLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIButRemSC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIButAttSC)).BeginInit();
            this.gbAAMVA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAAMTK3SC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAAMTK2SC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAAMTK1SC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAAMTK3Len)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAAMTK2Len)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAAMTK1Len)).BeginInit();
            this.gbISO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudISOTK3SC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudISOTK2SC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudISOTK1SC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudISOTK3Len)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudISOTK2Len)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudISOTK1Len)).BeginInit();
            this.gbGeneral.SuspendLayout();
            this.SuspendLayout();
        }

        private void InitializeComponentPart2()
        {
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlmenuFile,
            this.tlbtnConnect});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(915, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // tlmenuFile
            // 
            this.tlmenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlitemOpenAs,
            this.tlitemSaveAs,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.tlitemExit,
            this.aboutToolStripMenuItem});
            this.tlmenuFile.Name = "tlmenuFile";
            this.tlmenuFile.Size = new System.Drawing.Size(38, 22);
            this.tlmenuFile.Text = "File";
            // 
            // tlbtnConnect
            // 
            this.tlbtnConnect.Name = "tlbtnConnect";
            this.tlbtnConnect.Size = new System.Drawing.Size(56, 22);
            this.tlbtnConnect.Text = "Connect";
            this.tlbtnConnect.Click += new System.EventHandler(this.tlbtnConnect_Click);
            // 
            // tlitemOpenAs
            // 
            this.tlitemOpenAs.Name = "tlitemOpenAs";
            this.tlitemOpenAs.Size = new System.Drawing.Size(152, 22);
            this.tlitemOpenAs.Text = "Open";
            this.tlitemOpenAs.Click += new System.EventHandler(this.tlitemOpenAs_Click);
            // 
            // tlitemSaveAs
            // 
            this.tlitemSaveAs.Name = "tlitemSaveAs";
            this.tlitemSaveAs.Size = new System.Drawing.Size(152, 22);
            this.tlitemSaveAs.Text = "Save As";
            this.tlitemSaveAs.Click += new System.EventHandler(this.tlitemSaveAs_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem4.Text = "";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.HistoryFileList_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem5.Text = "";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.HistoryFileList_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem6.Text = "";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.HistoryFileList_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem7.Text = "";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.HistoryFileList_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem8.Text = "";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.HistoryFileList_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem9.Text = "";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.HistoryFileList_Click);
            // 
            // tlitemExit
            // 
            this.tlitemExit.Name = "tlitemExit";
            this.tlitemExit.Size = new System.Drawing.Size(152, 22);
            this.tlitemExit.Text = "Exit";
            this.tlitemExit.Click += new System.EventHandler(this.tlitemExit_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stlabMsg,
            this.stlabID,
            this.stlabFV,
            this.tlPrgBar});
            this.statusStrip1.Location = new System.Drawing.Point(0, 500);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(915, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // stlabMsg
            // 
            this.stlabMsg.Name = "stlabMsg";
            this.stlabMsg.Size = new System.Drawing.Size(450, 17);
            this.stlabMsg.Spring = true;
            this.stlabMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // stlabID
            // 
            this.stlabID.Name = "stlabID";
            this.stlabID.Size = new System.Drawing.Size(180, 17);
            // 
            // stlabFV
            // 
            this.stlabFV.Name = "stlabFV";
            this.stlabFV.Size = new System.Drawing.Size(100, 17);
            // 
            // tlPrgBar
            // 
            this.tlPrgBar.Name = "tlPrgBar";
            this.tlPrgBar.Size = new System.Drawing.Size(100, 16);
            // 
            // plHidModeDemo
            // 
            this.plHidModeDemo.Controls.Add(this.txtDemo);
            this.plHidModeDemo.Controls.Add(this.btnBackConfig);
            this.plHidModeDemo.Location = new System.Drawing.Point(0, 25);
            this.plHidModeDemo.Name = "plHidModeDemo";
            this.plHidModeDemo.Size = new System.Drawing.Size(915, 475);
            this.plHidModeDemo.TabIndex = 2;
            // 
            // txtDemo
            // 
            this.txtDemo.Location = new System.Drawing.Point(10, 10);
            this.txtDemo.Multiline = true;
            this.txtDemo.Name = "txtDemo";
            this.txtDemo.ReadOnly = true;
            this.txtDemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDemo.Size = new System.Drawing.Size(880, 400);
            this.txtDemo.TabIndex = 0;
            // 
            // btnBackConfig
            // 
            this.btnBackConfig.Location = new System.Drawing.Point(10, 420);
            this.btnBackConfig.Name = "btnBackConfig";
            this.btnBackConfig.Size = new System.Drawing.Size(120, 25);
            this.btnBackConfig.TabIndex = 1;
            this.btnBackConfig.Text = "Back";
            this.btnBackConfig.UseVisualStyleBackColor = true;
            this.btnBackConfig.Click += new System.EventHandler(this.btnBackConfig_Click);
            // 
            // plkeyboard
            // 
            this.plkeyboard.Controls.Add(this.txtKeyboard);
            this.plkeyboard.Controls.Add(this.btnKbOK);
            this.plkeyboard.Controls.Add(this.btnKbCancel);
            this.plkeyboard.Controls.Add(this.btnKbdClear);
            this.plkeyboard.Location = new System.Drawing.Point(0, 25);
            this.plkeyboard.Name = "plkeyboard";
            this.plkeyboard.Size = new System.Drawing.Size(915, 475);
            this.plkeyboard.TabIndex = 3;
            AddKeyButtons(this.plkeyboard, new CKeyboard(), "btn", new System.EventHandler(this.Keyboard_Click));
            // 
            // txtKeyboard
            // 
            this.txtKeyboard.Location = new System.Drawing.Point(10, 10);
            this.txtKeyboard.Name = "txtKeyboard";
            this.txtKeyboard.Size = new System.Drawing.Size(600, 22);
            this.txtKeyboard.TabIndex = 0;
            // 
            // btnKbOK
            // 
            this.btnKbOK.Location = new System.Drawing.Point(620, 9);
            this.btnKbOK.Name = "btnKbOK";
            this.btnKbOK.Size = new System.Drawing.Size(75, 25);
            this.btnKbOK.TabIndex = 1;
            this.btnKbOK.Text = "OK";
            this.btnKbOK.UseVisualStyleBackColor = true;
            this.btnKbOK.Click += new System.EventHandler(this.btnKbOK_Click);
            // 
            // btnKbCancel
            // 
            this.btnKbCancel.Location = new System.Drawing.Point(700, 9);
            this.btnKbCancel.Name = "btnKbCancel";
            this.btnKbCancel.Size = new System.Drawing.Size(75, 25);
            this.btnKbCancel.TabIndex = 2;
            this.btnKbCancel.Text = "Cancel";
            this.btnKbCancel.UseVisualStyleBackColor = true;
            this.btnKbCancel.Click += new System.EventHandler(this.btnKbCancel_Click);
            // 
            // btnKbdClear
            // 
            this.btnKbdClear.Location = new System.Drawing.Point(780, 9);
            this.btnKbdClear.Name = "btnKbdClear";
            this.btnKbdClear.Size = new System.Drawing.Size(75, 25);
            this.btnKbdClear.TabIndex = 3;
            this.btnKbdClear.Text = "Clear";
            this.btnKbdClear.UseVisualStyleBackColor = true;
            this.btnKbdClear.Click += new System.EventHandler(this.btnKbdClear_Click);
            // 
            // plJpKeyboard
            // 
            this.plJpKeyboard.Controls.Add(this.txtJPKeyboard);
            this.plJpKeyboard.Controls.Add(this.btnJpOK);
            this.plJpKeyboard.Controls.Add(this.btnJPCancel);
            this.plJpKeyboard.Controls.Add(this.btnJPKbdClear);
            this.plJpKeyboard.Location = new System.Drawing.Point(0, 25);
            this.plJpKeyboard.Name = "plJpKeyboard";
            this.plJpKeyboard.Size = new System.Drawing.Size(915, 475);
            this.plJpKeyboard.TabIndex = 4;
            AddKeyButtons(this.plJpKeyboard, new CKbd_Japan(), "btnJP", new System.EventHandler(this.JPKbd_Click));
            // 
            // txtJPKeyboard
            // 
            this.txtJPKeyboard.Location = new System.Drawing.Point(10, 10);
            this.txtJPKeyboard.Name = "txtJPKeyboard";
            this.txtJPKeyboard.Size = new System.Drawing.Size(600, 22);
            this.txtJPKeyboard.TabIndex = 0;
            // 
            // btnJpOK
            // 
            this.btnJpOK.Location = new System.Drawing.Point(620, 9);
            this.btnJpOK.Name = "btnJpOK";
            this.btnJpOK.Size = new System.Drawing.Size(75, 25);
            this.btnJpOK.TabIndex = 1;
            this.btnJpOK.Text = "OK";
            this.btnJpOK.UseVisualStyleBackColor = true;
            this.btnJpOK.Click += new System.EventHandler(this.btnJpOK_Click);
            // 
            // btnJPCancel
            // 
            this.btnJPCancel.Location = new System.Drawing.Point(700, 9);
            this.btnJPCancel.Name = "btnJPCancel";
            this.btnJPCancel.Size = new System.Drawing.Size(75, 25);
            this.btnJPCancel.TabIndex = 2;
            this.btnJPCancel.Text = "Cancel";
            this.btnJPCancel.UseVisualStyleBackColor = true;
            this.btnJPCancel.Click += new System.EventHandler(this.btnJPCancel_Click);
            // 
            // btnJPKbdClear
            // 
            this.btnJPKbdClear.Location = new System.Drawing.Point(780, 9);
            this.btnJPKbdClear.Name = "btnJPKbdClear";
            this.btnJPKbdClear.Size = new System.Drawing.Size(75, 25);
            this.btnJPKbdClear.TabIndex = 3;
            this.btnJPKbdClear.Text = "Clear";
            this.btnJPKbdClear.UseVisualStyleBackColor = true;
            this.btnJPKbdClear.Click += new System.EventHandler(this.btnJPKbdClear_Click);
        }

        private void InitializeComponentPart3()
        {
            // 
            // plConfig
            // 
            this.plConfig.Controls.Add(this.gbGeneral);
            this.plConfig.Controls.Add(this.gbISO);
            this.plConfig.Controls.Add(this.gbAAMVA);
            this.plConfig.Controls.Add(this.gbIButton);
            this.plConfig.Controls.Add(this.gbJIS2);
            this.plConfig.Controls.Add(this.gbMSR);
            this.plConfig.Controls.Add(this.btnUpdate);
            this.plConfig.Controls.Add(this.btnRestore);
            this.plConfig.Controls.Add(this.btnKeyboard);
            this.plConfig.Controls.Add(this.butDemo);
            this.plConfig.Location = new System.Drawing.Point(0, 25);
            this.plConfig.Name = "plConfig";
            this.plConfig.Size = new System.Drawing.Size(915, 475);
            this.plConfig.TabIndex = 5;
            // 
            // gbMSR
            // 
            this.gbMSR.Controls.Add(this.gpMode);
            this.gbMSR.Controls.Add(this.gpPower);
            this.gbMSR.Controls.Add(this.gpBeep);
            this.gbMSR.Controls.Add(this.btnGetMSR);
            this.gbMSR.Controls.Add(this.btnSetMSR);
            this.gbMSR.Location = new System.Drawing.Point(805, 247);
            this.gbMSR.Name = "gbMSR";
            this.gbMSR.Size = new System.Drawing.Size(100, 228);
            this.gbMSR.TabIndex = 133;
            this.gbMSR.TabStop = false;
            this.gbMSR.Text = "MSR";
            // 
            // gpBeep
            // 
            this.gpBeep.Controls.Add(this.rdbBpOFF);
            this.gpBeep.Controls.Add(this.rdbBpON);
            this.gpBeep.Location = new System.Drawing.Point(15, 120);
            this.gpBeep.Name = "gpBeep";
            this.gpBeep.Size = new System.Drawing.Size(70, 52);
            this.gpBeep.TabIndex = 2;
            this.gpBeep.TabStop = false;
            this.gpBeep.Text = "Beep";
            // 
            // btnGetMSR
            // 
            this.btnGetMSR.Location = new System.Drawing.Point(12, 177);
            this.btnGetMSR.Name = "btnGetMSR";
            this.btnGetMSR.Size = new System.Drawing.Size(75, 22);
            this.btnGetMSR.TabIndex = 3;
            this.btnGetMSR.Text = "Get MSR";
            this.btnGetMSR.UseVisualStyleBackColor = true;
            this.btnGetMSR.Click += new System.EventHandler(this.btnGetMSR_Click);
            // 
            // btnSetMSR
            // 
            this.btnSetMSR.Location = new System.Drawing.Point(12, 201);
            this.btnSetMSR.Name = "btnSetMSR";
            this.btnSetMSR.Size = new System.Drawing.Size(75, 22);
            this.btnSetMSR.TabIndex = 4;
            this.btnSetMSR.Text = "Set MSR";
            this.btnSetMSR.UseVisualStyleBackColor = true;
            this.btnSetMSR.Click += new System.EventHandler(this.btnSetMSR_Click);
            // 
            // tmrPrgs
            // 
            this.tmrPrgs.Tick += new System.EventHandler(this.tmrPrgs_Tick);
            // 
            // tmrReceiveData
            // 
            this.tmrReceiveData.Interval = 100;
            this.tmrReceiveData.Tick += new System.EventHandler(this.tmrReceiveData_Tick);
            // 
            // rdbBpOFF
            // 
            this.rdbBpOFF.AutoSize = true;
            this.rdbBpOFF.Location = new System.Drawing.Point(11, 35);
        }

        private void InitializeComponentPart4() {
            //
            // rdbBpOFF
            //
            this.rdbBpOFF.Name = "rdbBpOFF";
            this.rdbBpOFF.Size = new System.Drawing.Size(43, 16);
            this.rdbBpOFF.TabIndex = 2;
            this.rdbBpOFF.Text = "OFF";
            this.rdbBpOFF.UseVisualStyleBackColor = true;
            //
            // rdbBpON
            //
            this.rdbBpON.AutoSize = true;
            this.rdbBpON.Checked = true;
            this.rdbBpON.Location = new System.Drawing.Point(11, 16);
            this.rdbBpON.Name = "rdbBpON";
            this.rdbBpON.Size = new System.Drawing.Size(39, 16);
            this.rdbBpON.TabIndex = 1;
            this.rdbBpON.TabStop = true;
            this.rdbBpON.Text = "ON";
            this.rdbBpON.UseVisualStyleBackColor = true;
            //
            // gpPower
            //
            this.gpPower.Controls.Add(this.rdbPwOFF);
            this.gpPower.Controls.Add(this.rdbPwON);
            this.gpPower.Location = new System.Drawing.Point(15, 67);
            this.gpPower.Name = "gpPower";
            this.gpPower.Size = new System.Drawing.Size(70, 52);
            this.gpPower.TabIndex = 1;
            this.gpPower.TabStop = false;
            this.gpPower.Text = "Power";
            //
            // rdbPwOFF
            //
            this.rdbPwOFF.AutoSize = true;
            this.rdbPwOFF.Location = new System.Drawing.Point(11, 35);
            this.rdbPwOFF.Name = "rdbPwOFF";
            this.rdbPwOFF.Size = new System.Drawing.Size(43, 16);
            this.rdbPwOFF.TabIndex = 2;
            this.rdbPwOFF.Text = "OFF";
            this.rdbPwOFF.UseVisualStyleBackColor = true;
            //
            // rdbPwON
            //
            this.rdbPwON.AutoSize = true;
            this.rdbPwON.Checked = true;
            this.rdbPwON.Location = new System.Drawing.Point(11, 14);
            this.rdbPwON.Name = "rdbPwON";
            this.rdbPwON.Size = new System.Drawing.Size(39, 16);
            this.rdbPwON.TabIndex = 1;
            this.rdbPwON.TabStop = true;
            this.rdbPwON.Text = "ON";
            this.rdbPwON.UseVisualStyleBackColor = true;
            //
            // gpMode
            //
            this.gpMode.Controls.Add(this.rdbKB);
            this.gpMode.Controls.Add(this.rdbHID);
            this.gpMode.Location = new System.Drawing.Point(14, 11);
            this.gpMode.Name = "gpMode";
            this.gpMode.Size = new System.Drawing.Size(70, 55);
            this.gpMode.TabIndex = 0;
            this.gpMode.TabStop = false;
            this.gpMode.Text = "Mode";
            //
            // rdbKB
            //
            this.rdbKB.AutoSize = true;
            this.rdbKB.Checked = true;
            this.rdbKB.Location = new System.Drawing.Point(11, 15);
            this.rdbKB.Name = "rdbKB";
            this.rdbKB.Size = new System.Drawing.Size(39, 16);
            this.rdbKB.TabIndex = 1;
            this.rdbKB.TabStop = true;
            this.rdbKB.Text = "KB";
            this.rdbKB.UseVisualStyleBackColor = true;
            //
            // rdbHID
            //
            this.rdbHID.AutoSize = true;
            this.rdbHID.Location = new System.Drawing.Point(11, 34);
            this.rdbHID.Name = "rdbHID";
            this.rdbHID.Size = new System.Drawing.Size(43, 16);
            this.rdbHID.TabIndex = 0;
            this.rdbHID.Text = "HID";
            this.rdbHID.UseVisualStyleBackColor = true;
            //
            // gbJIS2
            //
            this.gbJIS2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.gbJIS2.Controls.Add(this.nudJIS2SC);
            this.gbJIS2.Controls.Add(this.nudJIS2Len);
            this.gbJIS2.Controls.Add(this.label49);
            this.gbJIS2.Controls.Add(this.label50);
            this.gbJIS2.Controls.Add(this.txtJIS2ErrMsg);
            this.gbJIS2.Controls.Add(this.txtJIS2Suffix);
            this.gbJIS2.Controls.Add(this.label39);
            this.gbJIS2.Controls.Add(this.labJisErrMsg);
            this.gbJIS2.Controls.Add(this.label42);
            this.gbJIS2.Controls.Add(this.txtJIS2SS);
            this.gbJIS2.Controls.Add(this.txtJIS2ES);
            this.gbJIS2.Controls.Add(this.label43);
            this.gbJIS2.Controls.Add(this.labJisSuffix);
            this.gbJIS2.Controls.Add(this.txtJIS2Prefix);
            this.gbJIS2.Controls.Add(this.labJisPrefix);
            this.gbJIS2.Location = new System.Drawing.Point(636, 247);
            this.gbJIS2.Name = "gbJIS2";
            this.gbJIS2.Size = new System.Drawing.Size(166, 208);
            this.gbJIS2.TabIndex = 132;
            this.gbJIS2.TabStop = false;
            this.gbJIS2.Text = "JIS2";
            //
            // nudJIS2SC
            //
            this.nudJIS2SC.Location = new System.Drawing.Point(74, 152);
            this.nudJIS2SC.Maximum = new decimal(new int[] {
            69,
            0,
            0,
            0});
            this.nudJIS2SC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudJIS2SC.Name = "nudJIS2SC";
            this.nudJIS2SC.Size = new System.Drawing.Size(83, 22);
            this.nudJIS2SC.TabIndex = 163;
            this.nudJIS2SC.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // nudJIS2Len
            //
            this.nudJIS2Len.Location = new System.Drawing.Point(72, 179);
            this.nudJIS2Len.Maximum = new decimal(new int[] {
            69,
            0,
            0,
            0});
            this.nudJIS2Len.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudJIS2Len.Name = "nudJIS2Len";
            this.nudJIS2Len.Size = new System.Drawing.Size(87, 22);
            this.nudJIS2Len.TabIndex = 162;
            this.nudJIS2Len.Value = new decimal(new int[] {
            69,
            0,
            0,
            0});
            //
            // label49
            //
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(4, 159);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(66, 12);
            this.label49.TabIndex = 160;
            this.label49.Text = "Extract Form";
            //
            // label50
            //
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(29, 183);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(38, 12);
            this.label50.TabIndex = 161;
            this.label50.Text = "Length";
            //
            // txtJIS2ErrMsg
            //
            this.txtJIS2ErrMsg.BackColor = System.Drawing.Color.White;
            this.txtJIS2ErrMsg.Location = new System.Drawing.Point(75, 75);
            this.txtJIS2ErrMsg.MaxLength = 32;
            this.txtJIS2ErrMsg.Multiline = true;
            this.txtJIS2ErrMsg.Name = "txtJIS2ErrMsg";
            this.txtJIS2ErrMsg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtJIS2ErrMsg.Size = new System.Drawing.Size(86, 22);
            this.txtJIS2ErrMsg.TabIndex = 122;
            this.txtJIS2ErrMsg.Click += new System.EventHandler(this.txtbox_Click);
            this.txtJIS2ErrMsg.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtJIS2Suffix
            //
            this.txtJIS2Suffix.BackColor = System.Drawing.Color.White;
            this.txtJIS2Suffix.Location = new System.Drawing.Point(74, 50);
            this.txtJIS2Suffix.MaxLength = 32;
            this.txtJIS2Suffix.Multiline = true;
            this.txtJIS2Suffix.Name = "txtJIS2Suffix";
            this.txtJIS2Suffix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtJIS2Suffix.Size = new System.Drawing.Size(85, 22);
            this.txtJIS2Suffix.TabIndex = 119;
            this.txtJIS2Suffix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtJIS2Suffix.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // label39
            //
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(91, 10);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(32, 12);
            this.label39.TabIndex = 98;
            this.label39.Text = "Track";
            //
            // labJisErrMsg
            //
            this.labJisErrMsg.AutoSize = true;
            this.labJisErrMsg.Location = new System.Drawing.Point(3, 83);
            this.labJisErrMsg.Name = "labJisErrMsg";
            this.labJisErrMsg.Size = new System.Drawing.Size(72, 12);
            this.labJisErrMsg.TabIndex = 100;
            this.labJisErrMsg.Text = "Error Message";
            //
            // label42
            //
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 108);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(66, 12);
            this.label42.TabIndex = 101;
            this.label42.Text = "Start Sentinel";
            //
            // txtJIS2SS
            //
            this.txtJIS2SS.BackColor = System.Drawing.Color.White;
            this.txtJIS2SS.Location = new System.Drawing.Point(74, 101);
            this.txtJIS2SS.MaxLength = 1;
            this.txtJIS2SS.Name = "txtJIS2SS";
            this.txtJIS2SS.Size = new System.Drawing.Size(86, 22);
            this.txtJIS2SS.TabIndex = 102;
            this.txtJIS2SS.Text = "*";
            this.txtJIS2SS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtJIS2SS.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtJIS2ES
            //
            this.txtJIS2ES.BackColor = System.Drawing.Color.White;
            this.txtJIS2ES.Location = new System.Drawing.Point(73, 127);
            this.txtJIS2ES.MaxLength = 1;
            this.txtJIS2ES.Name = "txtJIS2ES";
            this.txtJIS2ES.Size = new System.Drawing.Size(86, 22);
            this.txtJIS2ES.TabIndex = 103;
            this.txtJIS2ES.Text = "?";
            this.txtJIS2ES.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtJIS2ES.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // label43
            //
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(8, 133);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(64, 12);
            this.label43.TabIndex = 104;
            this.label43.Text = "End Sentinel";
            //
            // labJisSuffix
            //
            this.labJisSuffix.AutoSize = true;
            this.labJisSuffix.Location = new System.Drawing.Point(36, 58);
            this.labJisSuffix.Name = "labJisSuffix";
            this.labJisSuffix.Size = new System.Drawing.Size(34, 12);
            this.labJisSuffix.TabIndex = 110;
            this.labJisSuffix.Text = "Suffix";
            //
            // txtJIS2Prefix
            //
            this.txtJIS2Prefix.BackColor = System.Drawing.Color.White;
            this.txtJIS2Prefix.Location = new System.Drawing.Point(75, 26);
            this.txtJIS2Prefix.MaxLength = 32;
            this.txtJIS2Prefix.Multiline = true;
            this.txtJIS2Prefix.Name = "txtJIS2Prefix";
            this.txtJIS2Prefix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtJIS2Prefix.Size = new System.Drawing.Size(84, 22);
            this.txtJIS2Prefix.TabIndex = 105;
            this.txtJIS2Prefix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtJIS2Prefix.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // labJisPrefix
            //
            this.labJisPrefix.AutoSize = true;
            this.labJisPrefix.Location = new System.Drawing.Point(36, 33);
            this.labJisPrefix.Name = "labJisPrefix";
            this.labJisPrefix.Size = new System.Drawing.Size(33, 12);
            this.labJisPrefix.TabIndex = 109;
            this.labJisPrefix.Text = "Prefix";
            //
            // gbIButton
            //
            this.gbIButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
            this.gbIButton.Controls.Add(this.label2);
            this.gbIButton.Controls.Add(this.label1);
            this.gbIButton.Controls.Add(this.nudIButRemLen);
            this.gbIButton.Controls.Add(this.nudIButAttLen);
            this.gbIButton.Controls.Add(this.nudIButRemSC);
            this.gbIButton.Controls.Add(this.nudIButAttSC);
            this.gbIButton.Controls.Add(this.label37);
            this.gbIButton.Controls.Add(this.label38);
            this.gbIButton.Controls.Add(this.cboIButRemOO);
            this.gbIButton.Controls.Add(this.label36);
            this.gbIButton.Controls.Add(this.cboIButAttOO);
            this.gbIButton.Controls.Add(this.txtIButRemErrMsg);
            this.gbIButton.Controls.Add(this.txtIButAttErrMsg);
            this.gbIButton.Controls.Add(this.txtIButRemSuffix);
            this.gbIButton.Controls.Add(this.txtIButAttSuffix);
            this.gbIButton.Controls.Add(this.txtIButRemPrefix);
            this.gbIButton.Controls.Add(this.label29);
            this.gbIButton.Controls.Add(this.label30);
            this.gbIButton.Controls.Add(this.labIbErrMsg);
            this.gbIButton.Controls.Add(this.label32);
            this.gbIButton.Controls.Add(this.txtIButSS);
            this.gbIButton.Controls.Add(this.txtIButES);
            this.gbIButton.Controls.Add(this.label33);
            this.gbIButton.Controls.Add(this.labIbSuffix);
            this.gbIButton.Controls.Add(this.txtIButAttPrefix);
            this.gbIButton.Controls.Add(this.labIbPrefix);
            this.gbIButton.Location = new System.Drawing.Point(635, 3);
            this.gbIButton.Name = "gbIButton";
            this.gbIButton.Size = new System.Drawing.Size(271, 244);
            this.gbIButton.TabIndex = 131;
            this.gbIButton.TabStop = false;
            this.gbIButton.Text = "IButton";
            //
            // nudIButRemLen
            //
            this.nudIButRemLen.Location = new System.Drawing.Point(175, 193);
            this.nudIButRemLen.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudIButRemLen.Name = "nudIButRemLen";
            this.nudIButRemLen.Size = new System.Drawing.Size(83, 22);
            this.nudIButRemLen.TabIndex = 150;
            this.nudIButRemLen.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            //
            // nudIButAttLen
            //
            this.nudIButAttLen.Location = new System.Drawing.Point(83, 194);
            this.nudIButAttLen.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudIButAttLen.Name = "nudIButAttLen";
            this.nudIButAttLen.Size = new System.Drawing.Size(83, 22);
            this.nudIButAttLen.TabIndex = 149;
            this.nudIButAttLen.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            //
            // nudIButRemSC
            //
            this.nudIButRemSC.Location = new System.Drawing.Point(175, 169);
            this.nudIButRemSC.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudIButRemSC.Name = "nudIButRemSC";
            this.nudIButRemSC.Size = new System.Drawing.Size(83, 22);
            this.nudIButRemSC.TabIndex = 148;
            this.nudIButRemSC.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // nudIButAttSC
            //
            this.nudIButAttSC.Location = new System.Drawing.Point(82, 170);
            this.nudIButAttSC.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudIButAttSC.Name = "nudIButAttSC";
            this.nudIButAttSC.Size = new System.Drawing.Size(83, 22);
            this.nudIButAttSC.TabIndex = 147;
            this.nudIButAttSC.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // label37
            //
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(12, 175);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(63, 12);
            this.label37.TabIndex = 143;
            this.label37.Text = "ExtractForm";
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(35, 199);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(38, 12);
            this.label38.TabIndex = 146;
            this.label38.Text = "Length";
            //
            // cboIButRemOO
            //
            this.cboIButRemOO.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.cboIButRemOO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIButRemOO.FormattingEnabled = true;
            this.cboIButRemOO.Items.AddRange(new object[] {
            "All",
            "CRC,ID",
            "ID,FC",
            "ID",
            "Disabled"});
            this.cboIButRemOO.Location = new System.Drawing.Point(175, 218);
            this.cboIButRemOO.Name = "cboIButRemOO";
            this.cboIButRemOO.Size = new System.Drawing.Size(82, 20);
            this.cboIButRemOO.TabIndex = 142;
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(8, 222);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(67, 12);
            this.label36.TabIndex = 141;
            this.label36.Text = "Output Order";
            //
            // cboIButAttOO
            //
            this.cboIButAttOO.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.cboIButAttOO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIButAttOO.FormattingEnabled = true;
            this.cboIButAttOO.Items.AddRange(new object[] {
            "All",
            "CRC,ID",
            "ID,FC",
            "ID",
            "Disabled"});
            this.cboIButAttOO.Location = new System.Drawing.Point(81, 219);
            this.cboIButAttOO.Name = "cboIButAttOO";
            this.cboIButAttOO.Size = new System.Drawing.Size(83, 20);
            this.cboIButAttOO.TabIndex = 140;
            //
            // txtIButRemErrMsg
            //
            this.txtIButRemErrMsg.BackColor = System.Drawing.Color.White;
            this.txtIButRemErrMsg.Location = new System.Drawing.Point(174, 89);
            this.txtIButRemErrMsg.MaxLength = 32;
            this.txtIButRemErrMsg.Multiline = true;
            this.txtIButRemErrMsg.Name = "txtIButRemErrMsg";
            this.txtIButRemErrMsg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtIButRemErrMsg.Size = new System.Drawing.Size(86, 22);
            this.txtIButRemErrMsg.TabIndex = 123;
            this.txtIButRemErrMsg.Click += new System.EventHandler(this.txtbox_Click);
            this.txtIButRemErrMsg.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtIButAttErrMsg
            //
            this.txtIButAttErrMsg.BackColor = System.Drawing.Color.White;
            this.txtIButAttErrMsg.Location = new System.Drawing.Point(80, 90);
            this.txtIButAttErrMsg.MaxLength = 32;
            this.txtIButAttErrMsg.Multiline = true;
            this.txtIButAttErrMsg.Name = "txtIButAttErrMsg";
            this.txtIButAttErrMsg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtIButAttErrMsg.Size = new System.Drawing.Size(86, 22);
            this.txtIButAttErrMsg.TabIndex = 122;
            this.txtIButAttErrMsg.Click += new System.EventHandler(this.txtbox_Click);
            this.txtIButAttErrMsg.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtIButRemSuffix
            //
            this.txtIButRemSuffix.BackColor = System.Drawing.Color.White;
            this.txtIButRemSuffix.Location = new System.Drawing.Point(174, 52);
            this.txtIButRemSuffix.MaxLength = 32;
            this.txtIButRemSuffix.Multiline = true;
            this.txtIButRemSuffix.Name = "txtIButRemSuffix";
            this.txtIButRemSuffix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtIButRemSuffix.Size = new System.Drawing.Size(86, 22);
            this.txtIButRemSuffix.TabIndex = 120;
            this.txtIButRemSuffix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtIButRemSuffix.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtIButAttSuffix
            //
            this.txtIButAttSuffix.BackColor = System.Drawing.Color.White;
            this.txtIButAttSuffix.Location = new System.Drawing.Point(80, 52);
            this.txtIButAttSuffix.MaxLength = 32;
            this.txtIButAttSuffix.Multiline = true;
            this.txtIButAttSuffix.Name = "txtIButAttSuffix";
            this.txtIButAttSuffix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtIButAttSuffix.Size = new System.Drawing.Size(86, 22);
            this.txtIButAttSuffix.TabIndex = 119;
            this.txtIButAttSuffix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtIButAttSuffix.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtIButRemPrefix
            //
            this.txtIButRemPrefix.BackColor = System.Drawing.Color.White;
            this.txtIButRemPrefix.Location = new System.Drawing.Point(174, 27);
            this.txtIButRemPrefix.MaxLength = 32;
            this.txtIButRemPrefix.Multiline = true;
            this.txtIButRemPrefix.Name = "txtIButRemPrefix";
            this.txtIButRemPrefix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtIButRemPrefix.Size = new System.Drawing.Size(86, 22);
            this.txtIButRemPrefix.TabIndex = 113;
            this.txtIButRemPrefix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtIButRemPrefix.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(92, 12);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(35, 12);
            this.label29.TabIndex = 98;
            this.label29.Text = "Attach";
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(190, 12);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(44, 12);
            this.label30.TabIndex = 99;
            this.label30.Text = "Remove";
            //
            // labIbErrMsg
            //
            this.labIbErrMsg.AutoSize = true;
            this.labIbErrMsg.Location = new System.Drawing.Point(32, 97);
            this.labIbErrMsg.Name = "labIbErrMsg";
            this.labIbErrMsg.Size = new System.Drawing.Size(44, 12);
            this.labIbErrMsg.TabIndex = 100;
            this.labIbErrMsg.Text = "Message";
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 127);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(66, 12);
            this.label32.TabIndex = 101;
            this.label32.Text = "Start Sentinel";
            //
            // txtIButSS
            //
            this.txtIButSS.BackColor = System.Drawing.Color.White;
            this.txtIButSS.Location = new System.Drawing.Point(81, 119);
            this.txtIButSS.MaxLength = 1;
            this.txtIButSS.Name = "txtIButSS";
            this.txtIButSS.Size = new System.Drawing.Size(175, 22);
            this.txtIButSS.TabIndex = 102;
            this.txtIButSS.Text = "!";
            this.txtIButSS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIButSS.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtIButES
            //
            this.txtIButES.BackColor = System.Drawing.Color.White;
            this.txtIButES.Location = new System.Drawing.Point(81, 144);
            this.txtIButES.MaxLength = 1;
            this.txtIButES.Name = "txtIButES";
            this.txtIButES.Size = new System.Drawing.Size(175, 22);
            this.txtIButES.TabIndex = 103;
            this.txtIButES.Text = "?";
            this.txtIButES.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIButES.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(11, 152);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(64, 12);
            this.label33.TabIndex = 104;
            this.label33.Text = "End Sentinel";
            //
            // labIbSuffix
            //
            this.labIbSuffix.AutoSize = true;
            this.labIbSuffix.Location = new System.Drawing.Point(37, 65);
            this.labIbSuffix.Name = "labIbSuffix";
            this.labIbSuffix.Size = new System.Drawing.Size(34, 12);
            this.labIbSuffix.TabIndex = 110;
            this.labIbSuffix.Text = "Suffix";
            //
            // txtIButAttPrefix
            //
            this.txtIButAttPrefix.BackColor = System.Drawing.Color.White;
            this.txtIButAttPrefix.Location = new System.Drawing.Point(80, 27);
            this.txtIButAttPrefix.MaxLength = 32;
            this.txtIButAttPrefix.Multiline = true;
            this.txtIButAttPrefix.Name = "txtIButAttPrefix";
            this.txtIButAttPrefix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtIButAttPrefix.Size = new System.Drawing.Size(86, 22);
            this.txtIButAttPrefix.TabIndex = 105;
            this.txtIButAttPrefix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtIButAttPrefix.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // labIbPrefix
            //
            this.labIbPrefix.AutoSize = true;
            this.labIbPrefix.Location = new System.Drawing.Point(37, 39);
            this.labIbPrefix.Name = "labIbPrefix";
            this.labIbPrefix.Size = new System.Drawing.Size(33, 12);
            this.labIbPrefix.TabIndex = 109;
            this.labIbPrefix.Text = "Prefix";
            //
            // gbAAMVA
            //
            this.gbAAMVA.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
            this.gbAAMVA.Controls.Add(this.nudAAMTK3SC);
            this.gbAAMVA.Controls.Add(this.nudAAMTK2SC);
            this.gbAAMVA.Controls.Add(this.nudAAMTK1SC);
            this.gbAAMVA.Controls.Add(this.nudAAMTK3Len);
            this.gbAAMVA.Controls.Add(this.nudAAMTK2Len);
            this.gbAAMVA.Controls.Add(this.nudAAMTK1Len);
            this.gbAAMVA.Controls.Add(this.label47);
            this.gbAAMVA.Controls.Add(this.label48);
            this.gbAAMVA.Controls.Add(this.txtAAMTK2ErrMsg);
            this.gbAAMVA.Controls.Add(this.txtAAMTK3ErrMsg);
            this.gbAAMVA.Controls.Add(this.txtAAMTK1ErrMsg);
            this.gbAAMVA.Controls.Add(this.txtAAMTK2Suffix);
            this.gbAAMVA.Controls.Add(this.txtAAMTK3Suffix);
            this.gbAAMVA.Controls.Add(this.txtAAMTK1Suffix);
            this.gbAAMVA.Controls.Add(this.txtAAMTK2Prefix);
            this.gbAAMVA.Controls.Add(this.txtAAMTK3Prefix);
            this.gbAAMVA.Controls.Add(this.label21);
            this.gbAAMVA.Controls.Add(this.label22);
            this.gbAAMVA.Controls.Add(this.labAamvErrMsg);
            this.gbAAMVA.Controls.Add(this.txtAAMTK3ES);
            this.gbAAMVA.Controls.Add(this.label24);
            this.gbAAMVA.Controls.Add(this.txtAAMTK3SS);
            this.gbAAMVA.Controls.Add(this.txtAAMTK1SS);
            this.gbAAMVA.Controls.Add(this.txtAAMTK1ES);
            this.gbAAMVA.Controls.Add(this.label25);
            this.gbAAMVA.Controls.Add(this.txtAAMTK2ES);
            this.gbAAMVA.Controls.Add(this.txtAAMTK2SS);
            this.gbAAMVA.Controls.Add(this.labAamvSuffix);
            this.gbAAMVA.Controls.Add(this.txtAAMTK1Prefix);
            this.gbAAMVA.Controls.Add(this.labAamvPrefix);
            this.gbAAMVA.Controls.Add(this.label28);
            this.gbAAMVA.Location = new System.Drawing.Point(268, 227);
            this.gbAAMVA.Name = "gbAAMVA";
            this.gbAAMVA.Size = new System.Drawing.Size(366, 227);
            this.gbAAMVA.TabIndex = 130;
            this.gbAAMVA.TabStop = false;
            this.gbAAMVA.Text = "AAMVA";
            //
            // nudAAMTK3SC
            //
            this.nudAAMTK3SC.Location = new System.Drawing.Point(268, 167);
            this.nudAAMTK3SC.Maximum = new decimal(new int[] {
            79,
            0,
            0,
            0});
            this.nudAAMTK3SC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAAMTK3SC.Name = "nudAAMTK3SC";
            this.nudAAMTK3SC.Size = new System.Drawing.Size(86, 22);
            this.nudAAMTK3SC.TabIndex = 172;
            this.nudAAMTK3SC.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // nudAAMTK2SC
            //
            this.nudAAMTK2SC.Location = new System.Drawing.Point(175, 167);
            this.nudAAMTK2SC.Maximum = new decimal(new int[] {
            37,
            0,
            0,
            0});
            this.nudAAMTK2SC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAAMTK2SC.Name = "nudAAMTK2SC";
            this.nudAAMTK2SC.Size = new System.Drawing.Size(87, 22);
            this.nudAAMTK2SC.TabIndex = 171;
            this.nudAAMTK2SC.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // nudAAMTK1SC
            //
            this.nudAAMTK1SC.Location = new System.Drawing.Point(81, 167);
            this.nudAAMTK1SC.Maximum = new decimal(new int[] {
            79,
            0,
            0,
            0});
            this.nudAAMTK1SC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAAMTK1SC.Name = "nudAAMTK1SC";
            this.nudAAMTK1SC.Size = new System.Drawing.Size(88, 22);
            this.nudAAMTK1SC.TabIndex = 170;
            this.nudAAMTK1SC.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // nudAAMTK3Len
            //
            this.nudAAMTK3Len.Location = new System.Drawing.Point(269, 193);
            this.nudAAMTK3Len.Maximum = new decimal(new int[] {
            79,
            0,
            0,
            0});
            this.nudAAMTK3Len.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAAMTK3Len.Name = "nudAAMTK3Len";
            this.nudAAMTK3Len.Size = new System.Drawing.Size(83, 22);
            this.nudAAMTK3Len.TabIndex = 166;
            this.nudAAMTK3Len.Value = new decimal(new int[] {
            79,
            0,
            0,
            0});
            //
            // nudAAMTK2Len
            //
            this.nudAAMTK2Len.Location = new System.Drawing.Point(176, 194);
            this.nudAAMTK2Len.Maximum = new decimal(new int[] {
            37,
            0,
            0,
            0});
            this.nudAAMTK2Len.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAAMTK2Len.Name = "nudAAMTK2Len";
            this.nudAAMTK2Len.Size = new System.Drawing.Size(83, 22);
            this.nudAAMTK2Len.TabIndex = 165;
            this.nudAAMTK2Len.Value = new decimal(new int[] {
            37,
            0,
            0,
            0});
            //
            // nudAAMTK1Len
            //
            this.nudAAMTK1Len.Location = new System.Drawing.Point(81, 193);
            this.nudAAMTK1Len.Maximum = new decimal(new int[] {
            79,
            0,
            0,
            0});
            this.nudAAMTK1Len.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAAMTK1Len.Name = "nudAAMTK1Len";
            this.nudAAMTK1Len.Size = new System.Drawing.Size(90, 22);
            this.nudAAMTK1Len.TabIndex = 164;
            this.nudAAMTK1Len.Value = new decimal(new int[] {
            79,
            0,
            0,
            0});
            //
            // label47
            //
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(12, 171);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(66, 12);
            this.label47.TabIndex = 162;
            this.label47.Text = "Extract Form";
            //
            // label48
            //
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(37, 194);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(38, 12);
            this.label48.TabIndex = 163;
            this.label48.Text = "Length";
            //
            // txtAAMTK2ErrMsg
            //
            this.txtAAMTK2ErrMsg.BackColor = System.Drawing.Color.White;
            this.txtAAMTK2ErrMsg.Location = new System.Drawing.Point(174, 88);
            this.txtAAMTK2ErrMsg.MaxLength = 32;
            this.txtAAMTK2ErrMsg.Multiline = true;
            this.txtAAMTK2ErrMsg.Name = "txtAAMTK2ErrMsg";
            this.txtAAMTK2ErrMsg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtAAMTK2ErrMsg.Size = new System.Drawing.Size(86, 22);
            this.txtAAMTK2ErrMsg.TabIndex = 123;
            this.txtAAMTK2ErrMsg.Click += new System.EventHandler(this.txtbox_Click);
            this.txtAAMTK2ErrMsg.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtAAMTK3ErrMsg
            //
            this.txtAAMTK3ErrMsg.BackColor = System.Drawing.Color.White;
            this.txtAAMTK3ErrMsg.Location = new System.Drawing.Point(266, 88);
            this.txtAAMTK3ErrMsg.MaxLength = 32;
            this.txtAAMTK3ErrMsg.Multiline = true;
            this.txtAAMTK3ErrMsg.Name = "txtAAMTK3ErrMsg";
            this.txtAAMTK3ErrMsg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtAAMTK3ErrMsg.Size = new System.Drawing.Size(86, 22);
            this.txtAAMTK3ErrMsg.TabIndex = 124;
            this.txtAAMTK3ErrMsg.Click += new System.EventHandler(this.txtbox_Click);
            this.txtAAMTK3ErrMsg.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtAAMTK1ErrMsg
            //
            this.txtAAMTK1ErrMsg.BackColor = System.Drawing.Color.White;
            this.txtAAMTK1ErrMsg.Location = new System.Drawing.Point(80, 88);
            this.txtAAMTK1ErrMsg.MaxLength = 32;
            this.txtAAMTK1ErrMsg.Multiline = true;
            this.txtAAMTK1ErrMsg.Name = "txtAAMTK1ErrMsg";
            this.txtAAMTK1ErrMsg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtAAMTK1ErrMsg.Size = new System.Drawing.Size(86, 22);
            this.txtAAMTK1ErrMsg.TabIndex = 122;
            this.txtAAMTK1ErrMsg.Click += new System.EventHandler(this.txtbox_Click);
            this.txtAAMTK1ErrMsg.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtAAMTK2Suffix
            //
            this.txtAAMTK2Suffix.BackColor = System.Drawing.Color.White;
            this.txtAAMTK2Suffix.Location = new System.Drawing.Point(174, 63);
            this.txtAAMTK2Suffix.MaxLength = 32;
            this.txtAAMTK2Suffix.Multiline = true;
            this.txtAAMTK2Suffix.Name = "txtAAMTK2Suffix";
            this.txtAAMTK2Suffix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtAAMTK2Suffix.Size = new System.Drawing.Size(86, 22);
            this.txtAAMTK2Suffix.TabIndex = 120;
            this.txtAAMTK2Suffix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtAAMTK2Suffix.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtAAMTK3Suffix
            //
            this.txtAAMTK3Suffix.BackColor = System.Drawing.Color.White;
            this.txtAAMTK3Suffix.Location = new System.Drawing.Point(266, 63);
            this.txtAAMTK3Suffix.MaxLength = 32;
            this.txtAAMTK3Suffix.Multiline = true;
            this.txtAAMTK3Suffix.Name = "txtAAMTK3Suffix";
            this.txtAAMTK3Suffix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtAAMTK3Suffix.Size = new System.Drawing.Size(86, 22);
            this.txtAAMTK3Suffix.TabIndex = 121;
            this.txtAAMTK3Suffix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtAAMTK3Suffix.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtAAMTK1Suffix
            //
            this.txtAAMTK1Suffix.BackColor = System.Drawing.Color.White;
            this.txtAAMTK1Suffix.Location = new System.Drawing.Point(80, 63);
            this.txtAAMTK1Suffix.MaxLength = 32;
            this.txtAAMTK1Suffix.Multiline = true;
            this.txtAAMTK1Suffix.Name = "txtAAMTK1Suffix";
            this.txtAAMTK1Suffix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtAAMTK1Suffix.Size = new System.Drawing.Size(86, 22);
            this.txtAAMTK1Suffix.TabIndex = 119;
            this.txtAAMTK1Suffix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtAAMTK1Suffix.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtAAMTK2Prefix
            //
            this.txtAAMTK2Prefix.BackColor = System.Drawing.Color.White;
            this.txtAAMTK2Prefix.Location = new System.Drawing.Point(174, 38);
            this.txtAAMTK2Prefix.MaxLength = 32;
            this.txtAAMTK2Prefix.Multiline = true;
            this.txtAAMTK2Prefix.Name = "txtAAMTK2Prefix";
            this.txtAAMTK2Prefix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtAAMTK2Prefix.Size = new System.Drawing.Size(86, 22);
            this.txtAAMTK2Prefix.TabIndex = 113;
            this.txtAAMTK2Prefix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtAAMTK2Prefix.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtAAMTK3Prefix
            //
            this.txtAAMTK3Prefix.BackColor = System.Drawing.Color.White;
            this.txtAAMTK3Prefix.Location = new System.Drawing.Point(266, 38);
            this.txtAAMTK3Prefix.MaxLength = 32;
            this.txtAAMTK3Prefix.Multiline = true;
            this.txtAAMTK3Prefix.Name = "txtAAMTK3Prefix";
            this.txtAAMTK3Prefix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtAAMTK3Prefix.Size = new System.Drawing.Size(86, 22);
            this.txtAAMTK3Prefix.TabIndex = 118;
            this.txtAAMTK3Prefix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtAAMTK3Prefix.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(92, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 98;
            this.label21.Text = "Track 1";
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(190, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 12);
            this.label22.TabIndex = 99;
            this.label22.Text = "Track 2";
            //
            // labAamvErrMsg
            //
            this.labAamvErrMsg.AutoSize = true;
            this.labAamvErrMsg.Location = new System.Drawing.Point(7, 95);
            this.labAamvErrMsg.Name = "labAamvErrMsg";
            this.labAamvErrMsg.Size = new System.Drawing.Size(72, 12);
            this.labAamvErrMsg.TabIndex = 100;
            this.labAamvErrMsg.Text = "Error Message";
            //
            // txtAAMTK3ES
            //
            this.txtAAMTK3ES.BackColor = System.Drawing.Color.White;
            this.txtAAMTK3ES.Location = new System.Drawing.Point(268, 139);
            this.txtAAMTK3ES.MaxLength = 1;
            this.txtAAMTK3ES.Name = "txtAAMTK3ES";
            this.txtAAMTK3ES.Size = new System.Drawing.Size(86, 22);
            this.txtAAMTK3ES.TabIndex = 117;
            this.txtAAMTK3ES.Text = "?";
            this.txtAAMTK3ES.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAAMTK3ES.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 118);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(66, 12);
            this.label24.TabIndex = 101;
            this.label24.Text = "Start Sentinel";
            //
            // txtAAMTK3SS
            //
            this.txtAAMTK3SS.BackColor = System.Drawing.Color.White;
            this.txtAAMTK3SS.Location = new System.Drawing.Point(268, 115);
            this.txtAAMTK3SS.MaxLength = 1;
            this.txtAAMTK3SS.Name = "txtAAMTK3SS";
            this.txtAAMTK3SS.Size = new System.Drawing.Size(86, 22);
            this.txtAAMTK3SS.TabIndex = 116;
            this.txtAAMTK3SS.Text = "%";
            this.txtAAMTK3SS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAAMTK3SS.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtAAMTK1SS
            //
            this.txtAAMTK1SS.BackColor = System.Drawing.Color.White;
            this.txtAAMTK1SS.Location = new System.Drawing.Point(81, 114);
            this.txtAAMTK1SS.MaxLength = 1;
            this.txtAAMTK1SS.Name = "txtAAMTK1SS";
            this.txtAAMTK1SS.Size = new System.Drawing.Size(86, 22);
            this.txtAAMTK1SS.TabIndex = 102;
            this.txtAAMTK1SS.Text = "%";
            this.txtAAMTK1SS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAAMTK1SS.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtAAMTK1ES
            //
            this.txtAAMTK1ES.BackColor = System.Drawing.Color.White;
            this.txtAAMTK1ES.Location = new System.Drawing.Point(81, 139);
            this.txtAAMTK1ES.MaxLength = 1;
            this.txtAAMTK1ES.Name = "txtAAMTK1ES";
            this.txtAAMTK1ES.Size = new System.Drawing.Size(86, 22);
            this.txtAAMTK1ES.TabIndex = 103;
            this.txtAAMTK1ES.Text = "?";
            this.txtAAMTK1ES.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAAMTK1ES.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 142);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(64, 12);
            this.label25.TabIndex = 104;
            this.label25.Text = "End Sentinel";
            //
            // txtAAMTK2ES
            //
            this.txtAAMTK2ES.BackColor = System.Drawing.Color.White;
            this.txtAAMTK2ES.Location = new System.Drawing.Point(176, 139);
            this.txtAAMTK2ES.MaxLength = 1;
            this.txtAAMTK2ES.Name = "txtAAMTK2ES";
            this.txtAAMTK2ES.Size = new System.Drawing.Size(86, 22);
            this.txtAAMTK2ES.TabIndex = 112;
            this.txtAAMTK2ES.Text = "?";
            this.txtAAMTK2ES.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAAMTK2ES.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtAAMTK2SS
            //
            this.txtAAMTK2SS.BackColor = System.Drawing.Color.White;
            this.txtAAMTK2SS.Location = new System.Drawing.Point(176, 114);
            this.txtAAMTK2SS.MaxLength = 1;
            this.txtAAMTK2SS.Name = "txtAAMTK2SS";
            this.txtAAMTK2SS.Size = new System.Drawing.Size(86, 22);
            this.txtAAMTK2SS.TabIndex = 111;
            this.txtAAMTK2SS.Text = ";";
            this.txtAAMTK2SS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAAMTK2SS.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // labAamvSuffix
            //
            this.labAamvSuffix.AutoSize = true;
            this.labAamvSuffix.Location = new System.Drawing.Point(36, 74);
            this.labAamvSuffix.Name = "labAamvSuffix";
            this.labAamvSuffix.Size = new System.Drawing.Size(34, 12);
            this.labAamvSuffix.TabIndex = 110;
            this.labAamvSuffix.Text = "Suffix";
            //
            // txtAAMTK1Prefix
            //
            this.txtAAMTK1Prefix.BackColor = System.Drawing.Color.White;
            this.txtAAMTK1Prefix.Location = new System.Drawing.Point(80, 38);
            this.txtAAMTK1Prefix.MaxLength = 32;
            this.txtAAMTK1Prefix.Multiline = true;
            this.txtAAMTK1Prefix.Name = "txtAAMTK1Prefix";
            this.txtAAMTK1Prefix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtAAMTK1Prefix.Size = new System.Drawing.Size(86, 22);
            this.txtAAMTK1Prefix.TabIndex = 105;
            this.txtAAMTK1Prefix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtAAMTK1Prefix.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // labAamvPrefix
            //
            this.labAamvPrefix.AutoSize = true;
            this.labAamvPrefix.Location = new System.Drawing.Point(37, 41);
            this.labAamvPrefix.Name = "labAamvPrefix";
            this.labAamvPrefix.Size = new System.Drawing.Size(33, 12);
            this.labAamvPrefix.TabIndex = 109;
            this.labAamvPrefix.Text = "Prefix";
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(280, 20);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 12);
            this.label28.TabIndex = 108;
            this.label28.Text = "Track 3";
            //
            // gbISO
            //
            this.gbISO.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
            this.gbISO.Controls.Add(this.nudISOTK3SC);
            this.gbISO.Controls.Add(this.nudISOTK2SC);
            this.gbISO.Controls.Add(this.nudISOTK1SC);
            this.gbISO.Controls.Add(this.nudISOTK3Len);
            this.gbISO.Controls.Add(this.nudISOTK2Len);
            this.gbISO.Controls.Add(this.nudISOTK1Len);
            this.gbISO.Controls.Add(this.label40);
            this.gbISO.Controls.Add(this.label46);
            this.gbISO.Controls.Add(this.txtISOTK2ErrMsg);
            this.gbISO.Controls.Add(this.txtISOTK3ErrMsg);
            this.gbISO.Controls.Add(this.txtISOTK1ErrMsg);
            this.gbISO.Controls.Add(this.txtISOTK2Suffix);
            this.gbISO.Controls.Add(this.txtISOTK3Suffix);
            this.gbISO.Controls.Add(this.txtISOTK1Suffix);
            this.gbISO.Controls.Add(this.txtISOTK2Prefix);
            this.gbISO.Controls.Add(this.txtISOTK3Prefix);
            this.gbISO.Controls.Add(this.label12);
            this.gbISO.Controls.Add(this.label13);
            this.gbISO.Controls.Add(this.labIsoErrMsg);
            this.gbISO.Controls.Add(this.txtISOTK3ES);
            this.gbISO.Controls.Add(this.label16);
            this.gbISO.Controls.Add(this.txtISOTK3SS);
            this.gbISO.Controls.Add(this.txtISOTK1SS);
            this.gbISO.Controls.Add(this.txtISOTK1ES);
            this.gbISO.Controls.Add(this.label17);
            this.gbISO.Controls.Add(this.txtISOTK2ES);
            this.gbISO.Controls.Add(this.txtISOTK2SS);
            this.gbISO.Controls.Add(this.labIsoSuffix);
            this.gbISO.Controls.Add(this.txtISOTK1Prefix);
            this.gbISO.Controls.Add(this.labIsoPrefix);
            this.gbISO.Controls.Add(this.label20);
            this.gbISO.Location = new System.Drawing.Point(270, 5);
            this.gbISO.Name = "gbISO";
            this.gbISO.Size = new System.Drawing.Size(362, 221);
            this.gbISO.TabIndex = 129;
            this.gbISO.TabStop = false;
            this.gbISO.Text = "ISO";
            //
            // nudISOTK3SC
            //
            this.nudISOTK3SC.Location = new System.Drawing.Point(266, 160);
            this.nudISOTK3SC.Maximum = new decimal(new int[] {
            104,
            0,
            0,
            0});
            this.nudISOTK3SC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudISOTK3SC.Name = "nudISOTK3SC";
            this.nudISOTK3SC.Size = new System.Drawing.Size(86, 22);
            this.nudISOTK3SC.TabIndex = 164;
            this.nudISOTK3SC.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudISOTK3SC.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // nudISOTK2SC
            //
            this.nudISOTK2SC.Location = new System.Drawing.Point(173, 161);
            this.nudISOTK2SC.Maximum = new decimal(new int[] {
            37,
            0,
            0,
            0});
            this.nudISOTK2SC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudISOTK2SC.Name = "nudISOTK2SC";
            this.nudISOTK2SC.Size = new System.Drawing.Size(87, 22);
            this.nudISOTK2SC.TabIndex = 163;
            this.nudISOTK2SC.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudISOTK2SC.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // nudISOTK1SC
            //
            this.nudISOTK1SC.Location = new System.Drawing.Point(80, 160);
            this.nudISOTK1SC.Maximum = new decimal(new int[] {
            76,
            0,
            0,
            0});
            this.nudISOTK1SC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudISOTK1SC.Name = "nudISOTK1SC";
            this.nudISOTK1SC.Size = new System.Drawing.Size(88, 22);
            this.nudISOTK1SC.TabIndex = 162;
            this.nudISOTK1SC.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudISOTK1SC.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // nudISOTK3Len
            //
            this.nudISOTK3Len.Location = new System.Drawing.Point(266, 185);
            this.nudISOTK3Len.Maximum = new decimal(new int[] {
            104,
            0,
            0,
            0});
            this.nudISOTK3Len.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudISOTK3Len.Name = "nudISOTK3Len";
            this.nudISOTK3Len.Size = new System.Drawing.Size(83, 22);
            this.nudISOTK3Len.TabIndex = 158;
            this.nudISOTK3Len.Value = new decimal(new int[] {
            104,
            0,
            0,
            0});
            this.nudISOTK3Len.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // nudISOTK2Len
            //
            this.nudISOTK2Len.Location = new System.Drawing.Point(175, 185);
            this.nudISOTK2Len.Maximum = new decimal(new int[] {
            37,
            0,
            0,
            0});
            this.nudISOTK2Len.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudISOTK2Len.Name = "nudISOTK2Len";
            this.nudISOTK2Len.Size = new System.Drawing.Size(83, 22);
            this.nudISOTK2Len.TabIndex = 156;
            this.nudISOTK2Len.Value = new decimal(new int[] {
            37,
            0,
            0,
            0});
            this.nudISOTK2Len.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // nudISOTK1Len
            //
            this.nudISOTK1Len.Location = new System.Drawing.Point(80, 184);
            this.nudISOTK1Len.Maximum = new decimal(new int[] {
            76,
            0,
            0,
            0});
            this.nudISOTK1Len.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudISOTK1Len.Name = "nudISOTK1Len";
            this.nudISOTK1Len.Size = new System.Drawing.Size(89, 22);
            this.nudISOTK1Len.TabIndex = 155;
            this.nudISOTK1Len.Value = new decimal(new int[] {
            76,
            0,
            0,
            0});
            this.nudISOTK1Len.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // label40
            //
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(14, 162);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(63, 12);
            this.label40.TabIndex = 151;
            this.label40.Text = "ExtractForm";
            //
            // label46
            //
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(35, 185);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(38, 12);
            this.label46.TabIndex = 152;
            this.label46.Text = "Length";
            //
            // txtISOTK2ErrMsg
            //
            this.txtISOTK2ErrMsg.BackColor = System.Drawing.Color.White;
            this.txtISOTK2ErrMsg.Location = new System.Drawing.Point(173, 82);
            this.txtISOTK2ErrMsg.MaxLength = 32;
            this.txtISOTK2ErrMsg.Multiline = true;
            this.txtISOTK2ErrMsg.Name = "txtISOTK2ErrMsg";
            this.txtISOTK2ErrMsg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtISOTK2ErrMsg.Size = new System.Drawing.Size(86, 22);
            this.txtISOTK2ErrMsg.TabIndex = 123;
            this.txtISOTK2ErrMsg.Click += new System.EventHandler(this.txtbox_Click);
            this.txtISOTK2ErrMsg.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtISOTK3ErrMsg
            //
            this.txtISOTK3ErrMsg.BackColor = System.Drawing.Color.White;
            this.txtISOTK3ErrMsg.Location = new System.Drawing.Point(265, 82);
            this.txtISOTK3ErrMsg.MaxLength = 32;
            this.txtISOTK3ErrMsg.Multiline = true;
            this.txtISOTK3ErrMsg.Name = "txtISOTK3ErrMsg";
            this.txtISOTK3ErrMsg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtISOTK3ErrMsg.Size = new System.Drawing.Size(86, 22);
            this.txtISOTK3ErrMsg.TabIndex = 124;
            this.txtISOTK3ErrMsg.Click += new System.EventHandler(this.txtbox_Click);
            this.txtISOTK3ErrMsg.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtISOTK1ErrMsg
            //
            this.txtISOTK1ErrMsg.BackColor = System.Drawing.Color.White;
            this.txtISOTK1ErrMsg.Location = new System.Drawing.Point(79, 82);
            this.txtISOTK1ErrMsg.MaxLength = 32;
            this.txtISOTK1ErrMsg.Multiline = true;
            this.txtISOTK1ErrMsg.Name = "txtISOTK1ErrMsg";
            this.txtISOTK1ErrMsg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtISOTK1ErrMsg.Size = new System.Drawing.Size(86, 22);
            this.txtISOTK1ErrMsg.TabIndex = 122;
            this.txtISOTK1ErrMsg.Click += new System.EventHandler(this.txtbox_Click);
            this.txtISOTK1ErrMsg.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtISOTK2Suffix
            //
            this.txtISOTK2Suffix.BackColor = System.Drawing.Color.White;
            this.txtISOTK2Suffix.Location = new System.Drawing.Point(173, 57);
            this.txtISOTK2Suffix.MaxLength = 32;
            this.txtISOTK2Suffix.Multiline = true;
            this.txtISOTK2Suffix.Name = "txtISOTK2Suffix";
            this.txtISOTK2Suffix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtISOTK2Suffix.Size = new System.Drawing.Size(86, 22);
            this.txtISOTK2Suffix.TabIndex = 120;
            this.txtISOTK2Suffix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtISOTK2Suffix.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtISOTK3Suffix
            //
            this.txtISOTK3Suffix.BackColor = System.Drawing.Color.White;
            this.txtISOTK3Suffix.Location = new System.Drawing.Point(265, 57);
            this.txtISOTK3Suffix.MaxLength = 32;
            this.txtISOTK3Suffix.Multiline = true;
            this.txtISOTK3Suffix.Name = "txtISOTK3Suffix";
            this.txtISOTK3Suffix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtISOTK3Suffix.Size = new System.Drawing.Size(86, 22);
            this.txtISOTK3Suffix.TabIndex = 121;
            this.txtISOTK3Suffix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtISOTK3Suffix.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtISOTK1Suffix
            //
            this.txtISOTK1Suffix.BackColor = System.Drawing.Color.White;
            this.txtISOTK1Suffix.Location = new System.Drawing.Point(79, 57);
            this.txtISOTK1Suffix.MaxLength = 32;
            this.txtISOTK1Suffix.Multiline = true;
            this.txtISOTK1Suffix.Name = "txtISOTK1Suffix";
            this.txtISOTK1Suffix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtISOTK1Suffix.Size = new System.Drawing.Size(86, 22);
            this.txtISOTK1Suffix.TabIndex = 119;
            this.txtISOTK1Suffix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtISOTK1Suffix.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtISOTK2Prefix
            //
            this.txtISOTK2Prefix.BackColor = System.Drawing.Color.White;
            this.txtISOTK2Prefix.Location = new System.Drawing.Point(173, 32);
            this.txtISOTK2Prefix.MaxLength = 32;
            this.txtISOTK2Prefix.Multiline = true;
            this.txtISOTK2Prefix.Name = "txtISOTK2Prefix";
            this.txtISOTK2Prefix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtISOTK2Prefix.Size = new System.Drawing.Size(86, 22);
            this.txtISOTK2Prefix.TabIndex = 113;
            this.txtISOTK2Prefix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtISOTK2Prefix.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtISOTK3Prefix
            //
            this.txtISOTK3Prefix.BackColor = System.Drawing.Color.White;
            this.txtISOTK3Prefix.Location = new System.Drawing.Point(265, 32);
            this.txtISOTK3Prefix.MaxLength = 32;
            this.txtISOTK3Prefix.Multiline = true;
            this.txtISOTK3Prefix.Name = "txtISOTK3Prefix";
            this.txtISOTK3Prefix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtISOTK3Prefix.Size = new System.Drawing.Size(86, 22);
            this.txtISOTK3Prefix.TabIndex = 118;
            this.txtISOTK3Prefix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtISOTK3Prefix.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(91, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 98;
            this.label12.Text = "Track 1";
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(189, 14);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 99;
            this.label13.Text = "Track 2";
            //
            // labIsoErrMsg
            //
            this.labIsoErrMsg.AutoSize = true;
            this.labIsoErrMsg.Location = new System.Drawing.Point(6, 89);
            this.labIsoErrMsg.Name = "labIsoErrMsg";
            this.labIsoErrMsg.Size = new System.Drawing.Size(72, 12);
            this.labIsoErrMsg.TabIndex = 100;
            this.labIsoErrMsg.Text = "Error Message";
            //
            // txtISOTK3ES
            //
            this.txtISOTK3ES.BackColor = System.Drawing.Color.White;
            this.txtISOTK3ES.Location = new System.Drawing.Point(266, 133);
            this.txtISOTK3ES.MaxLength = 1;
            this.txtISOTK3ES.Name = "txtISOTK3ES";
            this.txtISOTK3ES.Size = new System.Drawing.Size(86, 22);
            this.txtISOTK3ES.TabIndex = 117;
            this.txtISOTK3ES.Text = "?";
            this.txtISOTK3ES.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtISOTK3ES.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(5, 112);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 12);
            this.label16.TabIndex = 101;
            this.label16.Text = "Start Sentinel";
            //
            // txtISOTK3SS
            //
            this.txtISOTK3SS.BackColor = System.Drawing.Color.White;
            this.txtISOTK3SS.Location = new System.Drawing.Point(266, 109);
            this.txtISOTK3SS.MaxLength = 1;
            this.txtISOTK3SS.Name = "txtISOTK3SS";
            this.txtISOTK3SS.Size = new System.Drawing.Size(86, 22);
            this.txtISOTK3SS.TabIndex = 116;
            this.txtISOTK3SS.Text = "+";
            this.txtISOTK3SS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtISOTK3SS.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtISOTK1SS
            //
            this.txtISOTK1SS.BackColor = System.Drawing.Color.White;
            this.txtISOTK1SS.Location = new System.Drawing.Point(80, 108);
            this.txtISOTK1SS.MaxLength = 1;
            this.txtISOTK1SS.Name = "txtISOTK1SS";
            this.txtISOTK1SS.Size = new System.Drawing.Size(86, 22);
            this.txtISOTK1SS.TabIndex = 102;
            this.txtISOTK1SS.Text = "%";
            this.txtISOTK1SS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtISOTK1SS.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtISOTK1ES
            //
            this.txtISOTK1ES.BackColor = System.Drawing.Color.White;
            this.txtISOTK1ES.Location = new System.Drawing.Point(80, 133);
            this.txtISOTK1ES.MaxLength = 1;
            this.txtISOTK1ES.Name = "txtISOTK1ES";
            this.txtISOTK1ES.Size = new System.Drawing.Size(86, 22);
            this.txtISOTK1ES.TabIndex = 103;
            this.txtISOTK1ES.Text = "?";
            this.txtISOTK1ES.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtISOTK1ES.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 136);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(64, 12);
            this.label17.TabIndex = 104;
            this.label17.Text = "End Sentinel";
            //
            // txtISOTK2ES
            //
            this.txtISOTK2ES.BackColor = System.Drawing.Color.White;
            this.txtISOTK2ES.Location = new System.Drawing.Point(174, 133);
            this.txtISOTK2ES.MaxLength = 1;
            this.txtISOTK2ES.Name = "txtISOTK2ES";
            this.txtISOTK2ES.Size = new System.Drawing.Size(86, 22);
            this.txtISOTK2ES.TabIndex = 112;
            this.txtISOTK2ES.Text = "?";
            this.txtISOTK2ES.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtISOTK2ES.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // txtISOTK2SS
            //
            this.txtISOTK2SS.BackColor = System.Drawing.Color.White;
            this.txtISOTK2SS.Location = new System.Drawing.Point(174, 108);
            this.txtISOTK2SS.MaxLength = 1;
            this.txtISOTK2SS.Name = "txtISOTK2SS";
            this.txtISOTK2SS.Size = new System.Drawing.Size(86, 22);
            this.txtISOTK2SS.TabIndex = 111;
            this.txtISOTK2SS.Text = ";";
            this.txtISOTK2SS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtISOTK2SS.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            //
            // labIsoSuffix
            //
            this.labIsoSuffix.AutoSize = true;
            this.labIsoSuffix.Location = new System.Drawing.Point(36, 64);
            this.labIsoSuffix.Name = "labIsoSuffix";
            this.labIsoSuffix.Size = new System.Drawing.Size(34, 12);
            this.labIsoSuffix.TabIndex = 110;
            this.labIsoSuffix.Text = "Suffix";
            //
            // txtISOTK1Prefix
            //
            this.txtISOTK1Prefix.BackColor = System.Drawing.Color.White;
            this.txtISOTK1Prefix.Location = new System.Drawing.Point(79, 32);
            this.txtISOTK1Prefix.MaxLength = 32;
            this.txtISOTK1Prefix.Multiline = true;
            this.txtISOTK1Prefix.Name = "txtISOTK1Prefix";
            this.txtISOTK1Prefix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtISOTK1Prefix.Size = new System.Drawing.Size(86, 22);
            this.txtISOTK1Prefix.TabIndex = 105;
            this.txtISOTK1Prefix.Click += new System.EventHandler(this.txtbox_Click);
        }

        private void InitializeComponentPart5()
        {
            this.txtISOTK1Prefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbox_KeyPress);
            // 
            // labIsoPrefix
            // 
            this.labIsoPrefix.AutoSize = true;
            this.labIsoPrefix.Location = new System.Drawing.Point(36, 38);
            this.labIsoPrefix.Name = "labIsoPrefix";
            this.labIsoPrefix.Size = new System.Drawing.Size(33, 12);
            this.labIsoPrefix.TabIndex = 109;
            this.labIsoPrefix.Text = "Prefix";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(279, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 108;
            this.label20.Text = "Track 3";
            this.gbGeneral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbGeneral.Controls.Add(this.label10);
            this.gbGeneral.Controls.Add(this.groupBox4);
            this.gbGeneral.Controls.Add(this.cboLanguage);
            this.gbGeneral.Controls.Add(this.txtLangPath);
            this.gbGeneral.Controls.Add(this.label9);
            this.gbGeneral.Controls.Add(this.label8);
            this.gbGeneral.Controls.Add(this.label7);
            this.gbGeneral.Controls.Add(this.cboTK3DecodeMode);
            this.gbGeneral.Controls.Add(this.cboTK1DecodeMode);
            this.gbGeneral.Controls.Add(this.cboTK2DecodeMode);
            this.gbGeneral.Controls.Add(this.label11);
            this.gbGeneral.Controls.Add(this.groupBox3);
            this.gbGeneral.Controls.Add(this.groupBox2);
            this.gbGeneral.Controls.Add(this.labOO);
            this.gbGeneral.Controls.Add(this.cboOutputOrder);
            this.gbGeneral.Controls.Add(this.txtFailed);
            this.gbGeneral.Controls.Add(this.txtSucceed);
            this.gbGeneral.Controls.Add(this.labDelimiter);
            this.gbGeneral.Controls.Add(this.labSucc);
            this.gbGeneral.Controls.Add(this.labfail);
            this.gbGeneral.Controls.Add(this.txtPackageSuffix);
            this.gbGeneral.Controls.Add(this.txtPackagePrefix);
            this.gbGeneral.Controls.Add(this.labPackage);
            this.gbGeneral.Controls.Add(this.labPrefix);
            this.gbGeneral.Controls.Add(this.labSuffix);
            this.gbGeneral.Location = new System.Drawing.Point(7, 8);
            this.gbGeneral.Name = "gbGeneral";
            this.gbGeneral.Size = new System.Drawing.Size(257, 377);
            this.gbGeneral.TabIndex = 128;
            this.gbGeneral.TabStop = false;
            this.gbGeneral.Text = "General";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 304);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 12);
            this.label10.TabIndex = 151;
            this.label10.Text = "Language";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox4.Location = new System.Drawing.Point(12, 283);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(231, 5);
            this.groupBox4.TabIndex = 150;
            this.groupBox4.TabStop = false;
            // 
            // cboLanguage
            // 
            this.cboLanguage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.FormattingEnabled = true;
            this.cboLanguage.Location = new System.Drawing.Point(64, 301);
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.Size = new System.Drawing.Size(172, 20);
            this.cboLanguage.TabIndex = 149;
            this.cboLanguage.SelectedIndexChanged += new System.EventHandler(this.cboLanguage_SelectedIndexChanged);
            // 
            // txtLangPath
            // 
            this.txtLangPath.BackColor = System.Drawing.Color.White;
            this.txtLangPath.Location = new System.Drawing.Point(12, 327);
            this.txtLangPath.MaxLength = 31;
            this.txtLangPath.Multiline = true;
            this.txtLangPath.Name = "txtLangPath";
            this.txtLangPath.ReadOnly = true;
            this.txtLangPath.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLangPath.Size = new System.Drawing.Size(233, 41);
            this.txtLangPath.TabIndex = 148;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 257);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 147;
            this.label9.Text = "Track 3";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 231);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 146;
            this.label8.Text = "Track 2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 202);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 145;
            this.label7.Text = "Track 1";
            // 
            // cboTK3DecodeMode
            // 
            this.cboTK3DecodeMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTK3DecodeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTK3DecodeMode.FormattingEnabled = true;
            this.cboTK3DecodeMode.Items.AddRange(new object[] {
            "Disabled",
            "Required",
            "Enabled"});
            this.cboTK3DecodeMode.Location = new System.Drawing.Point(64, 257);
            this.cboTK3DecodeMode.Name = "cboTK3DecodeMode";
            this.cboTK3DecodeMode.Size = new System.Drawing.Size(172, 20);
            this.cboTK3DecodeMode.TabIndex = 144;
            // 
            // cboTK1DecodeMode
            // 
            this.cboTK1DecodeMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTK1DecodeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTK1DecodeMode.ForeColor = System.Drawing.Color.Black;
            this.cboTK1DecodeMode.FormattingEnabled = true;
            this.cboTK1DecodeMode.Items.AddRange(new object[] {
            "Disabled",
            "Required",
            "Enabled"});
            this.cboTK1DecodeMode.Location = new System.Drawing.Point(64, 202);
            this.cboTK1DecodeMode.MaxLength = 32767;
            this.cboTK1DecodeMode.Name = "cboTK1DecodeMode";
            this.cboTK1DecodeMode.Size = new System.Drawing.Size(172, 20);
            this.cboTK1DecodeMode.TabIndex = 143;
            // 
            // cboTK2DecodeMode
            // 
            this.cboTK2DecodeMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTK2DecodeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTK2DecodeMode.FormattingEnabled = true;
            this.cboTK2DecodeMode.Items.AddRange(new object[] {
            "Disabled",
            "Required",
            "Enabled"});
            this.cboTK2DecodeMode.Location = new System.Drawing.Point(64, 228);
            this.cboTK2DecodeMode.Name = "cboTK2DecodeMode";
            this.cboTK2DecodeMode.Size = new System.Drawing.Size(172, 20);
            this.cboTK2DecodeMode.TabIndex = 131;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(102, 182);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 12);
            this.label11.TabIndex = 142;
            this.label11.Text = "Decode Mode";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox3.Location = new System.Drawing.Point(9, 169);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(231, 5);
            this.groupBox3.TabIndex = 141;
            this.groupBox3.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox2.Location = new System.Drawing.Point(8, 122);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(231, 5);
            this.groupBox2.TabIndex = 140;
            this.groupBox2.TabStop = false;
            // 
            // labOO
            // 
            this.labOO.AutoSize = true;
            this.labOO.Location = new System.Drawing.Point(6, 143);
            this.labOO.Name = "labOO";
            this.labOO.Size = new System.Drawing.Size(67, 12);
            this.labOO.TabIndex = 139;
            this.labOO.Text = "Output Order";
            // 
            // cboOutputOrder
            // 
            this.cboOutputOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboOutputOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputOrder.FormattingEnabled = true;
            this.cboOutputOrder.Items.AddRange(new object[] {
            "Track 1-Track 2-Track 3",
            "Track 1-Track 3-Track 2",
            "Track 2-Track 1-Track 3",
            "Track 2-Track 3-Track 1",
            "Track 3-Track 1-Track 2",
            "Track 3-Track 2-Track 1"});
            this.cboOutputOrder.Location = new System.Drawing.Point(79, 139);
            this.cboOutputOrder.Name = "cboOutputOrder";
            this.cboOutputOrder.Size = new System.Drawing.Size(158, 20);
            this.cboOutputOrder.TabIndex = 138;
            // 
            // txtFailed
            // 
            this.txtFailed.BackColor = System.Drawing.Color.White;
            this.txtFailed.Location = new System.Drawing.Point(152, 91);
            this.txtFailed.MaxLength = 32;
            this.txtFailed.Multiline = true;
            this.txtFailed.Name = "txtFailed";
            this.txtFailed.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtFailed.Size = new System.Drawing.Size(93, 27);
            this.txtFailed.TabIndex = 137;
            this.txtFailed.Click += new System.EventHandler(this.txtbox_Click);
            this.txtFailed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbox_KeyPress);
            // 
            // txtSucceed
            // 
            this.txtSucceed.BackColor = System.Drawing.Color.White;
            this.txtSucceed.Location = new System.Drawing.Point(55, 91);
            this.txtSucceed.MaxLength = 32;
            this.txtSucceed.Multiline = true;
            this.txtSucceed.Name = "txtSucceed";
            this.txtSucceed.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSucceed.Size = new System.Drawing.Size(93, 27);
            this.txtSucceed.TabIndex = 136;
            this.txtSucceed.Click += new System.EventHandler(this.txtbox_Click);
            this.txtSucceed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbox_KeyPress);
            // 
            // labDelimiter
            // 
            this.labDelimiter.AutoSize = true;
            this.labDelimiter.Location = new System.Drawing.Point(6, 94);
            this.labDelimiter.Name = "labDelimiter";
            this.labDelimiter.Size = new System.Drawing.Size(48, 12);
            this.labDelimiter.TabIndex = 133;
            this.labDelimiter.Text = "Delimiter";
            // 
            // labSucc
            // 
            this.labSucc.AutoSize = true;
            this.labSucc.Location = new System.Drawing.Point(82, 70);
            this.labSucc.Name = "labSucc";
            this.labSucc.Size = new System.Drawing.Size(43, 12);
            this.labSucc.TabIndex = 134;
            this.labSucc.Text = "Succeed";
            // 
            // labfail
            // 
            this.labfail.AutoSize = true;
            this.labfail.Location = new System.Drawing.Point(173, 69);
            this.labfail.Name = "labfail";
            this.labfail.Size = new System.Drawing.Size(33, 12);
            this.labfail.TabIndex = 135;
            this.labfail.Text = "Failed";
            // 
            // txtPackageSuffix
            // 
            this.txtPackageSuffix.BackColor = System.Drawing.Color.White;
            this.txtPackageSuffix.Location = new System.Drawing.Point(152, 36);
            this.txtPackageSuffix.MaxLength = 32;
            this.txtPackageSuffix.Multiline = true;
            this.txtPackageSuffix.Name = "txtPackageSuffix";
            this.txtPackageSuffix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPackageSuffix.Size = new System.Drawing.Size(93, 27);
            this.txtPackageSuffix.TabIndex = 132;
            this.txtPackageSuffix.Text = "<Enter>";
            this.txtPackageSuffix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtPackageSuffix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbox_KeyPress);
            // 
            // txtPackagePrefix
            // 
            this.txtPackagePrefix.BackColor = System.Drawing.Color.White;
            this.txtPackagePrefix.Location = new System.Drawing.Point(55, 36);
            this.txtPackagePrefix.MaxLength = 32;
            this.txtPackagePrefix.Multiline = true;
            this.txtPackagePrefix.Name = "txtPackagePrefix";
            this.txtPackagePrefix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPackagePrefix.Size = new System.Drawing.Size(93, 27);
            this.txtPackagePrefix.TabIndex = 131;
            this.txtPackagePrefix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtPackagePrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbox_KeyPress);
            // 
            // labPackage
            // 
            this.labPackage.AutoSize = true;
            this.labPackage.Location = new System.Drawing.Point(6, 39);
            this.labPackage.Name = "labPackage";
            this.labPackage.Size = new System.Drawing.Size(43, 12);
            this.labPackage.TabIndex = 128;
            this.labPackage.Text = "Package";
            // 
            // labPrefix
            // 
            this.labPrefix.AutoSize = true;
            this.labPrefix.Location = new System.Drawing.Point(82, 17);
            this.labPrefix.Name = "labPrefix";
            this.labPrefix.Size = new System.Drawing.Size(33, 12);
            this.labPrefix.TabIndex = 129;
            this.labPrefix.Text = "Prefix";
            // 
            // labSuffix
            // 
            this.labSuffix.AutoSize = true;
            this.labSuffix.Location = new System.Drawing.Point(173, 16);
            this.labSuffix.Name = "labSuffix";
            this.labSuffix.Size = new System.Drawing.Size(34, 12);
            this.labSuffix.TabIndex = 130;
            this.labSuffix.Text = "Suffix";
            // 
            // butDemo
            // 
            this.butDemo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.butDemo.Location = new System.Drawing.Point(134, 422);
            this.butDemo.Name = "butDemo";
            this.butDemo.Size = new System.Drawing.Size(129, 26);
            this.butDemo.TabIndex = 74;
            this.butDemo.Text = "Demo MSR Swipe Card";
            this.butDemo.UseVisualStyleBackColor = false;
            this.butDemo.Click += new System.EventHandler(this.butDemo_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRestore.Location = new System.Drawing.Point(12, 395);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(119, 25);
            this.btnRestore.TabIndex = 73;
            this.btnRestore.Text = "Restore";
            this.btnRestore.UseVisualStyleBackColor = false;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnKeyboard.Location = new System.Drawing.Point(11, 422);
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(122, 25);
            this.btnKeyboard.TabIndex = 72;
            this.btnKeyboard.Text = "Keyboard";
            this.btnKeyboard.UseVisualStyleBackColor = false;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnUpdate.Location = new System.Drawing.Point(134, 394);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(129, 26);
            this.btnUpdate.TabIndex = 71;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // USBHID Port
            // 
            this.UsbHidPort.Product_ID = "";
            this.UsbHidPort.Vendor_ID = "";
            this.UsbHidPort.OnSpecifiedDeviceRemoved += new System.EventHandler(this.UsbHidPort_OnSpecifiedDeviceRemoved);
            this.UsbHidPort.OnDataRecieved += new CUSBLib.DataRecievedEventHandler(this.UsbHidPort_OnDataRecieved);
            this.UsbHidPort.OnSpecifiedDeviceArrived += new System.EventHandler(this.UsbHidPort_OnSpecifiedDeviceArrived);
            // 
            // label1 
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label1.Location = new System.Drawing.Point(97, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 12);
            this.label1.TabIndex = 151;
            this.label1.Text = "Error";
            // 
            // label2 
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label2.Location = new System.Drawing.Point(187, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 12);
            this.label2.TabIndex = 152;
            this.label2.Text = "Prompt";
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 522);
            this.Controls.Add(this.plConfig);
            this.Controls.Add(this.plHidModeDemo);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.plJpKeyboard);
            this.Controls.Add(this.plkeyboard);
            this.Name = "Form2";
            this.Text = "Form2";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.SizeChanged += new System.EventHandler(this.Form2_SizeChanged);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.plHidModeDemo.ResumeLayout(false);
            this.plHidModeDemo.PerformLayout();
            this.plkeyboard.ResumeLayout(false);
            this.plkeyboard.PerformLayout();
            this.plJpKeyboard.ResumeLayout(false);
            this.plJpKeyboard.PerformLayout();
            this.plConfig.ResumeLayout(false);
            this.gbMSR.ResumeLayout(false);
            this.gpBeep.ResumeLayout(false);
            this.gpBeep.PerformLayout();
            this.gpPower.ResumeLayout(false);
            this.gpPower.PerformLayout();
            this.gpMode.ResumeLayout(false);
            this.gpMode.PerformLayout();
            this.gbJIS2.ResumeLayout(false);
            this.gbJIS2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudJIS2SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudJIS2Len)).EndInit();
            this.gbIButton.ResumeLayout(false);
            this.gbIButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIButRemLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIButAttLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIButRemSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIButAttSC)).EndInit();
            this.gbAAMVA.ResumeLayout(false);
            this.gbAAMVA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAAMTK3SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAAMTK2SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAAMTK1SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAAMTK3Len)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAAMTK2Len)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAAMTK1Len)).EndInit();
            this.gbISO.ResumeLayout(false);
            this.gbISO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudISOTK3SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudISOTK2SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudISOTK1SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudISOTK3Len)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudISOTK2Len)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudISOTK1Len)).EndInit();
            this.gbGeneral.ResumeLayout(false);
            this.gbGeneral.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tlbtnConnect;
        private System.Windows.Forms.ToolStripDropDownButton tlmenuFile;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tlitemExit;
        private System.Windows.Forms.ToolStripMenuItem tlitemOpenAs;
        private System.Windows.Forms.ToolStripMenuItem tlitemSaveAs;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel stlabFV;
        private System.Windows.Forms.ToolStripStatusLabel stlabID;
        private System.Windows.Forms.ToolStripStatusLabel stlabMsg;
        private System.Windows.Forms.ToolStripProgressBar tlPrgBar;
        private System.Windows.Forms.Panel plConfig;
        private System.Windows.Forms.Panel plHidModeDemo;
        private System.Windows.Forms.Panel plJpKeyboard;
        private System.Windows.Forms.Panel plkeyboard;
        private System.Windows.Forms.GroupBox gbAAMVA;
        private System.Windows.Forms.GroupBox gbGeneral;
        private System.Windows.Forms.GroupBox gbIButton;
        private System.Windows.Forms.GroupBox gbISO;
        private System.Windows.Forms.GroupBox gbJIS2;
        private System.Windows.Forms.GroupBox gbMSR;
        private System.Windows.Forms.GroupBox gpBeep;
        private System.Windows.Forms.GroupBox gpMode;
        private System.Windows.Forms.GroupBox gpPower;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rdbBpOFF;
        private System.Windows.Forms.RadioButton rdbBpON;
        private System.Windows.Forms.RadioButton rdbHID;
        private System.Windows.Forms.RadioButton rdbKB;
        private System.Windows.Forms.RadioButton rdbPwOFF;
        private System.Windows.Forms.RadioButton rdbPwON;
        private System.Windows.Forms.Button btnBackConfig;
        private System.Windows.Forms.Button btnGetMSR;
        private System.Windows.Forms.Button btnJPCancel;
        private System.Windows.Forms.Button btnJPKbdClear;
        private System.Windows.Forms.Button btnJpOK;
        private System.Windows.Forms.Button btnKbCancel;
        private System.Windows.Forms.Button btnKbdClear;
        private System.Windows.Forms.Button btnKbOK;
        private System.Windows.Forms.Button btnKeyboard;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.Button btnSetMSR;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button butDemo;
        private System.Windows.Forms.TextBox txtAAMTK1ES;
        private System.Windows.Forms.TextBox txtAAMTK1ErrMsg;
        private System.Windows.Forms.TextBox txtAAMTK1Prefix;
        private System.Windows.Forms.TextBox txtAAMTK1SS;
        private System.Windows.Forms.TextBox txtAAMTK1Suffix;
        private System.Windows.Forms.TextBox txtAAMTK2ES;
        private System.Windows.Forms.TextBox txtAAMTK2ErrMsg;
        private System.Windows.Forms.TextBox txtAAMTK2Prefix;
        private System.Windows.Forms.TextBox txtAAMTK2SS;
        private System.Windows.Forms.TextBox txtAAMTK2Suffix;
        private System.Windows.Forms.TextBox txtAAMTK3ES;
        private System.Windows.Forms.TextBox txtAAMTK3ErrMsg;
        private System.Windows.Forms.TextBox txtAAMTK3Prefix;
        private System.Windows.Forms.TextBox txtAAMTK3SS;
        private System.Windows.Forms.TextBox txtAAMTK3Suffix;
        private System.Windows.Forms.TextBox txtDemo;
        private System.Windows.Forms.TextBox txtFailed;
        private System.Windows.Forms.TextBox txtIButAttErrMsg;
        private System.Windows.Forms.TextBox txtIButAttPrefix;
        private System.Windows.Forms.TextBox txtIButAttSuffix;
        private System.Windows.Forms.TextBox txtIButES;
        private System.Windows.Forms.TextBox txtIButRemErrMsg;
        private System.Windows.Forms.TextBox txtIButRemPrefix;
        private System.Windows.Forms.TextBox txtIButRemSuffix;
        private System.Windows.Forms.TextBox txtIButSS;
        private System.Windows.Forms.TextBox txtISOTK1ES;
        private System.Windows.Forms.TextBox txtISOTK1ErrMsg;
        private System.Windows.Forms.TextBox txtISOTK1Prefix;
        private System.Windows.Forms.TextBox txtISOTK1SS;
        private System.Windows.Forms.TextBox txtISOTK1Suffix;
        private System.Windows.Forms.TextBox txtISOTK2ES;
        private System.Windows.Forms.TextBox txtISOTK2ErrMsg;
        private System.Windows.Forms.TextBox txtISOTK2Prefix;
        private System.Windows.Forms.TextBox txtISOTK2SS;
        private System.Windows.Forms.TextBox txtISOTK2Suffix;
        private System.Windows.Forms.TextBox txtISOTK3ES;
        private System.Windows.Forms.TextBox txtISOTK3ErrMsg;
        private System.Windows.Forms.TextBox txtISOTK3Prefix;
        private System.Windows.Forms.TextBox txtISOTK3SS;
        private System.Windows.Forms.TextBox txtISOTK3Suffix;
        private System.Windows.Forms.TextBox txtJIS2ES;
        private System.Windows.Forms.TextBox txtJIS2ErrMsg;
        private System.Windows.Forms.TextBox txtJIS2Prefix;
        private System.Windows.Forms.TextBox txtJIS2SS;
        private System.Windows.Forms.TextBox txtJIS2Suffix;
        private System.Windows.Forms.TextBox txtJPKeyboard;
        private System.Windows.Forms.TextBox txtKeyboard;
        private System.Windows.Forms.TextBox txtLangPath;
        private System.Windows.Forms.TextBox txtPackagePrefix;
        private System.Windows.Forms.TextBox txtPackageSuffix;
        private System.Windows.Forms.TextBox txtSucceed;
        private System.Windows.Forms.ComboBox cboIButAttOO;
        private System.Windows.Forms.ComboBox cboIButRemOO;
        private System.Windows.Forms.ComboBox cboLanguage;
        private System.Windows.Forms.ComboBox cboOutputOrder;
        private System.Windows.Forms.ComboBox cboTK1DecodeMode;
        private System.Windows.Forms.ComboBox cboTK2DecodeMode;
        private System.Windows.Forms.ComboBox cboTK3DecodeMode;
        private System.Windows.Forms.NumericUpDown nudAAMTK1Len;
        private System.Windows.Forms.NumericUpDown nudAAMTK1SC;
        private System.Windows.Forms.NumericUpDown nudAAMTK2Len;
        private System.Windows.Forms.NumericUpDown nudAAMTK2SC;
        private System.Windows.Forms.NumericUpDown nudAAMTK3Len;
        private System.Windows.Forms.NumericUpDown nudAAMTK3SC;
        private System.Windows.Forms.NumericUpDown nudIButAttLen;
        private System.Windows.Forms.NumericUpDown nudIButAttSC;
        private System.Windows.Forms.NumericUpDown nudIButRemLen;
        private System.Windows.Forms.NumericUpDown nudIButRemSC;
        private System.Windows.Forms.NumericUpDown nudISOTK1Len;
        private System.Windows.Forms.NumericUpDown nudISOTK1SC;
        private System.Windows.Forms.NumericUpDown nudISOTK2Len;
        private System.Windows.Forms.NumericUpDown nudISOTK2SC;
        private System.Windows.Forms.NumericUpDown nudISOTK3Len;
        private System.Windows.Forms.NumericUpDown nudISOTK3SC;
        private System.Windows.Forms.NumericUpDown nudJIS2Len;
        private System.Windows.Forms.NumericUpDown nudJIS2SC;
        private System.Windows.Forms.Label labAamvErrMsg;
        private System.Windows.Forms.Label labAamvPrefix;
        private System.Windows.Forms.Label labAamvSuffix;
        private System.Windows.Forms.Label labDelimiter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label labfail;
        private System.Windows.Forms.Label labIbErrMsg;
        private System.Windows.Forms.Label labIbPrefix;
        private System.Windows.Forms.Label labIbSuffix;
        private System.Windows.Forms.Label labIsoErrMsg;
        private System.Windows.Forms.Label labIsoPrefix;
        private System.Windows.Forms.Label labIsoSuffix;
        private System.Windows.Forms.Label labJisErrMsg;
        private System.Windows.Forms.Label labJisPrefix;
        private System.Windows.Forms.Label labJisSuffix;
        private System.Windows.Forms.Label labOO;
        private System.Windows.Forms.Label labPackage;
        private System.Windows.Forms.Label labPrefix;
        private System.Windows.Forms.Label labSucc;
        private System.Windows.Forms.Label labSuffix;
        private System.Windows.Forms.Timer tmrPrgs;
        private System.Windows.Forms.Timer tmrReceiveData;
        private System.Windows.Forms.OpenFileDialog openFileDlg;
        private System.Windows.Forms.SaveFileDialog saveFiledlg;
        private CUSBLib.UsbHidPort UsbHidPort;
    }
}
