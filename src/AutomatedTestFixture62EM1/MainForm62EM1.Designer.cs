using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
namespace AutomatedTestFixture62EM1
{
    partial class MainForm62EM1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Indicate test passed or failed
        /// </summary>
        private bool _IsTestPass = true;
        //Scope Setup Complete
        private bool _IsScopeSetupComplete = false;

        //Trigger 5 V Input or 15V
        private int TriggerPullupType = 15;

        /// <summary>
        /// Save Data locally
        /// </summary>
        private StringBuilder DataBuilder = new StringBuilder();

        /// <summary>
        /// CSV data file name
        /// </summary>
        private static string _csvfilename = string.Empty;

        /// <summary>
        /// ScopeSetupFile name
        /// </summary>
        private static string _scopesetupfilename = string.Empty;

        /// <summary>
        /// To Determine which test case should be run
        /// </summary>
        private static int _itemIndex = -1;

        /// <summary>
        /// Toggle Log data
        /// </summary>
        private static bool _log = false;

        /// <summary>
        /// TekScope Resource String
        /// </summary>
        private readonly List<string> ResourcestringTekScope = new List<string> { @"USB0::0x0699::0x0105::SGVJ006586::INSTR", @"USB0::0x0699::0x0105::SGVJ0001411::INSTR" };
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm62EM1));
            this.MainPanel = new System.Windows.Forms.Panel();
            this.groupBoxFunctionalTest = new System.Windows.Forms.GroupBox();
            this.panelShowProgressBarScopeSetupLoading = new System.Windows.Forms.Panel();
            this.progressBarShowScopeLoading = new System.Windows.Forms.ProgressBar();
            this.labelShowScopeLoading = new System.Windows.Forms.Label();
            this.panelCurrentSettings = new System.Windows.Forms.Panel();
            this.labelFaultLevel = new System.Windows.Forms.Label();
            this.textBoxFaultLevel = new System.Windows.Forms.TextBox();
            this.labelCurrentSettings = new System.Windows.Forms.Label();
            this.labelDiffInputMode = new System.Windows.Forms.Label();
            this.labelSingleTriggerHiInput = new System.Windows.Forms.Label();
            this.textBoxHostControllerReset = new System.Windows.Forms.TextBox();
            this.textBoxDifferentialInput = new System.Windows.Forms.TextBox();
            this.labelHostControllerReset = new System.Windows.Forms.Label();
            this.textBoxSingleTrigHiInput = new System.Windows.Forms.TextBox();
            this.labelTriggerLevelInput = new System.Windows.Forms.Label();
            this.textBoxTrigLevInput = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelDivider2 = new System.Windows.Forms.Panel();
            this.textBoxDcLinkMonitorDuty = new System.Windows.Forms.TextBox();
            this.textBoxTempMonitorDuty = new System.Windows.Forms.TextBox();
            this.textBoxLoTriggerDuty = new System.Windows.Forms.TextBox();
            this.textBoxHiTriggerDuty = new System.Windows.Forms.TextBox();
            this.textBoxDcLinkMonitorFreq = new System.Windows.Forms.TextBox();
            this.textBoxTempMonitorFreq = new System.Windows.Forms.TextBox();
            this.textBoxLoTriggerFreq = new System.Windows.Forms.TextBox();
            this.textBoxHiTriggerFreq = new System.Windows.Forms.TextBox();
            this.labelDCLinkMonitorStat = new System.Windows.Forms.Label();
            this.labelTempMonitroStat = new System.Windows.Forms.Label();
            this.labelLoTrigFreqStat = new System.Windows.Forms.Label();
            this.labelHiTrigFreqStat = new System.Windows.Forms.Label();
            this.labelDCLinkDuty = new System.Windows.Forms.Label();
            this.labelTempMonitorDuty = new System.Windows.Forms.Label();
            this.labelLoTrigDuty = new System.Windows.Forms.Label();
            this.labelHiTrigDuty = new System.Windows.Forms.Label();
            this.label1DcLinkMonitorFreq = new System.Windows.Forms.Label();
            this.label1TempMonitorFreq = new System.Windows.Forms.Label();
            this.label1LoTrigFreq = new System.Windows.Forms.Label();
            this.label1HiTrigFreq = new System.Windows.Forms.Label();
            this.textBoxLowNegVunreg = new System.Windows.Forms.TextBox();
            this.textBoxLowPosVunreg = new System.Windows.Forms.TextBox();
            this.textBoxHighNegVunreg = new System.Windows.Forms.TextBox();
            this.labelLoNegVunregTestStat = new System.Windows.Forms.Label();
            this.labelLoPosVunregTestStat = new System.Windows.Forms.Label();
            this.labelHiNegVunregTestStat = new System.Windows.Forms.Label();
            this.textBoxLowNeg5V = new System.Windows.Forms.TextBox();
            this.textBoxLowPos5V = new System.Windows.Forms.TextBox();
            this.textBoxHiNeg5V = new System.Windows.Forms.TextBox();
            this.textBoxHiPos5V = new System.Windows.Forms.TextBox();
            this.labelLowNeg5VTestStat = new System.Windows.Forms.Label();
            this.labelLowPos5VTestStat = new System.Windows.Forms.Label();
            this.labelHighNeg5VTestStat = new System.Windows.Forms.Label();
            this.labelHighPos5VTestStat = new System.Windows.Forms.Label();
            this.labelHighNeg5V = new System.Windows.Forms.Label();
            this.labelLowNeg5V = new System.Windows.Forms.Label();
            this.labelLowPos5V = new System.Windows.Forms.Label();
            this.labelHiPos5V = new System.Windows.Forms.Label();
            this.textBoxHIPosVunreg = new System.Windows.Forms.TextBox();
            this.textBoxDigital5V = new System.Windows.Forms.TextBox();
            this.labelDSATHIStat = new System.Windows.Forms.Label();
            this.labelDSATLoStat = new System.Windows.Forms.Label();
            this.labelDigital5VStat = new System.Windows.Forms.Label();
            this.labelHiPosVunregTestStat = new System.Windows.Forms.Label();
            this.labelOVLOTestStat = new System.Windows.Forms.Label();
            this.labelUVLOTestStat = new System.Windows.Forms.Label();
            this.labelLoTriggerVoltageStat = new System.Windows.Forms.Label();
            this.labelHiTriggerVoltageStat = new System.Windows.Forms.Label();
            this.textBoxLoOffVolts = new System.Windows.Forms.TextBox();
            this.textBoxHiOffVolts = new System.Windows.Forms.TextBox();
            this.textBoxLoOnVolts = new System.Windows.Forms.TextBox();
            this.textBoxHiOnVolts = new System.Windows.Forms.TextBox();
            this.labelLoOnVolts = new System.Windows.Forms.Label();
            this.labelHiOffVolts = new System.Windows.Forms.Label();
            this.labelLoOffVolts = new System.Windows.Forms.Label();
            this.labelHiONvoltage = new System.Windows.Forms.Label();
            this.labelDCLinkMonitor = new System.Windows.Forms.Label();
            this.labelHiTriggerFreq = new System.Windows.Forms.Label();
            this.labelLoTriggerFreq = new System.Windows.Forms.Label();
            this.labelLowNegVunreg = new System.Windows.Forms.Label();
            this.labelTemprMonitor = new System.Windows.Forms.Label();
            this.labelDSATLo = new System.Windows.Forms.Label();
            this.labelHighNegUnreg = new System.Windows.Forms.Label();
            this.labelHighPosVUnreg = new System.Windows.Forms.Label();
            this.labelLowPosUnreg = new System.Windows.Forms.Label();
            this.labelDigital5V = new System.Windows.Forms.Label();
            this.labelDSATHI = new System.Windows.Forms.Label();
            this.labelUVLO = new System.Windows.Forms.Label();
            this.labelOVLO = new System.Windows.Forms.Label();
            this.labelLowTriggerVoltage = new System.Windows.Forms.Label();
            this.labelHiTriggerVoltage = new System.Windows.Forms.Label();
            this.panelTestControls = new System.Windows.Forms.Panel();
            this.groupBoxScanSerialNumber = new System.Windows.Forms.GroupBox();
            this.textBoxGetSerialNumber = new System.Windows.Forms.TextBox();
            this.groupBoxDeviceConnection = new System.Windows.Forms.GroupBox();
            this.richTextBoxDevConnection = new System.Windows.Forms.RichTextBox();
            this.groupBoxResult = new System.Windows.Forms.GroupBox();
            this.labelResult = new System.Windows.Forms.Label();
            this.groupBoxSetup = new System.Windows.Forms.GroupBox();
            this.checkBoxHeartBeat = new System.Windows.Forms.CheckBox();
            this.checkBoxSelectFunctional = new System.Windows.Forms.CheckBox();
            this.groupBoxRunTest = new System.Windows.Forms.GroupBox();
            this.buttonRunTest = new System.Windows.Forms.Button();
            this.groupBoxHeartBeatTest = new System.Windows.Forms.GroupBox();
            this.labelPostCC2LTurnOffLoStat = new System.Windows.Forms.Label();
            this.labelPostCC2LTurnOffHiStat = new System.Windows.Forms.Label();
            this.label2LTurnOffLowSide = new System.Windows.Forms.Label();
            this.label2LTurnOffHighSide = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxCurrentMeas = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelPostCCTriggerLoFrequencyTestStat = new System.Windows.Forms.Label();
            this.labelTriggerLoFreqUnit = new System.Windows.Forms.Label();
            this.textBoxTriggerLoFrequency = new System.Windows.Forms.TextBox();
            this.labelTriggerLoFrequency = new System.Windows.Forms.Label();
            this.labelPostCCDeadTimeCh2TestStat = new System.Windows.Forms.Label();
            this.labelPostCCDeadTimeCh1TestStat = new System.Windows.Forms.Label();
            this.labelPostCCTriggerHiFreqTestStat = new System.Windows.Forms.Label();
            this.labelPostCCDSATLoTestStat = new System.Windows.Forms.Label();
            this.labelPostCCDSATHiTestStat = new System.Windows.Forms.Label();
            this.labelDSATLowTest = new System.Windows.Forms.Label();
            this.labelDSATHITest = new System.Windows.Forms.Label();
            this.labelCH2DeadtimeUnit = new System.Windows.Forms.Label();
            this.textBoxCH2DeadTime = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelCH1DeadtimeUnit = new System.Windows.Forms.Label();
            this.textBoxCH1DeadTime = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelFreqUnit = new System.Windows.Forms.Label();
            this.textBoxTriggerHiFrequency = new System.Windows.Forms.TextBox();
            this.labelTriggerFrequency = new System.Windows.Forms.Label();
            this.UserMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logDataStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EM1PartNumberSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eM100001ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eM100010ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eM100031ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eM100056ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eM100057ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eM100078ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eM100079ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eM100086ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorkerShowScopeSetupLoading = new System.ComponentModel.BackgroundWorker();
            this.toolTipFunctionalTest = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipPostCCValidation = new System.Windows.Forms.ToolTip(this.components);
            this.panelStackedScopeSetup = new System.Windows.Forms.Panel();
            this.MainPanel.SuspendLayout();
            this.groupBoxFunctionalTest.SuspendLayout();
            this.panelShowProgressBarScopeSetupLoading.SuspendLayout();
            this.panelCurrentSettings.SuspendLayout();
            this.panelTestControls.SuspendLayout();
            this.groupBoxScanSerialNumber.SuspendLayout();
            this.groupBoxDeviceConnection.SuspendLayout();
            this.groupBoxResult.SuspendLayout();
            this.groupBoxSetup.SuspendLayout();
            this.groupBoxRunTest.SuspendLayout();
            this.groupBoxHeartBeatTest.SuspendLayout();
            this.UserMenuStrip.SuspendLayout();
            this.panelStackedScopeSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(55)))), ((int)(((byte)(80)))));
            this.MainPanel.Controls.Add(this.groupBoxFunctionalTest);
            this.MainPanel.Controls.Add(this.panelTestControls);
            this.MainPanel.Controls.Add(this.groupBoxHeartBeatTest);
            this.MainPanel.Controls.Add(this.UserMenuStrip);
            this.MainPanel.Location = new System.Drawing.Point(5, 4);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(1249, 737);
            this.MainPanel.TabIndex = 0;
            // 
            // groupBoxFunctionalTest
            // 
            this.groupBoxFunctionalTest.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxFunctionalTest.Controls.Add(this.panelShowProgressBarScopeSetupLoading);
            this.groupBoxFunctionalTest.Controls.Add(this.panelCurrentSettings);
            this.groupBoxFunctionalTest.Controls.Add(this.panel1);
            this.groupBoxFunctionalTest.Controls.Add(this.panelDivider2);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxDcLinkMonitorDuty);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxTempMonitorDuty);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxLoTriggerDuty);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxHiTriggerDuty);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxDcLinkMonitorFreq);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxTempMonitorFreq);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxLoTriggerFreq);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxHiTriggerFreq);
            this.groupBoxFunctionalTest.Controls.Add(this.labelDCLinkMonitorStat);
            this.groupBoxFunctionalTest.Controls.Add(this.labelTempMonitroStat);
            this.groupBoxFunctionalTest.Controls.Add(this.labelLoTrigFreqStat);
            this.groupBoxFunctionalTest.Controls.Add(this.labelHiTrigFreqStat);
            this.groupBoxFunctionalTest.Controls.Add(this.labelDCLinkDuty);
            this.groupBoxFunctionalTest.Controls.Add(this.labelTempMonitorDuty);
            this.groupBoxFunctionalTest.Controls.Add(this.labelLoTrigDuty);
            this.groupBoxFunctionalTest.Controls.Add(this.labelHiTrigDuty);
            this.groupBoxFunctionalTest.Controls.Add(this.label1DcLinkMonitorFreq);
            this.groupBoxFunctionalTest.Controls.Add(this.label1TempMonitorFreq);
            this.groupBoxFunctionalTest.Controls.Add(this.label1LoTrigFreq);
            this.groupBoxFunctionalTest.Controls.Add(this.label1HiTrigFreq);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxLowNegVunreg);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxLowPosVunreg);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxHighNegVunreg);
            this.groupBoxFunctionalTest.Controls.Add(this.labelLoNegVunregTestStat);
            this.groupBoxFunctionalTest.Controls.Add(this.labelLoPosVunregTestStat);
            this.groupBoxFunctionalTest.Controls.Add(this.labelHiNegVunregTestStat);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxLowNeg5V);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxLowPos5V);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxHiNeg5V);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxHiPos5V);
            this.groupBoxFunctionalTest.Controls.Add(this.labelLowNeg5VTestStat);
            this.groupBoxFunctionalTest.Controls.Add(this.labelLowPos5VTestStat);
            this.groupBoxFunctionalTest.Controls.Add(this.labelHighNeg5VTestStat);
            this.groupBoxFunctionalTest.Controls.Add(this.labelHighPos5VTestStat);
            this.groupBoxFunctionalTest.Controls.Add(this.labelHighNeg5V);
            this.groupBoxFunctionalTest.Controls.Add(this.labelLowNeg5V);
            this.groupBoxFunctionalTest.Controls.Add(this.labelLowPos5V);
            this.groupBoxFunctionalTest.Controls.Add(this.labelHiPos5V);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxHIPosVunreg);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxDigital5V);
            this.groupBoxFunctionalTest.Controls.Add(this.labelDSATHIStat);
            this.groupBoxFunctionalTest.Controls.Add(this.labelDSATLoStat);
            this.groupBoxFunctionalTest.Controls.Add(this.labelDigital5VStat);
            this.groupBoxFunctionalTest.Controls.Add(this.labelHiPosVunregTestStat);
            this.groupBoxFunctionalTest.Controls.Add(this.labelOVLOTestStat);
            this.groupBoxFunctionalTest.Controls.Add(this.labelUVLOTestStat);
            this.groupBoxFunctionalTest.Controls.Add(this.labelLoTriggerVoltageStat);
            this.groupBoxFunctionalTest.Controls.Add(this.labelHiTriggerVoltageStat);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxLoOffVolts);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxHiOffVolts);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxLoOnVolts);
            this.groupBoxFunctionalTest.Controls.Add(this.textBoxHiOnVolts);
            this.groupBoxFunctionalTest.Controls.Add(this.labelLoOnVolts);
            this.groupBoxFunctionalTest.Controls.Add(this.labelHiOffVolts);
            this.groupBoxFunctionalTest.Controls.Add(this.labelLoOffVolts);
            this.groupBoxFunctionalTest.Controls.Add(this.labelHiONvoltage);
            this.groupBoxFunctionalTest.Controls.Add(this.labelDCLinkMonitor);
            this.groupBoxFunctionalTest.Controls.Add(this.labelHiTriggerFreq);
            this.groupBoxFunctionalTest.Controls.Add(this.labelLoTriggerFreq);
            this.groupBoxFunctionalTest.Controls.Add(this.labelLowNegVunreg);
            this.groupBoxFunctionalTest.Controls.Add(this.labelTemprMonitor);
            this.groupBoxFunctionalTest.Controls.Add(this.labelDSATLo);
            this.groupBoxFunctionalTest.Controls.Add(this.labelHighNegUnreg);
            this.groupBoxFunctionalTest.Controls.Add(this.labelHighPosVUnreg);
            this.groupBoxFunctionalTest.Controls.Add(this.labelLowPosUnreg);
            this.groupBoxFunctionalTest.Controls.Add(this.labelDigital5V);
            this.groupBoxFunctionalTest.Controls.Add(this.labelDSATHI);
            this.groupBoxFunctionalTest.Controls.Add(this.labelUVLO);
            this.groupBoxFunctionalTest.Controls.Add(this.labelOVLO);
            this.groupBoxFunctionalTest.Controls.Add(this.labelLowTriggerVoltage);
            this.groupBoxFunctionalTest.Controls.Add(this.labelHiTriggerVoltage);
            this.groupBoxFunctionalTest.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxFunctionalTest.ForeColor = System.Drawing.Color.White;
            this.groupBoxFunctionalTest.Location = new System.Drawing.Point(216, 40);
            this.groupBoxFunctionalTest.Name = "groupBoxFunctionalTest";
            this.groupBoxFunctionalTest.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBoxFunctionalTest.Size = new System.Drawing.Size(1021, 469);
            this.groupBoxFunctionalTest.TabIndex = 2;
            this.groupBoxFunctionalTest.TabStop = false;
            this.groupBoxFunctionalTest.Text = "&Functional Test";
            // 
            // panelShowProgressBarScopeSetupLoading
            // 
            this.panelShowProgressBarScopeSetupLoading.BackColor = System.Drawing.Color.Green;
            this.panelShowProgressBarScopeSetupLoading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelShowProgressBarScopeSetupLoading.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelShowProgressBarScopeSetupLoading.Controls.Add(this.progressBarShowScopeLoading);
            this.panelShowProgressBarScopeSetupLoading.Controls.Add(this.panelStackedScopeSetup);
            this.panelShowProgressBarScopeSetupLoading.Location = new System.Drawing.Point(154, 267);
            this.panelShowProgressBarScopeSetupLoading.Name = "panelShowProgressBarScopeSetupLoading";
            this.panelShowProgressBarScopeSetupLoading.Padding = new System.Windows.Forms.Padding(6);
            this.panelShowProgressBarScopeSetupLoading.Size = new System.Drawing.Size(700, 105);
            this.panelShowProgressBarScopeSetupLoading.TabIndex = 81;
            // 
            // progressBarShowScopeLoading
            // 
            this.progressBarShowScopeLoading.Location = new System.Drawing.Point(16, 39);
            this.progressBarShowScopeLoading.Name = "progressBarShowScopeLoading";
            this.progressBarShowScopeLoading.Size = new System.Drawing.Size(663, 23);
            this.progressBarShowScopeLoading.TabIndex = 0;
            // 
            // labelShowScopeLoading
            // 
            this.labelShowScopeLoading.AutoSize = true;
            this.labelShowScopeLoading.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.labelShowScopeLoading.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelShowScopeLoading.ForeColor = System.Drawing.Color.Black;
            this.labelShowScopeLoading.Location = new System.Drawing.Point(220, 13);
            this.labelShowScopeLoading.Name = "labelShowScopeLoading";
            this.labelShowScopeLoading.Size = new System.Drawing.Size(275, 16);
            this.labelShowScopeLoading.TabIndex = 1;
            this.labelShowScopeLoading.Text = "&Scope Setup Loading in Progress........!";
            // 
            // panelCurrentSettings
            // 
            this.panelCurrentSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCurrentSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCurrentSettings.Controls.Add(this.labelFaultLevel);
            this.panelCurrentSettings.Controls.Add(this.textBoxFaultLevel);
            this.panelCurrentSettings.Controls.Add(this.labelCurrentSettings);
            this.panelCurrentSettings.Controls.Add(this.labelDiffInputMode);
            this.panelCurrentSettings.Controls.Add(this.labelSingleTriggerHiInput);
            this.panelCurrentSettings.Controls.Add(this.textBoxHostControllerReset);
            this.panelCurrentSettings.Controls.Add(this.textBoxDifferentialInput);
            this.panelCurrentSettings.Controls.Add(this.labelHostControllerReset);
            this.panelCurrentSettings.Controls.Add(this.textBoxSingleTrigHiInput);
            this.panelCurrentSettings.Controls.Add(this.labelTriggerLevelInput);
            this.panelCurrentSettings.Controls.Add(this.textBoxTrigLevInput);
            this.panelCurrentSettings.Location = new System.Drawing.Point(22, 32);
            this.panelCurrentSettings.Margin = new System.Windows.Forms.Padding(1);
            this.panelCurrentSettings.Name = "panelCurrentSettings";
            this.panelCurrentSettings.Size = new System.Drawing.Size(269, 208);
            this.panelCurrentSettings.TabIndex = 80;
            // 
            // labelFaultLevel
            // 
            this.labelFaultLevel.AutoSize = true;
            this.labelFaultLevel.Location = new System.Drawing.Point(11, 175);
            this.labelFaultLevel.Name = "labelFaultLevel";
            this.labelFaultLevel.Size = new System.Drawing.Size(72, 16);
            this.labelFaultLevel.TabIndex = 61;
            this.labelFaultLevel.Text = "Fault Level";
            this.labelFaultLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFaultLevel
            // 
            this.textBoxFaultLevel.ForeColor = System.Drawing.Color.Blue;
            this.textBoxFaultLevel.Location = new System.Drawing.Point(173, 169);
            this.textBoxFaultLevel.Name = "textBoxFaultLevel";
            this.textBoxFaultLevel.Size = new System.Drawing.Size(81, 22);
            this.textBoxFaultLevel.TabIndex = 62;
            this.textBoxFaultLevel.Text = "0.00";
            this.textBoxFaultLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelCurrentSettings
            // 
            this.labelCurrentSettings.BackColor = System.Drawing.Color.White;
            this.labelCurrentSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelCurrentSettings.ForeColor = System.Drawing.Color.Navy;
            this.labelCurrentSettings.Location = new System.Drawing.Point(0, 0);
            this.labelCurrentSettings.Name = "labelCurrentSettings";
            this.labelCurrentSettings.Size = new System.Drawing.Size(267, 25);
            this.labelCurrentSettings.TabIndex = 60;
            this.labelCurrentSettings.Text = "Current Test Settings";
            this.labelCurrentSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDiffInputMode
            // 
            this.labelDiffInputMode.AutoSize = true;
            this.labelDiffInputMode.Location = new System.Drawing.Point(11, 147);
            this.labelDiffInputMode.Name = "labelDiffInputMode";
            this.labelDiffInputMode.Size = new System.Drawing.Size(139, 16);
            this.labelDiffInputMode.TabIndex = 17;
            this.labelDiffInputMode.Text = "Differential Input Mode";
            this.labelDiffInputMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSingleTriggerHiInput
            // 
            this.labelSingleTriggerHiInput.AutoSize = true;
            this.labelSingleTriggerHiInput.Location = new System.Drawing.Point(11, 87);
            this.labelSingleTriggerHiInput.Name = "labelSingleTriggerHiInput";
            this.labelSingleTriggerHiInput.Size = new System.Drawing.Size(154, 16);
            this.labelSingleTriggerHiInput.TabIndex = 15;
            this.labelSingleTriggerHiInput.Text = "Single Trigger High Input";
            this.labelSingleTriggerHiInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHostControllerReset
            // 
            this.textBoxHostControllerReset.ForeColor = System.Drawing.Color.Blue;
            this.textBoxHostControllerReset.Location = new System.Drawing.Point(173, 113);
            this.textBoxHostControllerReset.Name = "textBoxHostControllerReset";
            this.textBoxHostControllerReset.Size = new System.Drawing.Size(81, 22);
            this.textBoxHostControllerReset.TabIndex = 58;
            this.textBoxHostControllerReset.Text = "0.00";
            this.textBoxHostControllerReset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxDifferentialInput
            // 
            this.textBoxDifferentialInput.ForeColor = System.Drawing.Color.Blue;
            this.textBoxDifferentialInput.Location = new System.Drawing.Point(173, 141);
            this.textBoxDifferentialInput.Name = "textBoxDifferentialInput";
            this.textBoxDifferentialInput.Size = new System.Drawing.Size(81, 22);
            this.textBoxDifferentialInput.TabIndex = 59;
            this.textBoxDifferentialInput.Text = "0.00";
            this.textBoxDifferentialInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelHostControllerReset
            // 
            this.labelHostControllerReset.AutoSize = true;
            this.labelHostControllerReset.Location = new System.Drawing.Point(11, 118);
            this.labelHostControllerReset.Name = "labelHostControllerReset";
            this.labelHostControllerReset.Size = new System.Drawing.Size(134, 16);
            this.labelHostControllerReset.TabIndex = 16;
            this.labelHostControllerReset.Text = "Host Controller Reset";
            this.labelHostControllerReset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxSingleTrigHiInput
            // 
            this.textBoxSingleTrigHiInput.ForeColor = System.Drawing.Color.Blue;
            this.textBoxSingleTrigHiInput.Location = new System.Drawing.Point(173, 84);
            this.textBoxSingleTrigHiInput.Name = "textBoxSingleTrigHiInput";
            this.textBoxSingleTrigHiInput.Size = new System.Drawing.Size(81, 22);
            this.textBoxSingleTrigHiInput.TabIndex = 57;
            this.textBoxSingleTrigHiInput.Text = "0.00";
            this.textBoxSingleTrigHiInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelTriggerLevelInput
            // 
            this.labelTriggerLevelInput.AutoSize = true;
            this.labelTriggerLevelInput.Location = new System.Drawing.Point(11, 58);
            this.labelTriggerLevelInput.Name = "labelTriggerLevelInput";
            this.labelTriggerLevelInput.Size = new System.Drawing.Size(118, 16);
            this.labelTriggerLevelInput.TabIndex = 14;
            this.labelTriggerLevelInput.Text = "Trigger Level Input";
            // 
            // textBoxTrigLevInput
            // 
            this.textBoxTrigLevInput.ForeColor = System.Drawing.Color.Blue;
            this.textBoxTrigLevInput.Location = new System.Drawing.Point(173, 56);
            this.textBoxTrigLevInput.Name = "textBoxTrigLevInput";
            this.textBoxTrigLevInput.Size = new System.Drawing.Size(81, 22);
            this.textBoxTrigLevInput.TabIndex = 56;
            this.textBoxTrigLevInput.Text = "0.00";
            this.textBoxTrigLevInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(308, 94);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(713, 1);
            this.panel1.TabIndex = 57;
            // 
            // panelDivider2
            // 
            this.panelDivider2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelDivider2.BackColor = System.Drawing.Color.White;
            this.panelDivider2.Location = new System.Drawing.Point(0, 258);
            this.panelDivider2.Name = "panelDivider2";
            this.panelDivider2.Size = new System.Drawing.Size(1021, 1);
            this.panelDivider2.TabIndex = 56;
            // 
            // textBoxDcLinkMonitorDuty
            // 
            this.textBoxDcLinkMonitorDuty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDcLinkMonitorDuty.Location = new System.Drawing.Point(832, 419);
            this.textBoxDcLinkMonitorDuty.Name = "textBoxDcLinkMonitorDuty";
            this.textBoxDcLinkMonitorDuty.Size = new System.Drawing.Size(70, 22);
            this.textBoxDcLinkMonitorDuty.TabIndex = 79;
            this.textBoxDcLinkMonitorDuty.Text = "0.00";
            this.textBoxDcLinkMonitorDuty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxTempMonitorDuty
            // 
            this.textBoxTempMonitorDuty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTempMonitorDuty.Location = new System.Drawing.Point(832, 388);
            this.textBoxTempMonitorDuty.Name = "textBoxTempMonitorDuty";
            this.textBoxTempMonitorDuty.Size = new System.Drawing.Size(70, 22);
            this.textBoxTempMonitorDuty.TabIndex = 78;
            this.textBoxTempMonitorDuty.Text = "0.00";
            this.textBoxTempMonitorDuty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLoTriggerDuty
            // 
            this.textBoxLoTriggerDuty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLoTriggerDuty.Location = new System.Drawing.Point(832, 355);
            this.textBoxLoTriggerDuty.Name = "textBoxLoTriggerDuty";
            this.textBoxLoTriggerDuty.Size = new System.Drawing.Size(70, 22);
            this.textBoxLoTriggerDuty.TabIndex = 77;
            this.textBoxLoTriggerDuty.Text = "0.00";
            this.textBoxLoTriggerDuty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxHiTriggerDuty
            // 
            this.textBoxHiTriggerDuty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxHiTriggerDuty.Location = new System.Drawing.Point(832, 323);
            this.textBoxHiTriggerDuty.Name = "textBoxHiTriggerDuty";
            this.textBoxHiTriggerDuty.Size = new System.Drawing.Size(70, 22);
            this.textBoxHiTriggerDuty.TabIndex = 76;
            this.textBoxHiTriggerDuty.Text = "0.00";
            this.textBoxHiTriggerDuty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxDcLinkMonitorFreq
            // 
            this.textBoxDcLinkMonitorFreq.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDcLinkMonitorFreq.Location = new System.Drawing.Point(690, 419);
            this.textBoxDcLinkMonitorFreq.Name = "textBoxDcLinkMonitorFreq";
            this.textBoxDcLinkMonitorFreq.Size = new System.Drawing.Size(70, 22);
            this.textBoxDcLinkMonitorFreq.TabIndex = 75;
            this.textBoxDcLinkMonitorFreq.Text = "0.00";
            this.textBoxDcLinkMonitorFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxTempMonitorFreq
            // 
            this.textBoxTempMonitorFreq.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTempMonitorFreq.Location = new System.Drawing.Point(690, 388);
            this.textBoxTempMonitorFreq.Name = "textBoxTempMonitorFreq";
            this.textBoxTempMonitorFreq.Size = new System.Drawing.Size(70, 22);
            this.textBoxTempMonitorFreq.TabIndex = 74;
            this.textBoxTempMonitorFreq.Text = "0.00";
            this.textBoxTempMonitorFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLoTriggerFreq
            // 
            this.textBoxLoTriggerFreq.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLoTriggerFreq.Location = new System.Drawing.Point(690, 358);
            this.textBoxLoTriggerFreq.Name = "textBoxLoTriggerFreq";
            this.textBoxLoTriggerFreq.Size = new System.Drawing.Size(70, 22);
            this.textBoxLoTriggerFreq.TabIndex = 73;
            this.textBoxLoTriggerFreq.Text = "0.00";
            this.textBoxLoTriggerFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxHiTriggerFreq
            // 
            this.textBoxHiTriggerFreq.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxHiTriggerFreq.Location = new System.Drawing.Point(690, 326);
            this.textBoxHiTriggerFreq.Name = "textBoxHiTriggerFreq";
            this.textBoxHiTriggerFreq.Size = new System.Drawing.Size(70, 22);
            this.textBoxHiTriggerFreq.TabIndex = 72;
            this.textBoxHiTriggerFreq.Text = "0.00";
            this.textBoxHiTriggerFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelDCLinkMonitorStat
            // 
            this.labelDCLinkMonitorStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDCLinkMonitorStat.AutoSize = true;
            this.labelDCLinkMonitorStat.Location = new System.Drawing.Point(565, 419);
            this.labelDCLinkMonitorStat.Name = "labelDCLinkMonitorStat";
            this.labelDCLinkMonitorStat.Size = new System.Drawing.Size(48, 16);
            this.labelDCLinkMonitorStat.TabIndex = 71;
            this.labelDCLinkMonitorStat.Text = "Ready";
            // 
            // labelTempMonitroStat
            // 
            this.labelTempMonitroStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTempMonitroStat.AutoSize = true;
            this.labelTempMonitroStat.Location = new System.Drawing.Point(565, 391);
            this.labelTempMonitroStat.Name = "labelTempMonitroStat";
            this.labelTempMonitroStat.Size = new System.Drawing.Size(48, 16);
            this.labelTempMonitroStat.TabIndex = 70;
            this.labelTempMonitroStat.Text = "Ready";
            // 
            // labelLoTrigFreqStat
            // 
            this.labelLoTrigFreqStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLoTrigFreqStat.AutoSize = true;
            this.labelLoTrigFreqStat.Location = new System.Drawing.Point(565, 358);
            this.labelLoTrigFreqStat.Name = "labelLoTrigFreqStat";
            this.labelLoTrigFreqStat.Size = new System.Drawing.Size(48, 16);
            this.labelLoTrigFreqStat.TabIndex = 69;
            this.labelLoTrigFreqStat.Text = "Ready";
            // 
            // labelHiTrigFreqStat
            // 
            this.labelHiTrigFreqStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHiTrigFreqStat.AutoSize = true;
            this.labelHiTrigFreqStat.Location = new System.Drawing.Point(565, 326);
            this.labelHiTrigFreqStat.Name = "labelHiTrigFreqStat";
            this.labelHiTrigFreqStat.Size = new System.Drawing.Size(48, 16);
            this.labelHiTrigFreqStat.TabIndex = 68;
            this.labelHiTrigFreqStat.Text = "Ready";
            // 
            // labelDCLinkDuty
            // 
            this.labelDCLinkDuty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDCLinkDuty.AutoSize = true;
            this.labelDCLinkDuty.Location = new System.Drawing.Point(782, 419);
            this.labelDCLinkDuty.Name = "labelDCLinkDuty";
            this.labelDCLinkDuty.Size = new System.Drawing.Size(44, 16);
            this.labelDCLinkDuty.TabIndex = 67;
            this.labelDCLinkDuty.Text = "DC %:";
            this.labelDCLinkDuty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTempMonitorDuty
            // 
            this.labelTempMonitorDuty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTempMonitorDuty.AutoSize = true;
            this.labelTempMonitorDuty.Location = new System.Drawing.Point(782, 391);
            this.labelTempMonitorDuty.Name = "labelTempMonitorDuty";
            this.labelTempMonitorDuty.Size = new System.Drawing.Size(44, 16);
            this.labelTempMonitorDuty.TabIndex = 66;
            this.labelTempMonitorDuty.Text = "DC %:";
            this.labelTempMonitorDuty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLoTrigDuty
            // 
            this.labelLoTrigDuty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLoTrigDuty.AutoSize = true;
            this.labelLoTrigDuty.Location = new System.Drawing.Point(782, 358);
            this.labelLoTrigDuty.Name = "labelLoTrigDuty";
            this.labelLoTrigDuty.Size = new System.Drawing.Size(44, 16);
            this.labelLoTrigDuty.TabIndex = 65;
            this.labelLoTrigDuty.Text = "DC %:";
            this.labelLoTrigDuty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelHiTrigDuty
            // 
            this.labelHiTrigDuty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHiTrigDuty.AutoSize = true;
            this.labelHiTrigDuty.Location = new System.Drawing.Point(782, 326);
            this.labelHiTrigDuty.Name = "labelHiTrigDuty";
            this.labelHiTrigDuty.Size = new System.Drawing.Size(44, 16);
            this.labelHiTrigDuty.TabIndex = 64;
            this.labelHiTrigDuty.Text = "DC %:";
            this.labelHiTrigDuty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1DcLinkMonitorFreq
            // 
            this.label1DcLinkMonitorFreq.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1DcLinkMonitorFreq.AutoSize = true;
            this.label1DcLinkMonitorFreq.Location = new System.Drawing.Point(642, 419);
            this.label1DcLinkMonitorFreq.Name = "label1DcLinkMonitorFreq";
            this.label1DcLinkMonitorFreq.Size = new System.Drawing.Size(38, 16);
            this.label1DcLinkMonitorFreq.TabIndex = 63;
            this.label1DcLinkMonitorFreq.Text = "Freq:";
            this.label1DcLinkMonitorFreq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1TempMonitorFreq
            // 
            this.label1TempMonitorFreq.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1TempMonitorFreq.AutoSize = true;
            this.label1TempMonitorFreq.Location = new System.Drawing.Point(642, 385);
            this.label1TempMonitorFreq.Name = "label1TempMonitorFreq";
            this.label1TempMonitorFreq.Size = new System.Drawing.Size(38, 16);
            this.label1TempMonitorFreq.TabIndex = 62;
            this.label1TempMonitorFreq.Text = "Freq:";
            this.label1TempMonitorFreq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1LoTrigFreq
            // 
            this.label1LoTrigFreq.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1LoTrigFreq.AutoSize = true;
            this.label1LoTrigFreq.Location = new System.Drawing.Point(642, 358);
            this.label1LoTrigFreq.Name = "label1LoTrigFreq";
            this.label1LoTrigFreq.Size = new System.Drawing.Size(38, 16);
            this.label1LoTrigFreq.TabIndex = 61;
            this.label1LoTrigFreq.Text = "Freq:";
            this.label1LoTrigFreq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1HiTrigFreq
            // 
            this.label1HiTrigFreq.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1HiTrigFreq.AutoSize = true;
            this.label1HiTrigFreq.Location = new System.Drawing.Point(642, 326);
            this.label1HiTrigFreq.Name = "label1HiTrigFreq";
            this.label1HiTrigFreq.Size = new System.Drawing.Size(38, 16);
            this.label1HiTrigFreq.TabIndex = 60;
            this.label1HiTrigFreq.Text = "Freq:";
            this.label1HiTrigFreq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxLowNegVunreg
            // 
            this.textBoxLowNegVunreg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLowNegVunreg.Location = new System.Drawing.Point(296, 416);
            this.textBoxLowNegVunreg.Name = "textBoxLowNegVunreg";
            this.textBoxLowNegVunreg.Size = new System.Drawing.Size(70, 22);
            this.textBoxLowNegVunreg.TabIndex = 54;
            this.textBoxLowNegVunreg.Text = "0.00";
            this.textBoxLowNegVunreg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLowPosVunreg
            // 
            this.textBoxLowPosVunreg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLowPosVunreg.Location = new System.Drawing.Point(296, 385);
            this.textBoxLowPosVunreg.Name = "textBoxLowPosVunreg";
            this.textBoxLowPosVunreg.Size = new System.Drawing.Size(70, 22);
            this.textBoxLowPosVunreg.TabIndex = 53;
            this.textBoxLowPosVunreg.Text = "0.00";
            this.textBoxLowPosVunreg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxHighNegVunreg
            // 
            this.textBoxHighNegVunreg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxHighNegVunreg.Location = new System.Drawing.Point(296, 352);
            this.textBoxHighNegVunreg.Name = "textBoxHighNegVunreg";
            this.textBoxHighNegVunreg.Size = new System.Drawing.Size(70, 22);
            this.textBoxHighNegVunreg.TabIndex = 52;
            this.textBoxHighNegVunreg.Text = "0.00";
            this.textBoxHighNegVunreg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelLoNegVunregTestStat
            // 
            this.labelLoNegVunregTestStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLoNegVunregTestStat.AutoSize = true;
            this.labelLoNegVunregTestStat.Location = new System.Drawing.Point(213, 416);
            this.labelLoNegVunregTestStat.Name = "labelLoNegVunregTestStat";
            this.labelLoNegVunregTestStat.Size = new System.Drawing.Size(48, 16);
            this.labelLoNegVunregTestStat.TabIndex = 51;
            this.labelLoNegVunregTestStat.Text = "Ready";
            // 
            // labelLoPosVunregTestStat
            // 
            this.labelLoPosVunregTestStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLoPosVunregTestStat.AutoSize = true;
            this.labelLoPosVunregTestStat.Location = new System.Drawing.Point(213, 385);
            this.labelLoPosVunregTestStat.Name = "labelLoPosVunregTestStat";
            this.labelLoPosVunregTestStat.Size = new System.Drawing.Size(48, 16);
            this.labelLoPosVunregTestStat.TabIndex = 50;
            this.labelLoPosVunregTestStat.Text = "Ready";
            // 
            // labelHiNegVunregTestStat
            // 
            this.labelHiNegVunregTestStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHiNegVunregTestStat.AutoSize = true;
            this.labelHiNegVunregTestStat.Location = new System.Drawing.Point(213, 355);
            this.labelHiNegVunregTestStat.Name = "labelHiNegVunregTestStat";
            this.labelHiNegVunregTestStat.Size = new System.Drawing.Size(48, 16);
            this.labelHiNegVunregTestStat.TabIndex = 49;
            this.labelHiNegVunregTestStat.Text = "Ready";
            // 
            // textBoxLowNeg5V
            // 
            this.textBoxLowNeg5V.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLowNeg5V.Location = new System.Drawing.Point(818, 213);
            this.textBoxLowNeg5V.Name = "textBoxLowNeg5V";
            this.textBoxLowNeg5V.Size = new System.Drawing.Size(70, 22);
            this.textBoxLowNeg5V.TabIndex = 48;
            this.textBoxLowNeg5V.Text = "0.00";
            this.textBoxLowNeg5V.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLowPos5V
            // 
            this.textBoxLowPos5V.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLowPos5V.Location = new System.Drawing.Point(818, 185);
            this.textBoxLowPos5V.Name = "textBoxLowPos5V";
            this.textBoxLowPos5V.Size = new System.Drawing.Size(70, 22);
            this.textBoxLowPos5V.TabIndex = 47;
            this.textBoxLowPos5V.Text = "0.00";
            this.textBoxLowPos5V.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxHiNeg5V
            // 
            this.textBoxHiNeg5V.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxHiNeg5V.Location = new System.Drawing.Point(818, 156);
            this.textBoxHiNeg5V.Name = "textBoxHiNeg5V";
            this.textBoxHiNeg5V.Size = new System.Drawing.Size(70, 22);
            this.textBoxHiNeg5V.TabIndex = 46;
            this.textBoxHiNeg5V.Text = "0.00";
            this.textBoxHiNeg5V.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxHiPos5V
            // 
            this.textBoxHiPos5V.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxHiPos5V.Location = new System.Drawing.Point(818, 127);
            this.textBoxHiPos5V.Name = "textBoxHiPos5V";
            this.textBoxHiPos5V.Size = new System.Drawing.Size(70, 22);
            this.textBoxHiPos5V.TabIndex = 45;
            this.textBoxHiPos5V.Text = "0.00";
            this.textBoxHiPos5V.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelLowNeg5VTestStat
            // 
            this.labelLowNeg5VTestStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLowNeg5VTestStat.AutoSize = true;
            this.labelLowNeg5VTestStat.Location = new System.Drawing.Point(741, 218);
            this.labelLowNeg5VTestStat.Name = "labelLowNeg5VTestStat";
            this.labelLowNeg5VTestStat.Size = new System.Drawing.Size(48, 16);
            this.labelLowNeg5VTestStat.TabIndex = 44;
            this.labelLowNeg5VTestStat.Text = "Ready";
            // 
            // labelLowPos5VTestStat
            // 
            this.labelLowPos5VTestStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLowPos5VTestStat.AutoSize = true;
            this.labelLowPos5VTestStat.Location = new System.Drawing.Point(741, 188);
            this.labelLowPos5VTestStat.Name = "labelLowPos5VTestStat";
            this.labelLowPos5VTestStat.Size = new System.Drawing.Size(48, 16);
            this.labelLowPos5VTestStat.TabIndex = 43;
            this.labelLowPos5VTestStat.Text = "Ready";
            // 
            // labelHighNeg5VTestStat
            // 
            this.labelHighNeg5VTestStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHighNeg5VTestStat.AutoSize = true;
            this.labelHighNeg5VTestStat.Location = new System.Drawing.Point(741, 162);
            this.labelHighNeg5VTestStat.Name = "labelHighNeg5VTestStat";
            this.labelHighNeg5VTestStat.Size = new System.Drawing.Size(48, 16);
            this.labelHighNeg5VTestStat.TabIndex = 42;
            this.labelHighNeg5VTestStat.Text = "Ready";
            // 
            // labelHighPos5VTestStat
            // 
            this.labelHighPos5VTestStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHighPos5VTestStat.AutoSize = true;
            this.labelHighPos5VTestStat.Location = new System.Drawing.Point(741, 127);
            this.labelHighPos5VTestStat.Name = "labelHighPos5VTestStat";
            this.labelHighPos5VTestStat.Size = new System.Drawing.Size(48, 16);
            this.labelHighPos5VTestStat.TabIndex = 41;
            this.labelHighPos5VTestStat.Text = "Ready";
            // 
            // labelHighNeg5V
            // 
            this.labelHighNeg5V.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHighNeg5V.AutoSize = true;
            this.labelHighNeg5V.Location = new System.Drawing.Point(663, 162);
            this.labelHighNeg5V.Name = "labelHighNeg5V";
            this.labelHighNeg5V.Size = new System.Drawing.Size(58, 16);
            this.labelHighNeg5V.TabIndex = 40;
            this.labelHighNeg5V.Text = "High -5V";
            this.labelHighNeg5V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLowNeg5V
            // 
            this.labelLowNeg5V.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLowNeg5V.AutoSize = true;
            this.labelLowNeg5V.Location = new System.Drawing.Point(664, 218);
            this.labelLowNeg5V.Name = "labelLowNeg5V";
            this.labelLowNeg5V.Size = new System.Drawing.Size(54, 16);
            this.labelLowNeg5V.TabIndex = 39;
            this.labelLowNeg5V.Text = "Low -5V";
            this.labelLowNeg5V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLowPos5V
            // 
            this.labelLowPos5V.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLowPos5V.AutoSize = true;
            this.labelLowPos5V.Location = new System.Drawing.Point(664, 191);
            this.labelLowPos5V.Name = "labelLowPos5V";
            this.labelLowPos5V.Size = new System.Drawing.Size(57, 16);
            this.labelLowPos5V.TabIndex = 38;
            this.labelLowPos5V.Text = "Low +5V";
            this.labelLowPos5V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelHiPos5V
            // 
            this.labelHiPos5V.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHiPos5V.AutoSize = true;
            this.labelHiPos5V.Location = new System.Drawing.Point(664, 127);
            this.labelHiPos5V.Name = "labelHiPos5V";
            this.labelHiPos5V.Size = new System.Drawing.Size(61, 16);
            this.labelHiPos5V.TabIndex = 37;
            this.labelHiPos5V.Text = "High +5V";
            this.labelHiPos5V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHIPosVunreg
            // 
            this.textBoxHIPosVunreg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxHIPosVunreg.Location = new System.Drawing.Point(296, 320);
            this.textBoxHIPosVunreg.Name = "textBoxHIPosVunreg";
            this.textBoxHIPosVunreg.Size = new System.Drawing.Size(70, 22);
            this.textBoxHIPosVunreg.TabIndex = 36;
            this.textBoxHIPosVunreg.Text = "0.00";
            this.textBoxHIPosVunreg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxDigital5V
            // 
            this.textBoxDigital5V.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDigital5V.Location = new System.Drawing.Point(296, 287);
            this.textBoxDigital5V.Name = "textBoxDigital5V";
            this.textBoxDigital5V.Size = new System.Drawing.Size(70, 22);
            this.textBoxDigital5V.TabIndex = 35;
            this.textBoxDigital5V.Text = "0.00";
            this.textBoxDigital5V.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelDSATHIStat
            // 
            this.labelDSATHIStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDSATHIStat.AutoSize = true;
            this.labelDSATHIStat.Location = new System.Drawing.Point(486, 187);
            this.labelDSATHIStat.Name = "labelDSATHIStat";
            this.labelDSATHIStat.Size = new System.Drawing.Size(48, 16);
            this.labelDSATHIStat.TabIndex = 34;
            this.labelDSATHIStat.Text = "Ready";
            // 
            // labelDSATLoStat
            // 
            this.labelDSATLoStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDSATLoStat.AutoSize = true;
            this.labelDSATLoStat.Location = new System.Drawing.Point(486, 218);
            this.labelDSATLoStat.Name = "labelDSATLoStat";
            this.labelDSATLoStat.Size = new System.Drawing.Size(48, 16);
            this.labelDSATLoStat.TabIndex = 33;
            this.labelDSATLoStat.Text = "Ready";
            // 
            // labelDigital5VStat
            // 
            this.labelDigital5VStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDigital5VStat.AutoSize = true;
            this.labelDigital5VStat.Location = new System.Drawing.Point(213, 287);
            this.labelDigital5VStat.Name = "labelDigital5VStat";
            this.labelDigital5VStat.Size = new System.Drawing.Size(48, 16);
            this.labelDigital5VStat.TabIndex = 32;
            this.labelDigital5VStat.Text = "Ready";
            // 
            // labelHiPosVunregTestStat
            // 
            this.labelHiPosVunregTestStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHiPosVunregTestStat.AutoSize = true;
            this.labelHiPosVunregTestStat.Location = new System.Drawing.Point(213, 320);
            this.labelHiPosVunregTestStat.Name = "labelHiPosVunregTestStat";
            this.labelHiPosVunregTestStat.Size = new System.Drawing.Size(48, 16);
            this.labelHiPosVunregTestStat.TabIndex = 31;
            this.labelHiPosVunregTestStat.Text = "Ready";
            // 
            // labelOVLOTestStat
            // 
            this.labelOVLOTestStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelOVLOTestStat.AutoSize = true;
            this.labelOVLOTestStat.Location = new System.Drawing.Point(486, 154);
            this.labelOVLOTestStat.Name = "labelOVLOTestStat";
            this.labelOVLOTestStat.Size = new System.Drawing.Size(48, 16);
            this.labelOVLOTestStat.TabIndex = 30;
            this.labelOVLOTestStat.Text = "Ready";
            // 
            // labelUVLOTestStat
            // 
            this.labelUVLOTestStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUVLOTestStat.AutoSize = true;
            this.labelUVLOTestStat.Location = new System.Drawing.Point(486, 127);
            this.labelUVLOTestStat.Name = "labelUVLOTestStat";
            this.labelUVLOTestStat.Size = new System.Drawing.Size(48, 16);
            this.labelUVLOTestStat.TabIndex = 29;
            this.labelUVLOTestStat.Text = "Ready";
            // 
            // labelLoTriggerVoltageStat
            // 
            this.labelLoTriggerVoltageStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLoTriggerVoltageStat.AutoSize = true;
            this.labelLoTriggerVoltageStat.Location = new System.Drawing.Point(486, 57);
            this.labelLoTriggerVoltageStat.Name = "labelLoTriggerVoltageStat";
            this.labelLoTriggerVoltageStat.Size = new System.Drawing.Size(48, 16);
            this.labelLoTriggerVoltageStat.TabIndex = 28;
            this.labelLoTriggerVoltageStat.Text = "Ready";
            // 
            // labelHiTriggerVoltageStat
            // 
            this.labelHiTriggerVoltageStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHiTriggerVoltageStat.AutoSize = true;
            this.labelHiTriggerVoltageStat.Location = new System.Drawing.Point(486, 29);
            this.labelHiTriggerVoltageStat.Name = "labelHiTriggerVoltageStat";
            this.labelHiTriggerVoltageStat.Size = new System.Drawing.Size(48, 16);
            this.labelHiTriggerVoltageStat.TabIndex = 27;
            this.labelHiTriggerVoltageStat.Text = "Ready";
            // 
            // textBoxLoOffVolts
            // 
            this.textBoxLoOffVolts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLoOffVolts.Location = new System.Drawing.Point(818, 56);
            this.textBoxLoOffVolts.Name = "textBoxLoOffVolts";
            this.textBoxLoOffVolts.Size = new System.Drawing.Size(70, 22);
            this.textBoxLoOffVolts.TabIndex = 26;
            this.textBoxLoOffVolts.Text = "0.00";
            this.textBoxLoOffVolts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxHiOffVolts
            // 
            this.textBoxHiOffVolts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxHiOffVolts.Location = new System.Drawing.Point(818, 26);
            this.textBoxHiOffVolts.Name = "textBoxHiOffVolts";
            this.textBoxHiOffVolts.Size = new System.Drawing.Size(70, 22);
            this.textBoxHiOffVolts.TabIndex = 25;
            this.textBoxHiOffVolts.Text = "0.00";
            this.textBoxHiOffVolts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLoOnVolts
            // 
            this.textBoxLoOnVolts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLoOnVolts.Location = new System.Drawing.Point(667, 56);
            this.textBoxLoOnVolts.Name = "textBoxLoOnVolts";
            this.textBoxLoOnVolts.Size = new System.Drawing.Size(70, 22);
            this.textBoxLoOnVolts.TabIndex = 24;
            this.textBoxLoOnVolts.Text = "0.00";
            this.textBoxLoOnVolts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxHiOnVolts
            // 
            this.textBoxHiOnVolts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxHiOnVolts.Location = new System.Drawing.Point(667, 26);
            this.textBoxHiOnVolts.Name = "textBoxHiOnVolts";
            this.textBoxHiOnVolts.Size = new System.Drawing.Size(70, 22);
            this.textBoxHiOnVolts.TabIndex = 23;
            this.textBoxHiOnVolts.Text = "0.00";
            this.textBoxHiOnVolts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelLoOnVolts
            // 
            this.labelLoOnVolts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLoOnVolts.AutoSize = true;
            this.labelLoOnVolts.Location = new System.Drawing.Point(601, 57);
            this.labelLoOnVolts.Name = "labelLoOnVolts";
            this.labelLoOnVolts.Size = new System.Drawing.Size(60, 16);
            this.labelLoOnVolts.TabIndex = 22;
            this.labelLoOnVolts.Text = "On Volts:";
            // 
            // labelHiOffVolts
            // 
            this.labelHiOffVolts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHiOffVolts.AutoSize = true;
            this.labelHiOffVolts.Location = new System.Drawing.Point(750, 29);
            this.labelHiOffVolts.Name = "labelHiOffVolts";
            this.labelHiOffVolts.Size = new System.Drawing.Size(62, 16);
            this.labelHiOffVolts.TabIndex = 21;
            this.labelHiOffVolts.Text = "Off  Volts:";
            // 
            // labelLoOffVolts
            // 
            this.labelLoOffVolts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLoOffVolts.AutoSize = true;
            this.labelLoOffVolts.Location = new System.Drawing.Point(750, 57);
            this.labelLoOffVolts.Name = "labelLoOffVolts";
            this.labelLoOffVolts.Size = new System.Drawing.Size(62, 16);
            this.labelLoOffVolts.TabIndex = 20;
            this.labelLoOffVolts.Text = "Off  Volts:";
            // 
            // labelHiONvoltage
            // 
            this.labelHiONvoltage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHiONvoltage.AutoSize = true;
            this.labelHiONvoltage.Location = new System.Drawing.Point(601, 29);
            this.labelHiONvoltage.Name = "labelHiONvoltage";
            this.labelHiONvoltage.Size = new System.Drawing.Size(60, 16);
            this.labelHiONvoltage.TabIndex = 19;
            this.labelHiONvoltage.Text = "On Volts:";
            // 
            // labelDCLinkMonitor
            // 
            this.labelDCLinkMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDCLinkMonitor.AutoSize = true;
            this.labelDCLinkMonitor.Location = new System.Drawing.Point(386, 422);
            this.labelDCLinkMonitor.Name = "labelDCLinkMonitor";
            this.labelDCLinkMonitor.Size = new System.Drawing.Size(100, 16);
            this.labelDCLinkMonitor.TabIndex = 18;
            this.labelDCLinkMonitor.Text = "DC Link Monitor";
            // 
            // labelHiTriggerFreq
            // 
            this.labelHiTriggerFreq.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHiTriggerFreq.AutoSize = true;
            this.labelHiTriggerFreq.Location = new System.Drawing.Point(386, 323);
            this.labelHiTriggerFreq.Name = "labelHiTriggerFreq";
            this.labelHiTriggerFreq.Size = new System.Drawing.Size(149, 16);
            this.labelHiTriggerFreq.TabIndex = 13;
            this.labelHiTriggerFreq.Text = "High Trigger Frequency";
            // 
            // labelLoTriggerFreq
            // 
            this.labelLoTriggerFreq.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLoTriggerFreq.AutoSize = true;
            this.labelLoTriggerFreq.Location = new System.Drawing.Point(386, 358);
            this.labelLoTriggerFreq.Name = "labelLoTriggerFreq";
            this.labelLoTriggerFreq.Size = new System.Drawing.Size(145, 16);
            this.labelLoTriggerFreq.TabIndex = 12;
            this.labelLoTriggerFreq.Text = "Low Trigger Frequency";
            // 
            // labelLowNegVunreg
            // 
            this.labelLowNegVunreg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLowNegVunreg.AutoSize = true;
            this.labelLowNegVunreg.Location = new System.Drawing.Point(34, 416);
            this.labelLowNegVunreg.Name = "labelLowNegVunreg";
            this.labelLowNegVunreg.Size = new System.Drawing.Size(81, 16);
            this.labelLowNegVunreg.TabIndex = 11;
            this.labelLowNegVunreg.Text = "Low -Vunreg";
            this.labelLowNegVunreg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTemprMonitor
            // 
            this.labelTemprMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTemprMonitor.AutoSize = true;
            this.labelTemprMonitor.Location = new System.Drawing.Point(386, 391);
            this.labelTemprMonitor.Name = "labelTemprMonitor";
            this.labelTemprMonitor.Size = new System.Drawing.Size(132, 16);
            this.labelTemprMonitor.TabIndex = 10;
            this.labelTemprMonitor.Text = "Temperature Monitor";
            // 
            // labelDSATLo
            // 
            this.labelDSATLo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDSATLo.AutoSize = true;
            this.labelDSATLo.Location = new System.Drawing.Point(307, 218);
            this.labelDSATLo.Name = "labelDSATLo";
            this.labelDSATLo.Size = new System.Drawing.Size(71, 16);
            this.labelDSATLo.TabIndex = 9;
            this.labelDSATLo.Text = "DSAT Low";
            this.labelDSATLo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelHighNegUnreg
            // 
            this.labelHighNegUnreg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHighNegUnreg.AutoSize = true;
            this.labelHighNegUnreg.Location = new System.Drawing.Point(34, 355);
            this.labelHighNegUnreg.Name = "labelHighNegUnreg";
            this.labelHighNegUnreg.Size = new System.Drawing.Size(85, 16);
            this.labelHighNegUnreg.TabIndex = 8;
            this.labelHighNegUnreg.Text = "High -Vunreg";
            this.labelHighNegUnreg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelHighPosVUnreg
            // 
            this.labelHighPosVUnreg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHighPosVUnreg.AutoSize = true;
            this.labelHighPosVUnreg.Location = new System.Drawing.Point(34, 320);
            this.labelHighPosVUnreg.Name = "labelHighPosVUnreg";
            this.labelHighPosVUnreg.Size = new System.Drawing.Size(88, 16);
            this.labelHighPosVUnreg.TabIndex = 7;
            this.labelHighPosVUnreg.Text = "High +Vunreg";
            this.labelHighPosVUnreg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLowPosUnreg
            // 
            this.labelLowPosUnreg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLowPosUnreg.AutoSize = true;
            this.labelLowPosUnreg.Location = new System.Drawing.Point(34, 385);
            this.labelLowPosUnreg.Name = "labelLowPosUnreg";
            this.labelLowPosUnreg.Size = new System.Drawing.Size(84, 16);
            this.labelLowPosUnreg.TabIndex = 6;
            this.labelLowPosUnreg.Text = "Low +Vunreg";
            this.labelLowPosUnreg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDigital5V
            // 
            this.labelDigital5V.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDigital5V.AutoSize = true;
            this.labelDigital5V.Location = new System.Drawing.Point(34, 287);
            this.labelDigital5V.Name = "labelDigital5V";
            this.labelDigital5V.Size = new System.Drawing.Size(71, 16);
            this.labelDigital5V.TabIndex = 5;
            this.labelDigital5V.Text = "Digital +5V";
            this.labelDigital5V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDSATHI
            // 
            this.labelDSATHI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDSATHI.AutoSize = true;
            this.labelDSATHI.Location = new System.Drawing.Point(307, 188);
            this.labelDSATHI.Name = "labelDSATHI";
            this.labelDSATHI.Size = new System.Drawing.Size(75, 16);
            this.labelDSATHI.TabIndex = 4;
            this.labelDSATHI.Text = "DSAT High";
            this.labelDSATHI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUVLO
            // 
            this.labelUVLO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUVLO.AutoSize = true;
            this.labelUVLO.Location = new System.Drawing.Point(307, 127);
            this.labelUVLO.Name = "labelUVLO";
            this.labelUVLO.Size = new System.Drawing.Size(43, 16);
            this.labelUVLO.TabIndex = 3;
            this.labelUVLO.Text = "UVLO";
            this.labelUVLO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOVLO
            // 
            this.labelOVLO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelOVLO.AutoSize = true;
            this.labelOVLO.Location = new System.Drawing.Point(307, 154);
            this.labelOVLO.Name = "labelOVLO";
            this.labelOVLO.Size = new System.Drawing.Size(43, 16);
            this.labelOVLO.TabIndex = 2;
            this.labelOVLO.Text = "OVLO";
            this.labelOVLO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLowTriggerVoltage
            // 
            this.labelLowTriggerVoltage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLowTriggerVoltage.AutoSize = true;
            this.labelLowTriggerVoltage.Location = new System.Drawing.Point(307, 57);
            this.labelLowTriggerVoltage.Name = "labelLowTriggerVoltage";
            this.labelLowTriggerVoltage.Size = new System.Drawing.Size(128, 16);
            this.labelLowTriggerVoltage.TabIndex = 1;
            this.labelLowTriggerVoltage.Text = "Low Trigger Voltage";
            this.labelLowTriggerVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelHiTriggerVoltage
            // 
            this.labelHiTriggerVoltage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHiTriggerVoltage.AutoSize = true;
            this.labelHiTriggerVoltage.Location = new System.Drawing.Point(307, 29);
            this.labelHiTriggerVoltage.Name = "labelHiTriggerVoltage";
            this.labelHiTriggerVoltage.Size = new System.Drawing.Size(132, 16);
            this.labelHiTriggerVoltage.TabIndex = 0;
            this.labelHiTriggerVoltage.Text = "High Trigger Voltage";
            this.labelHiTriggerVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelTestControls
            // 
            this.panelTestControls.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelTestControls.Controls.Add(this.groupBoxScanSerialNumber);
            this.panelTestControls.Controls.Add(this.groupBoxDeviceConnection);
            this.panelTestControls.Controls.Add(this.groupBoxResult);
            this.panelTestControls.Controls.Add(this.groupBoxSetup);
            this.panelTestControls.Controls.Add(this.groupBoxRunTest);
            this.panelTestControls.Location = new System.Drawing.Point(7, 34);
            this.panelTestControls.Name = "panelTestControls";
            this.panelTestControls.Size = new System.Drawing.Size(203, 703);
            this.panelTestControls.TabIndex = 7;
            // 
            // groupBoxScanSerialNumber
            // 
            this.groupBoxScanSerialNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxScanSerialNumber.Controls.Add(this.textBoxGetSerialNumber);
            this.groupBoxScanSerialNumber.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxScanSerialNumber.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxScanSerialNumber.Location = new System.Drawing.Point(8, 325);
            this.groupBoxScanSerialNumber.Name = "groupBoxScanSerialNumber";
            this.groupBoxScanSerialNumber.Size = new System.Drawing.Size(183, 91);
            this.groupBoxScanSerialNumber.TabIndex = 6;
            this.groupBoxScanSerialNumber.TabStop = false;
            this.groupBoxScanSerialNumber.Text = "Scan Serial No.";
            // 
            // textBoxGetSerialNumber
            // 
            this.textBoxGetSerialNumber.Location = new System.Drawing.Point(7, 33);
            this.textBoxGetSerialNumber.Name = "textBoxGetSerialNumber";
            this.textBoxGetSerialNumber.Size = new System.Drawing.Size(172, 22);
            this.textBoxGetSerialNumber.TabIndex = 0;
            // 
            // groupBoxDeviceConnection
            // 
            this.groupBoxDeviceConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDeviceConnection.Controls.Add(this.richTextBoxDevConnection);
            this.groupBoxDeviceConnection.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxDeviceConnection.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxDeviceConnection.Location = new System.Drawing.Point(9, 6);
            this.groupBoxDeviceConnection.Name = "groupBoxDeviceConnection";
            this.groupBoxDeviceConnection.Size = new System.Drawing.Size(182, 145);
            this.groupBoxDeviceConnection.TabIndex = 5;
            this.groupBoxDeviceConnection.TabStop = false;
            this.groupBoxDeviceConnection.Text = "Device Connection";
            // 
            // richTextBoxDevConnection
            // 
            this.richTextBoxDevConnection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxDevConnection.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxDevConnection.ForeColor = System.Drawing.Color.Red;
            this.richTextBoxDevConnection.Location = new System.Drawing.Point(3, 18);
            this.richTextBoxDevConnection.Name = "richTextBoxDevConnection";
            this.richTextBoxDevConnection.Size = new System.Drawing.Size(176, 124);
            this.richTextBoxDevConnection.TabIndex = 81;
            this.richTextBoxDevConnection.Text = "VALNEBEX not connected. Check USB connection ";
            // 
            // groupBoxResult
            // 
            this.groupBoxResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxResult.Controls.Add(this.labelResult);
            this.groupBoxResult.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxResult.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxResult.Location = new System.Drawing.Point(8, 577);
            this.groupBoxResult.Name = "groupBoxResult";
            this.groupBoxResult.Size = new System.Drawing.Size(183, 121);
            this.groupBoxResult.TabIndex = 6;
            this.groupBoxResult.TabStop = false;
            this.groupBoxResult.Text = "Test Result";
            // 
            // labelResult
            // 
            this.labelResult.BackColor = System.Drawing.Color.DarkGreen;
            this.labelResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelResult.Location = new System.Drawing.Point(3, 18);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(177, 100);
            this.labelResult.TabIndex = 0;
            this.labelResult.Text = "PASS";
            this.labelResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxSetup
            // 
            this.groupBoxSetup.Controls.Add(this.checkBoxHeartBeat);
            this.groupBoxSetup.Controls.Add(this.checkBoxSelectFunctional);
            this.groupBoxSetup.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSetup.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxSetup.Location = new System.Drawing.Point(9, 157);
            this.groupBoxSetup.Name = "groupBoxSetup";
            this.groupBoxSetup.Size = new System.Drawing.Size(182, 155);
            this.groupBoxSetup.TabIndex = 2;
            this.groupBoxSetup.TabStop = false;
            this.groupBoxSetup.Text = "Setup";
            // 
            // checkBoxHeartBeat
            // 
            this.checkBoxHeartBeat.AutoSize = true;
            this.checkBoxHeartBeat.Location = new System.Drawing.Point(17, 88);
            this.checkBoxHeartBeat.Name = "checkBoxHeartBeat";
            this.checkBoxHeartBeat.Size = new System.Drawing.Size(159, 20);
            this.checkBoxHeartBeat.TabIndex = 4;
            this.checkBoxHeartBeat.Text = "&Gate Signal Validation";
            this.toolTipPostCCValidation.SetToolTip(this.checkBoxHeartBeat, "Select this Test if running the \r\nTest after Conformal Coating! \r\nAlso, don\'t for" +
                    "get to Load Scope Setup.");
            this.checkBoxHeartBeat.UseVisualStyleBackColor = true;
            this.checkBoxHeartBeat.CheckedChanged += new System.EventHandler(this.OnPostCCValidationCheck);
            // 
            // checkBoxSelectFunctional
            // 
            this.checkBoxSelectFunctional.AutoSize = true;
            this.checkBoxSelectFunctional.Location = new System.Drawing.Point(17, 40);
            this.checkBoxSelectFunctional.Name = "checkBoxSelectFunctional";
            this.checkBoxSelectFunctional.Size = new System.Drawing.Size(117, 20);
            this.checkBoxSelectFunctional.TabIndex = 3;
            this.checkBoxSelectFunctional.Text = "&Functional Test";
            this.toolTipFunctionalTest.SetToolTip(this.checkBoxSelectFunctional, "Select this Test If running \r\nTest before Conformal Coating!");
            this.checkBoxSelectFunctional.UseVisualStyleBackColor = true;
            // 
            // groupBoxRunTest
            // 
            this.groupBoxRunTest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxRunTest.Controls.Add(this.buttonRunTest);
            this.groupBoxRunTest.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxRunTest.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxRunTest.Location = new System.Drawing.Point(9, 436);
            this.groupBoxRunTest.Name = "groupBoxRunTest";
            this.groupBoxRunTest.Size = new System.Drawing.Size(183, 127);
            this.groupBoxRunTest.TabIndex = 5;
            this.groupBoxRunTest.TabStop = false;
            this.groupBoxRunTest.Text = "Run";
            // 
            // buttonRunTest
            // 
            this.buttonRunTest.BackColor = System.Drawing.Color.Olive;
            this.buttonRunTest.Location = new System.Drawing.Point(50, 40);
            this.buttonRunTest.Name = "buttonRunTest";
            this.buttonRunTest.Size = new System.Drawing.Size(95, 34);
            this.buttonRunTest.TabIndex = 0;
            this.buttonRunTest.Text = "Run Test";
            this.buttonRunTest.UseVisualStyleBackColor = false;
            this.buttonRunTest.Click += new System.EventHandler(this.buttonRunTest_Click);
            // 
            // groupBoxHeartBeatTest
            // 
            this.groupBoxHeartBeatTest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxHeartBeatTest.Controls.Add(this.labelPostCC2LTurnOffLoStat);
            this.groupBoxHeartBeatTest.Controls.Add(this.labelPostCC2LTurnOffHiStat);
            this.groupBoxHeartBeatTest.Controls.Add(this.label2LTurnOffLowSide);
            this.groupBoxHeartBeatTest.Controls.Add(this.label2LTurnOffHighSide);
            this.groupBoxHeartBeatTest.Controls.Add(this.label4);
            this.groupBoxHeartBeatTest.Controls.Add(this.textBoxCurrentMeas);
            this.groupBoxHeartBeatTest.Controls.Add(this.label2);
            this.groupBoxHeartBeatTest.Controls.Add(this.labelPostCCTriggerLoFrequencyTestStat);
            this.groupBoxHeartBeatTest.Controls.Add(this.labelTriggerLoFreqUnit);
            this.groupBoxHeartBeatTest.Controls.Add(this.textBoxTriggerLoFrequency);
            this.groupBoxHeartBeatTest.Controls.Add(this.labelTriggerLoFrequency);
            this.groupBoxHeartBeatTest.Controls.Add(this.labelPostCCDeadTimeCh2TestStat);
            this.groupBoxHeartBeatTest.Controls.Add(this.labelPostCCDeadTimeCh1TestStat);
            this.groupBoxHeartBeatTest.Controls.Add(this.labelPostCCTriggerHiFreqTestStat);
            this.groupBoxHeartBeatTest.Controls.Add(this.labelPostCCDSATLoTestStat);
            this.groupBoxHeartBeatTest.Controls.Add(this.labelPostCCDSATHiTestStat);
            this.groupBoxHeartBeatTest.Controls.Add(this.labelDSATLowTest);
            this.groupBoxHeartBeatTest.Controls.Add(this.labelDSATHITest);
            this.groupBoxHeartBeatTest.Controls.Add(this.labelCH2DeadtimeUnit);
            this.groupBoxHeartBeatTest.Controls.Add(this.textBoxCH2DeadTime);
            this.groupBoxHeartBeatTest.Controls.Add(this.label3);
            this.groupBoxHeartBeatTest.Controls.Add(this.labelCH1DeadtimeUnit);
            this.groupBoxHeartBeatTest.Controls.Add(this.textBoxCH1DeadTime);
            this.groupBoxHeartBeatTest.Controls.Add(this.label1);
            this.groupBoxHeartBeatTest.Controls.Add(this.labelFreqUnit);
            this.groupBoxHeartBeatTest.Controls.Add(this.textBoxTriggerHiFrequency);
            this.groupBoxHeartBeatTest.Controls.Add(this.labelTriggerFrequency);
            this.groupBoxHeartBeatTest.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxHeartBeatTest.ForeColor = System.Drawing.Color.White;
            this.groupBoxHeartBeatTest.Location = new System.Drawing.Point(216, 545);
            this.groupBoxHeartBeatTest.Name = "groupBoxHeartBeatTest";
            this.groupBoxHeartBeatTest.Size = new System.Drawing.Size(1021, 187);
            this.groupBoxHeartBeatTest.TabIndex = 1;
            this.groupBoxHeartBeatTest.TabStop = false;
            this.groupBoxHeartBeatTest.Text = "&Gate Signal Validation";
            // 
            // labelPostCC2LTurnOffLoStat
            // 
            this.labelPostCC2LTurnOffLoStat.AutoSize = true;
            this.labelPostCC2LTurnOffLoStat.Location = new System.Drawing.Point(745, 136);
            this.labelPostCC2LTurnOffLoStat.Name = "labelPostCC2LTurnOffLoStat";
            this.labelPostCC2LTurnOffLoStat.Size = new System.Drawing.Size(48, 16);
            this.labelPostCC2LTurnOffLoStat.TabIndex = 107;
            this.labelPostCC2LTurnOffLoStat.Text = "Ready";
            // 
            // labelPostCC2LTurnOffHiStat
            // 
            this.labelPostCC2LTurnOffHiStat.AutoSize = true;
            this.labelPostCC2LTurnOffHiStat.Location = new System.Drawing.Point(745, 106);
            this.labelPostCC2LTurnOffHiStat.Name = "labelPostCC2LTurnOffHiStat";
            this.labelPostCC2LTurnOffHiStat.Size = new System.Drawing.Size(48, 16);
            this.labelPostCC2LTurnOffHiStat.TabIndex = 106;
            this.labelPostCC2LTurnOffHiStat.Text = "Ready";
            // 
            // label2LTurnOffLowSide
            // 
            this.label2LTurnOffLowSide.AutoSize = true;
            this.label2LTurnOffLowSide.Location = new System.Drawing.Point(618, 137);
            this.label2LTurnOffLowSide.Name = "label2LTurnOffLowSide";
            this.label2LTurnOffLowSide.Size = new System.Drawing.Size(94, 16);
            this.label2LTurnOffLowSide.TabIndex = 101;
            this.label2LTurnOffLowSide.Text = "2L TurnOff Low";
            this.label2LTurnOffLowSide.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2LTurnOffHighSide
            // 
            this.label2LTurnOffHighSide.AutoSize = true;
            this.label2LTurnOffHighSide.Location = new System.Drawing.Point(618, 108);
            this.label2LTurnOffHighSide.Name = "label2LTurnOffHighSide";
            this.label2LTurnOffHighSide.Size = new System.Drawing.Size(98, 16);
            this.label2LTurnOffHighSide.TabIndex = 100;
            this.label2LTurnOffHighSide.Text = "2L TurnOff High";
            this.label2LTurnOffHighSide.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(136, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 16);
            this.label4.TabIndex = 99;
            this.label4.Text = "mA";
            // 
            // textBoxCurrentMeas
            // 
            this.textBoxCurrentMeas.Location = new System.Drawing.Point(30, 106);
            this.textBoxCurrentMeas.Name = "textBoxCurrentMeas";
            this.textBoxCurrentMeas.Size = new System.Drawing.Size(100, 22);
            this.textBoxCurrentMeas.TabIndex = 98;
            this.textBoxCurrentMeas.Text = "0.00";
            this.textBoxCurrentMeas.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 16);
            this.label2.TabIndex = 97;
            this.label2.Text = "Consumption Current ";
            // 
            // labelPostCCTriggerLoFrequencyTestStat
            // 
            this.labelPostCCTriggerLoFrequencyTestStat.AutoSize = true;
            this.labelPostCCTriggerLoFrequencyTestStat.Location = new System.Drawing.Point(380, 78);
            this.labelPostCCTriggerLoFrequencyTestStat.Name = "labelPostCCTriggerLoFrequencyTestStat";
            this.labelPostCCTriggerLoFrequencyTestStat.Size = new System.Drawing.Size(48, 16);
            this.labelPostCCTriggerLoFrequencyTestStat.TabIndex = 96;
            this.labelPostCCTriggerLoFrequencyTestStat.Text = "Ready";
            // 
            // labelTriggerLoFreqUnit
            // 
            this.labelTriggerLoFreqUnit.AutoSize = true;
            this.labelTriggerLoFreqUnit.Location = new System.Drawing.Point(526, 81);
            this.labelTriggerLoFreqUnit.Name = "labelTriggerLoFreqUnit";
            this.labelTriggerLoFreqUnit.Size = new System.Drawing.Size(28, 16);
            this.labelTriggerLoFreqUnit.TabIndex = 93;
            this.labelTriggerLoFreqUnit.Text = "Khz";
            // 
            // textBoxTriggerLoFrequency
            // 
            this.textBoxTriggerLoFrequency.Location = new System.Drawing.Point(450, 78);
            this.textBoxTriggerLoFrequency.Name = "textBoxTriggerLoFrequency";
            this.textBoxTriggerLoFrequency.Size = new System.Drawing.Size(70, 22);
            this.textBoxTriggerLoFrequency.TabIndex = 94;
            this.textBoxTriggerLoFrequency.Text = "0.00";
            this.textBoxTriggerLoFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelTriggerLoFrequency
            // 
            this.labelTriggerLoFrequency.AutoSize = true;
            this.labelTriggerLoFrequency.Location = new System.Drawing.Point(205, 79);
            this.labelTriggerLoFrequency.Name = "labelTriggerLoFrequency";
            this.labelTriggerLoFrequency.Size = new System.Drawing.Size(136, 16);
            this.labelTriggerLoFrequency.TabIndex = 95;
            this.labelTriggerLoFrequency.Text = "Trigger Lo Frequency";
            this.labelTriggerLoFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPostCCDeadTimeCh2TestStat
            // 
            this.labelPostCCDeadTimeCh2TestStat.AutoSize = true;
            this.labelPostCCDeadTimeCh2TestStat.Location = new System.Drawing.Point(380, 136);
            this.labelPostCCDeadTimeCh2TestStat.Name = "labelPostCCDeadTimeCh2TestStat";
            this.labelPostCCDeadTimeCh2TestStat.Size = new System.Drawing.Size(48, 16);
            this.labelPostCCDeadTimeCh2TestStat.TabIndex = 92;
            this.labelPostCCDeadTimeCh2TestStat.Text = "Ready";
            // 
            // labelPostCCDeadTimeCh1TestStat
            // 
            this.labelPostCCDeadTimeCh1TestStat.AutoSize = true;
            this.labelPostCCDeadTimeCh1TestStat.Location = new System.Drawing.Point(380, 108);
            this.labelPostCCDeadTimeCh1TestStat.Name = "labelPostCCDeadTimeCh1TestStat";
            this.labelPostCCDeadTimeCh1TestStat.Size = new System.Drawing.Size(48, 16);
            this.labelPostCCDeadTimeCh1TestStat.TabIndex = 91;
            this.labelPostCCDeadTimeCh1TestStat.Text = "Ready";
            // 
            // labelPostCCTriggerHiFreqTestStat
            // 
            this.labelPostCCTriggerHiFreqTestStat.AutoSize = true;
            this.labelPostCCTriggerHiFreqTestStat.Location = new System.Drawing.Point(380, 49);
            this.labelPostCCTriggerHiFreqTestStat.Name = "labelPostCCTriggerHiFreqTestStat";
            this.labelPostCCTriggerHiFreqTestStat.Size = new System.Drawing.Size(48, 16);
            this.labelPostCCTriggerHiFreqTestStat.TabIndex = 90;
            this.labelPostCCTriggerHiFreqTestStat.Text = "Ready";
            // 
            // labelPostCCDSATLoTestStat
            // 
            this.labelPostCCDSATLoTestStat.AutoSize = true;
            this.labelPostCCDSATLoTestStat.Location = new System.Drawing.Point(745, 79);
            this.labelPostCCDSATLoTestStat.Name = "labelPostCCDSATLoTestStat";
            this.labelPostCCDSATLoTestStat.Size = new System.Drawing.Size(48, 16);
            this.labelPostCCDSATLoTestStat.TabIndex = 89;
            this.labelPostCCDSATLoTestStat.Text = "Ready";
            // 
            // labelPostCCDSATHiTestStat
            // 
            this.labelPostCCDSATHiTestStat.AutoSize = true;
            this.labelPostCCDSATHiTestStat.Location = new System.Drawing.Point(744, 50);
            this.labelPostCCDSATHiTestStat.Name = "labelPostCCDSATHiTestStat";
            this.labelPostCCDSATHiTestStat.Size = new System.Drawing.Size(48, 16);
            this.labelPostCCDSATHiTestStat.TabIndex = 80;
            this.labelPostCCDSATHiTestStat.Text = "Ready";
            // 
            // labelDSATLowTest
            // 
            this.labelDSATLowTest.AutoSize = true;
            this.labelDSATLowTest.Location = new System.Drawing.Point(618, 80);
            this.labelDSATLowTest.Name = "labelDSATLowTest";
            this.labelDSATLowTest.Size = new System.Drawing.Size(71, 16);
            this.labelDSATLowTest.TabIndex = 88;
            this.labelDSATLowTest.Text = "DSAT Low";
            this.labelDSATLowTest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDSATHITest
            // 
            this.labelDSATHITest.AutoSize = true;
            this.labelDSATHITest.Location = new System.Drawing.Point(618, 50);
            this.labelDSATHITest.Name = "labelDSATHITest";
            this.labelDSATHITest.Size = new System.Drawing.Size(75, 16);
            this.labelDSATHITest.TabIndex = 87;
            this.labelDSATHITest.Text = "DSAT High";
            this.labelDSATHITest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCH2DeadtimeUnit
            // 
            this.labelCH2DeadtimeUnit.AutoSize = true;
            this.labelCH2DeadtimeUnit.Location = new System.Drawing.Point(531, 141);
            this.labelCH2DeadtimeUnit.Name = "labelCH2DeadtimeUnit";
            this.labelCH2DeadtimeUnit.Size = new System.Drawing.Size(21, 16);
            this.labelCH2DeadtimeUnit.TabIndex = 86;
            this.labelCH2DeadtimeUnit.Text = "ns";
            // 
            // textBoxCH2DeadTime
            // 
            this.textBoxCH2DeadTime.Location = new System.Drawing.Point(450, 137);
            this.textBoxCH2DeadTime.Name = "textBoxCH2DeadTime";
            this.textBoxCH2DeadTime.Size = new System.Drawing.Size(70, 22);
            this.textBoxCH2DeadTime.TabIndex = 85;
            this.textBoxCH2DeadTime.Text = "0.00";
            this.textBoxCH2DeadTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(206, 137);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 16);
            this.label3.TabIndex = 84;
            this.label3.Text = "Lo Side DeadTime";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCH1DeadtimeUnit
            // 
            this.labelCH1DeadtimeUnit.AutoSize = true;
            this.labelCH1DeadtimeUnit.Location = new System.Drawing.Point(531, 112);
            this.labelCH1DeadtimeUnit.Name = "labelCH1DeadtimeUnit";
            this.labelCH1DeadtimeUnit.Size = new System.Drawing.Size(21, 16);
            this.labelCH1DeadtimeUnit.TabIndex = 83;
            this.labelCH1DeadtimeUnit.Text = "ns";
            // 
            // textBoxCH1DeadTime
            // 
            this.textBoxCH1DeadTime.Location = new System.Drawing.Point(450, 107);
            this.textBoxCH1DeadTime.Name = "textBoxCH1DeadTime";
            this.textBoxCH1DeadTime.Size = new System.Drawing.Size(70, 22);
            this.textBoxCH1DeadTime.TabIndex = 82;
            this.textBoxCH1DeadTime.Text = "0.00";
            this.textBoxCH1DeadTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(206, 109);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 16);
            this.label1.TabIndex = 81;
            this.label1.Text = "Hi Side DeadTime";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFreqUnit
            // 
            this.labelFreqUnit.AutoSize = true;
            this.labelFreqUnit.Location = new System.Drawing.Point(526, 52);
            this.labelFreqUnit.Name = "labelFreqUnit";
            this.labelFreqUnit.Size = new System.Drawing.Size(28, 16);
            this.labelFreqUnit.TabIndex = 80;
            this.labelFreqUnit.Text = "Khz";
            // 
            // textBoxTriggerHiFrequency
            // 
            this.textBoxTriggerHiFrequency.Location = new System.Drawing.Point(450, 49);
            this.textBoxTriggerHiFrequency.Name = "textBoxTriggerHiFrequency";
            this.textBoxTriggerHiFrequency.Size = new System.Drawing.Size(70, 22);
            this.textBoxTriggerHiFrequency.TabIndex = 80;
            this.textBoxTriggerHiFrequency.Text = "0.00";
            this.textBoxTriggerHiFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelTriggerFrequency
            // 
            this.labelTriggerFrequency.AutoSize = true;
            this.labelTriggerFrequency.Location = new System.Drawing.Point(205, 50);
            this.labelTriggerFrequency.Name = "labelTriggerFrequency";
            this.labelTriggerFrequency.Size = new System.Drawing.Size(134, 16);
            this.labelTriggerFrequency.TabIndex = 80;
            this.labelTriggerFrequency.Text = "Trigger Hi Frequency";
            this.labelTriggerFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UserMenuStrip
            // 
            this.UserMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.EM1PartNumberSelectToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.UserMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.UserMenuStrip.Name = "UserMenuStrip";
            this.UserMenuStrip.Size = new System.Drawing.Size(1249, 24);
            this.UserMenuStrip.TabIndex = 0;
            this.UserMenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logDataStripMenuItem,
            this.openToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // logDataStripMenuItem
            // 
            this.logDataStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("logDataStripMenuItem.Image")));
            this.logDataStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.logDataStripMenuItem.Name = "logDataStripMenuItem";
            this.logDataStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.logDataStripMenuItem.ShowShortcutKeys = false;
            this.logDataStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.logDataStripMenuItem.Text = "&Log Data";
            this.logDataStripMenuItem.Click += new System.EventHandler(this.OnLogDataClick);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.openToolStripMenuItem.ShowShortcutKeys = false;
            this.openToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.openToolStripMenuItem.Text = "&Upload Settings";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // EM1PartNumberSelectToolStripMenuItem
            // 
            this.EM1PartNumberSelectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eM100001ToolStripMenuItem,
            this.eM100010ToolStripMenuItem,
            this.eM100031ToolStripMenuItem,
            this.eM100056ToolStripMenuItem,
            this.eM100057ToolStripMenuItem,
            this.eM100078ToolStripMenuItem,
            this.eM100079ToolStripMenuItem,
            this.eM100086ToolStripMenuItem});
            this.EM1PartNumberSelectToolStripMenuItem.Name = "EM1PartNumberSelectToolStripMenuItem";
            this.EM1PartNumberSelectToolStripMenuItem.Size = new System.Drawing.Size(159, 20);
            this.EM1PartNumberSelectToolStripMenuItem.Text = "&62EM1 Part Number Select";
            this.EM1PartNumberSelectToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.SetupTestCaseOnDropDownClick);
            // 
            // eM100001ToolStripMenuItem
            // 
            this.eM100001ToolStripMenuItem.CheckOnClick = true;
            this.eM100001ToolStripMenuItem.Name = "eM100001ToolStripMenuItem";
            this.eM100001ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.eM100001ToolStripMenuItem.Text = "&62EM1-00001";
            this.eM100001ToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.On62EM100001Selected);
            // 
            // eM100010ToolStripMenuItem
            // 
            this.eM100010ToolStripMenuItem.CheckOnClick = true;
            this.eM100010ToolStripMenuItem.Name = "eM100010ToolStripMenuItem";
            this.eM100010ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.eM100010ToolStripMenuItem.Text = "&62EM1-00010";
            this.eM100010ToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.On62EM100010Selected);
            // 
            // eM100031ToolStripMenuItem
            // 
            this.eM100031ToolStripMenuItem.CheckOnClick = true;
            this.eM100031ToolStripMenuItem.Name = "eM100031ToolStripMenuItem";
            this.eM100031ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.eM100031ToolStripMenuItem.Text = "&62EM1-00031";
            this.eM100031ToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.On62EM100031Selected);
            // 
            // eM100056ToolStripMenuItem
            // 
            this.eM100056ToolStripMenuItem.CheckOnClick = true;
            this.eM100056ToolStripMenuItem.Name = "eM100056ToolStripMenuItem";
            this.eM100056ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.eM100056ToolStripMenuItem.Text = "&62EM1-00056";
            this.eM100056ToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.On62EM100056Selected);
            // 
            // eM100057ToolStripMenuItem
            // 
            this.eM100057ToolStripMenuItem.CheckOnClick = true;
            this.eM100057ToolStripMenuItem.Name = "eM100057ToolStripMenuItem";
            this.eM100057ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.eM100057ToolStripMenuItem.Text = "&62EM1-00057";
            this.eM100057ToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.On62EM100057Selected);
            // 
            // eM100078ToolStripMenuItem
            // 
            this.eM100078ToolStripMenuItem.CheckOnClick = true;
            this.eM100078ToolStripMenuItem.Name = "eM100078ToolStripMenuItem";
            this.eM100078ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.eM100078ToolStripMenuItem.Text = "&62EM1-00078";
            this.eM100078ToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.On62EM100078Selected);
            // 
            // eM100079ToolStripMenuItem
            // 
            this.eM100079ToolStripMenuItem.CheckOnClick = true;
            this.eM100079ToolStripMenuItem.Name = "eM100079ToolStripMenuItem";
            this.eM100079ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.eM100079ToolStripMenuItem.Text = "&62EM1-00079";
            this.eM100079ToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.On62EM100079Selected);
            // 
            // eM100086ToolStripMenuItem
            // 
            this.eM100086ToolStripMenuItem.CheckOnClick = true;
            this.eM100086ToolStripMenuItem.Name = "eM100086ToolStripMenuItem";
            this.eM100086ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.eM100086ToolStripMenuItem.Text = "&62EM1-00086";
            this.eM100086ToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.On62EM100086Selected);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.connectionSetupToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.contentsToolStripMenuItem.Text = "&Test Procedure";
            // 
            // connectionSetupToolStripMenuItem
            // 
            this.connectionSetupToolStripMenuItem.Name = "connectionSetupToolStripMenuItem";
            this.connectionSetupToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.connectionSetupToolStripMenuItem.Text = "&Connection Setup";
            // 
            // backgroundWorkerShowScopeSetupLoading
            // 
            this.backgroundWorkerShowScopeSetupLoading.WorkerReportsProgress = true;
            this.backgroundWorkerShowScopeSetupLoading.WorkerSupportsCancellation = true;
            this.backgroundWorkerShowScopeSetupLoading.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ReportProgress);
            this.backgroundWorkerShowScopeSetupLoading.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.ShowProgress);
            this.backgroundWorkerShowScopeSetupLoading.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ReportWorkCompleted);
            // 
            // toolTipFunctionalTest
            // 
            this.toolTipFunctionalTest.ForeColor = System.Drawing.Color.Red;
            // 
            // toolTipPostCCValidation
            // 
            this.toolTipPostCCValidation.ForeColor = System.Drawing.Color.Red;
            // 
            // panelStackedScopeSetup
            // 
            this.panelStackedScopeSetup.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panelStackedScopeSetup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelStackedScopeSetup.Controls.Add(this.labelShowScopeLoading);
            this.panelStackedScopeSetup.Location = new System.Drawing.Point(9, 9);
            this.panelStackedScopeSetup.Name = "panelStackedScopeSetup";
            this.panelStackedScopeSetup.Padding = new System.Windows.Forms.Padding(6);
            this.panelStackedScopeSetup.Size = new System.Drawing.Size(678, 83);
            this.panelStackedScopeSetup.TabIndex = 2;
            // 
            // MainForm62EM1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1259, 746);
            this.Controls.Add(this.MainPanel);
            this.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.UserMenuStrip;
            this.MinimizeBox = false;
            this.Name = "MainForm62EM1";
            this.Text = "62EM1s - Automated Test Tool ";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Load += new System.EventHandler(this.onFormLoad);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.groupBoxFunctionalTest.ResumeLayout(false);
            this.groupBoxFunctionalTest.PerformLayout();
            this.panelShowProgressBarScopeSetupLoading.ResumeLayout(false);
            this.panelCurrentSettings.ResumeLayout(false);
            this.panelCurrentSettings.PerformLayout();
            this.panelTestControls.ResumeLayout(false);
            this.groupBoxScanSerialNumber.ResumeLayout(false);
            this.groupBoxScanSerialNumber.PerformLayout();
            this.groupBoxDeviceConnection.ResumeLayout(false);
            this.groupBoxResult.ResumeLayout(false);
            this.groupBoxSetup.ResumeLayout(false);
            this.groupBoxSetup.PerformLayout();
            this.groupBoxRunTest.ResumeLayout(false);
            this.groupBoxHeartBeatTest.ResumeLayout(false);
            this.groupBoxHeartBeatTest.PerformLayout();
            this.UserMenuStrip.ResumeLayout(false);
            this.UserMenuStrip.PerformLayout();
            this.panelStackedScopeSetup.ResumeLayout(false);
            this.panelStackedScopeSetup.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #region Test Case Limits
        /// <summary>
        /// DeadTime Limits
        /// </summary>
        GetLimitsDeadTime _deadtimeLimit;
        /// <summary>
        /// Frequency Limits
        /// </summary>
        GetLimitsFreq _limitsFreq;
        /// <summary>
        /// Low Limit of the consumption current
        /// </summary>
        const double ConsumptionCurrentLowerLimit = 90.00;
        /// <summary>
        /// Hi Limit of the consumption Current
        /// </summary>
        const double ConsumptionCurrentUpperLimit = 150.00;
        #endregion

        #region Instrument Interfaces
        /// <summary>
        /// interface for Legacy Keithly Power supply Unit
        /// </summary>
        IKeithlyPowerSupplyControl KeithlyPowerSupplyControlObj;
        /// <summary>
        /// Interface for Legacy VALNEBEX Communication Unit
        /// </summary>
        IPCTSCommLib VALNEBEXCommObj;
        /// <summary>
        /// Interface for Trigger Setup Unit
        /// </summary>
        ICustomTriggerSetup CustomTriggerSetupObj;
        /// <summary>
        /// Interface for Functional Test
        /// </summary>
        IFunctionalTest62EM1 FunctionalTest62EM1Obj;
        /// <summary>
        /// Inteface for Gate Signal Validation Test
        /// </summary>
        IGateSignalValidationTest GateSignalValidationTestObj;
        /// <summary>
        /// Interfac for File Read Write
        /// </summary>
        IFileReadWrite FileReadWriteObj;
        /// <summary>
        /// Interface for Tektronix Scope
        /// </summary>
        TeKScopedll4_8.ITekScope TekScope;
        #endregion

        private Panel MainPanel;
        private MenuStrip UserMenuStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem logDataStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem contentsToolStripMenuItem;
        private ToolStripMenuItem EM1PartNumberSelectToolStripMenuItem;
        private ToolStripMenuItem eM100057ToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private GroupBox groupBoxHeartBeatTest;
        private GroupBox groupBoxSetup;
        private CheckBox checkBoxHeartBeat;
        private CheckBox checkBoxSelectFunctional;
        private GroupBox groupBoxRunTest;
        private Button buttonRunTest;
        private GroupBox groupBoxResult;
        private Label labelResult;
        private Panel panelTestControls;
        private GroupBox groupBoxFunctionalTest;
        private Label labelDSATLo;
        private Label labelHighNegUnreg;
        private Label labelHighPosVUnreg;
        private Label labelLowPosUnreg;
        private Label labelDigital5V;
        private Label labelDSATHI;
        private Label labelUVLO;
        private Label labelOVLO;
        private Label labelLowTriggerVoltage;
        private Label labelHiTriggerVoltage;
        private Label labelHiTriggerFreq;
        private Label labelLoTriggerFreq;
        private Label labelLowNegVunreg;
        private Label labelTemprMonitor;
        private Label labelDCLinkMonitor;
        private Label labelDiffInputMode;
        private Label labelHostControllerReset;
        private Label labelSingleTriggerHiInput;
        private Label labelTriggerLevelInput;
        private Label labelHiONvoltage;
        private Label labelLoOnVolts;
        private Label labelHiOffVolts;
        private Label labelLoOffVolts;
        private TextBox textBoxLoOffVolts;
        private TextBox textBoxHiOffVolts;
        private TextBox textBoxLoOnVolts;
        private TextBox textBoxHiOnVolts;
        private Label labelLoTriggerVoltageStat;
        private Label labelHiTriggerVoltageStat;
        private Label labelUVLOTestStat;
        private Label labelOVLOTestStat;
        private Label labelDSATHIStat;
        private Label labelDSATLoStat;
        private Label labelDigital5VStat;
        private Label labelHiPosVunregTestStat;
        private TextBox textBoxDigital5V;
        private TextBox textBoxHIPosVunreg;
        private Label labelHighNeg5V;
        private Label labelLowNeg5V;
        private Label labelLowPos5V;
        private Label labelHiPos5V;
        private Label labelLowNeg5VTestStat;
        private Label labelLowPos5VTestStat;
        private Label labelHighNeg5VTestStat;
        private Label labelHighPos5VTestStat;
        private TextBox textBoxLowNeg5V;
        private TextBox textBoxLowPos5V;
        private TextBox textBoxHiNeg5V;
        private TextBox textBoxHiPos5V;
        private Label labelLoNegVunregTestStat;
        private Label labelLoPosVunregTestStat;
        private Label labelHiNegVunregTestStat;
        private TextBox textBoxLowNegVunreg;
        private TextBox textBoxLowPosVunreg;
        private TextBox textBoxHighNegVunreg;
        private TextBox textBoxDifferentialInput;
        private TextBox textBoxHostControllerReset;
        private TextBox textBoxSingleTrigHiInput;
        private TextBox textBoxTrigLevInput;
        private Label label1HiTrigFreq;
        private Label label1DcLinkMonitorFreq;
        private Label label1TempMonitorFreq;
        private Label label1LoTrigFreq;
        private Label labelHiTrigDuty;
        private Label labelDCLinkDuty;
        private Label labelTempMonitorDuty;
        private Label labelLoTrigDuty;
        private Label labelDCLinkMonitorStat;
        private Label labelTempMonitroStat;
        private Label labelLoTrigFreqStat;
        private Label labelHiTrigFreqStat;
        private TextBox textBoxDcLinkMonitorDuty;
        private TextBox textBoxTempMonitorDuty;
        private TextBox textBoxLoTriggerDuty;
        private TextBox textBoxHiTriggerDuty;
        private TextBox textBoxDcLinkMonitorFreq;
        private TextBox textBoxTempMonitorFreq;
        private TextBox textBoxLoTriggerFreq;
        private TextBox textBoxHiTriggerFreq;
        private Panel panelDivider2;
        private Label labelTriggerFrequency;
        private TextBox textBoxTriggerHiFrequency;
        private Label labelFreqUnit;
        private Label label1;
        private TextBox textBoxCH1DeadTime;
        private Label labelCH1DeadtimeUnit;
        private Label labelCH2DeadtimeUnit;
        private TextBox textBoxCH2DeadTime;
        private Label label3;
        private Label labelDSATHITest;
        private Label labelDSATLowTest;
        private Label labelPostCCDSATLoTestStat;
        private Label labelPostCCDSATHiTestStat;
        private Label labelPostCCDeadTimeCh2TestStat;
        private Label labelPostCCDeadTimeCh1TestStat;
        private Label labelPostCCTriggerHiFreqTestStat;
        private Label labelPostCCTriggerLoFrequencyTestStat;
        private Label labelTriggerLoFreqUnit;
        private TextBox textBoxTriggerLoFrequency;
        private Label labelTriggerLoFrequency;
        private GroupBox groupBoxDeviceConnection;
        private RichTextBox richTextBoxDevConnection;
        private ToolStripMenuItem eM100086ToolStripMenuItem;
        private ToolStripMenuItem eM100079ToolStripMenuItem;
        private ToolStripMenuItem eM100001ToolStripMenuItem;
        private ToolStripMenuItem eM100010ToolStripMenuItem;
        private ToolStripMenuItem eM100031ToolStripMenuItem;
        private ToolStripMenuItem eM100056ToolStripMenuItem;
        private ToolStripMenuItem eM100078ToolStripMenuItem;
        private Panel panel1;
        private Panel panelCurrentSettings;
        private Label labelCurrentSettings;
        private Label labelFaultLevel;
        private TextBox textBoxFaultLevel;
        private GroupBox groupBoxScanSerialNumber;
        private TextBox textBoxGetSerialNumber;
        private System.ComponentModel.BackgroundWorker backgroundWorkerShowScopeSetupLoading;
        private Label label2;
        private TextBox textBoxCurrentMeas;
        private Label label4;
        private Label label2LTurnOffLowSide;
        private Label label2LTurnOffHighSide;
        private Label labelPostCC2LTurnOffLoStat;
        private Label labelPostCC2LTurnOffHiStat;
        private ToolStripMenuItem connectionSetupToolStripMenuItem;
        private ToolTip toolTipFunctionalTest;
        private ToolTip toolTipPostCCValidation;
        private Panel panelShowProgressBarScopeSetupLoading;
        private ProgressBar progressBarShowScopeLoading;
        private Label labelShowScopeLoading;
        private Panel panelStackedScopeSetup;
    }
}
