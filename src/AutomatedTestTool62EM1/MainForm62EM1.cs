/*
 * Runs one of two board tests from the form's UI thread and records each run as one CSV row. At
 * load, CheckDeviceConnectionStatus builds the power-supply, VALNEBEX and scope objects, and the
 * application exits if any check fails. Choosing a part number from the menu fills shared fields
 * that every later run reads: limits, thresholds, the CSV prefix, the scope setup file and
 * _selectedTestType. buttonRunTest_Click validates the setup, powers the board and then runs one
 * of two sequences. The functional sequence clears _IsTestPass on any failing status; the
 * gate-signal sequence counts its passes in TestResultLog. Both append values to DataBuilder in
 * column order, and WriteDataToFile then flushes and clears it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TeKScopedll4_8;

namespace AutomatedTestTool62EM1
{
    public partial class MainForm62EM1 : Form
    {
        #region "--- Private Declarations ---"

        /// <summary>
        /// Created in CheckDeviceConnectionStatus and shared by power on/off, the current reading
        /// in a gate-signal run, and FunctionalTest62EM1Obj.
        /// </summary>
        private IKeithlyPowerSupplyControl KeithlyPowerSupplyControlObj;
        /// <summary>
        /// Also created at startup; its UpdateStatus event drives the connection text box, and it
        /// is passed to FunctionalTest62EM1 and to each new CustomTriggerSetup.
        /// </summary>
        private IPCTSCommLib VALNEBEXCommObj;
        /// <summary>
        /// Rebuilt at the start of every gate-signal run whose current is in range, then configured
        /// by InitBUT and released by DInit in TurnOffPowerToBUT.
        /// </summary>
        private ICustomTriggerSetup CustomTriggerSetupObj;
        private IFunctionalTest62EM1 FunctionalTest62EM1Obj;
        /// <summary>
        /// Only LoadScopeSetup creates this, so a gate-signal run needs the scope setup to have
        /// been loaded after a part number was chosen.
        /// </summary>
        private IGateSignalValidationTest GateSignalValidationTestObj;
        /// <summary>
        /// Holds a writer only inside WriteDataToFile, which creates it and drops it again for
        /// every write.
        /// </summary>
        private IFileReadWrite FileReadWriteObj = null;
        /// <summary>
        /// Built from the resource strings in ResourcestringTekScope; its _IsConnected flag decides
        /// the scope check at startup.
        /// </summary>
        private ITekScope TekScope;

        /// <summary>
        /// Pass counter per EnumListTestCases member for one gate-signal run. It is recreated and
        /// zeroed at the start of each such run, and any member left at zero fails the run.
        /// </summary>
        private IDictionary<Enum, int> TestResultLog { get; set; }

        /// <summary>
        /// CSV name prefix set by the part-number handlers. Each run adds the test kind, the short
        /// date with slashes replaced by underscores, and ".csv".
        /// </summary>
        private static string _csvfilename = string.Empty;
        /// <summary>
        /// Scope setup file for the chosen part; it stays empty until a part is chosen, which keeps
        /// OnPostCCValidationCheck from loading anything.
        /// </summary>
        private static string _scopesetupfilename = string.Empty;
        /// <summary>
        /// Toggled only by the Log Data menu item; when true, each run also writes its elapsed time
        /// to a separate log file.
        /// </summary>
        private static bool _log = false;
        /// <summary>
        /// Step value passed to IncrementDecrementCount; each passing gate measurement adds INC
        /// once to its counter.
        /// </summary>
        private static readonly int INC = 1;
        private static readonly int DEC = -1;
        /// <summary>
        /// One CSV row under construction. It starts with the serial number, then takes each
        /// measured value or status followed by a comma, then PASS/FAIL and a time stamp.
        /// WriteDataToFile empties it.
        /// </summary>
        private StringBuilder DataBuilder = new StringBuilder();

        /// <summary>
        /// Passed as a list to TekScopeClass when the scope object is built at startup.
        /// </summary>
        private readonly List<string> ResourcestringTekScope = new List<string>
        {
             "USB0::0x0699::0x0105::SGVJ0001411::INSTR"
                //One of the scope that COM uses
        ,"USB0::0x0699::0x0105::SGVJ006586::INSTR"
        };

        /// <summary>
        /// Set by LoadScopeSetup and reset by every part-number handler. Choosing a part therefore
        /// forces the scope setup to be loaded again the next time the gate-signal box is ticked.
        /// </summary>
        private bool _IsScopeSetupComplete = false;
        /// <summary>
        /// None until a part number is chosen. CheckTestSetup refuses to run while it is None, and
        /// it is passed to ConfigureCustomerSetup before each run.
        /// </summary>
        private static SelectedTestType _selectedTestType = SelectedTestType.None;
        /// <summary>
        /// Starts each run true. The functional steps and the gate-signal checks only ever set it
        /// false, and the click handler sets it back to true after showing the result.
        /// </summary>
        private bool _IsTestPass = true;

        /// <summary>
        /// Limit objects built by the part-number handlers and passed to RunDeadTimeTest and
        /// RunGateSignalFrequencyTest; they are null until a part is chosen.
        /// </summary>
        private GetLimitsDeadTime _deadtimeLimit;
        private GetLimitsFreq _limitsFreq;
        /// <summary>
        /// Trigger level given to CustomTriggerSetupObj in InitBUT; it is 15 unless the chosen part
        /// sets 5.
        /// </summary>
        int TriggerPullupType = 15;
        /// <summary>
        /// Limits in mA for the supply current in a gate-signal run; 90 and 150 themselves count as
        /// in range.
        /// </summary>
        private const double ConsumptionCurrentLowerLimit = 90;
        private const double ConsumptionCurrentUpperLimit = 150;
        /// <summary>
        /// Threshold strings copied to GateSignalValidationTestObj at the start of each gate-signal
        /// run; the part handlers overwrite these defaults.
        /// </summary>
        private string SetDSATTriggerLevel = "15";
        private string TwoLevelTurnOffTriggerThreshold = "8";
        /// <summary>
        /// Milliseconds to wait after clearing the scope at the end of a gate-signal run.
        /// </summary>
        private static readonly int _scope_clear_delay = 1000;

        SelectedTestType TestType;
        #endregion

        public MainForm62EM1()
        {
            InitializeComponent();
            // The run button stays disabled until ticking the functional box, or loading a scope
            // setup, enables it.
            buttonRunTest.Enabled = false;
            buttonRunTest.Visible = true;
            // The debug button starts hidden and disabled.
            button_Debug.Enabled = false;
            button_Debug.Visible = false;
        }

        /// <summary>
        /// Checks the power supply, VALNEBEX and scope in three separate try blocks, so a failure
        /// in one is reported and the others are still checked. Any failure, whether thrown or
        /// reported, makes the result false.
        /// </summary>
        private bool CheckDeviceConnectionStatus()
        {
            bool IsPass = true;

            try
            {
                #region "Keithly"

                KeithlyPowerSupplyControlObj = new KeithlyPowerSupplyControl();
                if (KeithlyPowerSupplyControlObj.IsDeviceConnected() == false)
                {
                    MessageBox.Show("Please Connect Keithly PS before Running the Application. If the device is already connected," +
                        " please disconnect the device, check the Power Supply and re-connect the device before starting the Application.", "Keithly Power Supply Unit Not Connected!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    IsPass = false;
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please Connect Keithly PS before Running the Application. If the device is already connected," +
                        " please disconnect the device, check the Power Supply and re-connect the device before starting the Application.", "Keithly Power Supply Unit Not Connected!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                IsPass = false;
            }
            try
            {
                #region "VALNEBEX"

                VALNEBEXCommObj = new VALNEBEXCommLib();

                if (VALNEBEXCommObj.IsVALNEBEXConnected() == false)
                {
                    MessageBox.Show("Please Connect VALNEBEX before Running the Application. If the device is already connected," +
                        " please disconnect the device, check the Power Supply and re-connect the device before starting the Application", "VALNEBEX Not Connected!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    IsPass = false;
                }
                // Subscribed even when the device reports not connected, so a later status change
                // still updates the connection box.
                VALNEBEXCommObj.UpdateStatus += new VALNEBEXCommLib.UpdateEvents(VALNEBEXCommHandle_UpdateStatus);
                // Receives both the VALNEBEX and the power-supply objects; it is built only when
                // nothing earlier in this try block threw.
                FunctionalTest62EM1Obj = new FunctionalTest62EM1(VALNEBEXCommObj, KeithlyPowerSupplyControlObj);

                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please Connect VALNEBEX before Running the Application. If the device is already connected," +
                        " please disconnect the device, check the Power Supply and re-connect the device before starting the Application.", "VALNEBEX Not Connected!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                IsPass = false;
            }

            #region "Scope"
            try
            {
                TekScope = new TekScopeClass(ResourcestringTekScope);
                TekScope.InitializeScope();
                // The flag is read only after InitializeScope has run on the new scope object.
                if (TekScope._IsConnected == false)
                {
                    MessageBox.Show("Please Connect Scope before Running the Application. If the device is already connected, " +
                      "please disconnect the device, checkthe Power Supply and re-connect the device before starting the Application.", "Scope Not Connected!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    IsPass = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please Connect Scope before Running the Application. If the device is already connected, " +
                        "please disconnect the device, checkthe Power Supply and re-connect the device before starting the Application.", "Scope Not Connected!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                IsPass = false;
            }

            #endregion
            return IsPass;
        }

        /// <summary>
        /// Raised by VALNEBEXCommObj. Each UI change goes through ThreadSafe, so the handler works
        /// whether or not the event arrives on the UI thread.
        /// </summary>
        private void VALNEBEXCommHandle_UpdateStatus(object sender, EventArgsCommon args)
        {
            if (args.GetConnectionStatus == true)
            {
                ThreadSafe(delegate { richTextBoxDevConnection.Text = "VALNEBEX Connected"; });
                ThreadSafe(delegate { richTextBoxDevConnection.ForeColor = Color.Green; });
            }
            else
            {
                ThreadSafe(delegate { richTextBoxDevConnection.Text = "VALNEBEX not Connected. Please check USB Connection"; });
                ThreadSafe(delegate { richTextBoxDevConnection.ForeColor = Color.Red; });
            }
        }

        /// <summary>
        /// Runs the delegate on the form's thread. From another thread, Invoke blocks until the UI
        /// thread has run it; on the UI thread it is simply called.
        /// </summary>
        private void ThreadSafe(MethodInvoker method)
        {
            if (InvokeRequired)
            {
                Invoke(method);
            }
            else
            {
                method();
            }
        }


        /// <summary>
        /// Shows the customer options read back from FunctionalTest62EM1Obj after
        /// ConfigureCustomerSetup. Each boolean maps to one of two strings; for example, a true
        /// trigger-in level shows "15V" and false shows "5V".
        /// </summary>
        private void UpdateCustomerTestSelectionSettings()
        {
            textBoxTrigLevInput.Text = (FunctionalTest62EM1Obj.GetTriggerInLevel() == true) ? "15V" : "5V";
            textBoxSingleTrigHiInput.Text = (FunctionalTest62EM1Obj.GetTriggerMode() == true) ? "Yes" : "No";
            textBoxHostControllerReset.Text = (FunctionalTest62EM1Obj.GetCtrlResetSelection() == true) ? "Host" : "Auto";
            textBoxDifferentialInput.Text = (FunctionalTest62EM1Obj.GetDifferentialInputMode() == true) ? "Yes" : "No";
            textBoxFaultLevel.Text = (FunctionalTest62EM1Obj.GetFaultLevel() == true) ? "High Active" : "Low Active";
            // Update repaints at once, because the test that follows keeps the UI thread busy.
            Update();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void TestInitialTestSetup()
        {

        }
        
        /// <summary>
        /// Executes a whole test run on the UI thread, so the form does not respond until the
        /// handler returns; progress appears only through the Update calls in the helpers.
        /// </summary>
        private void buttonRunTest_Click(object sender, EventArgs e)
        {
            Stopwatch _stopWatch = null;
            buttonRunTest.Enabled = true;
            // The functional box is checked first, so when both boxes are ticked only the
            // functional test runs.
            if (checkBoxSelectFunctional.Checked)
            {
                ChangeStateToRunningFunctionalTest();
            }
            else if (checkBoxHeartBeat.Checked)
            {
                ChangeStateToRunningPostCCValidationTest();
            }

            // Stops before the board is powered if no test box is ticked, no serial number is
            // entered or no part number is chosen.
            if (CheckTestSetup() == false)
            {
                this.buttonRunTest.Enabled = true;
                return;
            }
            TurnOnPowerToBUT();

            // The part chosen in the menu decides the customer setup applied to the board before
            // any measurement.
            FunctionalTest62EM1Obj.ConfigureCustomerSetup(_selectedTestType);
            UpdateCustomerTestSelectionSettings();

            if (checkBoxSelectFunctional.Checked)
            {
                if (_log == true)
                {
                    _stopWatch = Stopwatch.StartNew();
                }
                // Column one of the row is the trimmed serial number.
                DataBuilder.Clear();
                DataBuilder.Append(textBoxGetSerialNumber.Text.Trim());
                DataBuilder.Append(",");
                // Appends all functional values in order and clears _IsTestPass on any failed
                // status.
                RunFunctionalTest62EM1();
                if (_IsTestPass == true)
                {
                    DataBuilder.Append(",");
                    DataBuilder.Append("PASS");
                }
                else
                {
                    DataBuilder.Append(",");
                    DataBuilder.Append("FAIL");
                }
                DataBuilder.Append(",");
                DataBuilder.Append(DateTime.Now.ToString());
                // The name is the part's prefix plus "_Func_", the short date with each "/" turned
                // into "_", and ".csv". Runs of the same part on the same day therefore use the
                // same file name.
                string csvfilename = _csvfilename + "_Func_" + DateTime.Now.ToString("d").Replace("/", "_") + ".csv";
                WriteDataToFile(csvfilename);

                // WriteDataToFile has already emptied DataBuilder, so the timing file receives
                // only the elapsed-time text.
                if (_log == true)
                {
                    _stopWatch.Stop();
                    long ms = _stopWatch.ElapsedMilliseconds;
                    DataBuilder.Append(string.Format("Elapsed Time  in ms --> {0}", ms));
                    WriteDataToFile("FunctionTestTimeLogger.txt");
                }
            }
            else if (checkBoxHeartBeat.Checked)
            {
                // A fresh dictionary is made every run and zeroed by ResetCount, so counts from an
                // earlier run never carry over.
                TestResultLog = new Dictionary<Enum, int>();
                ResetCount();

                if (_log == true)
                {
                    _stopWatch = Stopwatch.StartNew();
                }
                DataBuilder.Clear();
                DataBuilder.Append(textBoxGetSerialNumber.Text.Trim());
                DataBuilder.Append(",");

                #region "--- Read Current ---"

                string CurrentValueString;
                bool IsCurrentInRange = true;

                CurrentValueString = KeithlyPowerSupplyControlObj.GetCurrentValue;
                // When the supply returns an empty string, no current is logged and
                // IsCurrentInRange stays true, so the gate tests still run.
                if (CurrentValueString != string.Empty)
                {
                    // The reading is in amps. Trimming the newline and multiplying by 1000 gives
                    // mA; for example, "0.12\n" gives 120, which lies within 90..150.
                    double CurrentValue = Convert.ToDouble(CurrentValueString.Trim(new char[] { '\n' })) * 1000; // Converting to mA
                    textBoxCurrentMeas.Text = CurrentValue.ToString();
                    DataBuilder.Append(CurrentValue.ToString());
                    DataBuilder.Append(",");
                    if ((CurrentValue >= ConsumptionCurrentLowerLimit) && (CurrentValue <= ConsumptionCurrentUpperLimit))
                    {
                        _IsTestPass = true;
                        Thread.Sleep(250);
                    }
                    else
                    {
                        _IsTestPass = false;
                        Thread.Sleep(250);
                        // Eight NA fields stand in for the eight gate-signal values that are
                        // skipped when the current is out of range.
                        DataBuilder.Append(",NA , NA , NA, NA, NA, NA, NA, NA");
                        IsCurrentInRange = false;
                    }
                }
                if (IsCurrentInRange)
                {
                    // A new trigger object is built each run, before RunGateSignalValidationTest,
                    // because InitBUT configures it there.
                    CustomTriggerSetupObj = new CustomTriggerSetup(VALNEBEXCommObj);
                    this.RunGateSignalValidationTest();
                }
                #endregion
                // Every test-case member must have been counted at least once. A zero count means
                // every attempt of that measurement failed or it was skipped, and the run fails.
                foreach (Enum test in Enum.GetValues(typeof(EnumListTestCases)))
                {
                    if (TestResultLog[test] == 0)
                    {
                        _IsTestPass = false;
                        break;
                    }
                }
                if (_IsTestPass == true)
                {
                    DataBuilder.Append(",");
                    DataBuilder.Append("PASS");
                }
                else
                {
                    DataBuilder.Append(",");
                    DataBuilder.Append("FAIL");
                }
                DataBuilder.Append(",");
                DataBuilder.Append(DateTime.Now.ToString());
                // Same naming as the functional file but with "_PostCC_", so the two test kinds
                // write to separate files.
                string csvfilename = _csvfilename + "_PostCC_" + DateTime.Now.ToString("d").Replace("/", "_") + ".csv";
                WriteDataToFile(csvfilename);

                if (_log == true)
                {
                    _stopWatch.Stop();
                    long ms = _stopWatch.ElapsedMilliseconds;
                    DataBuilder.Append(string.Format("Elapsed Time  in ms --> {0}", ms));
                    WriteDataToFile("FunctionTestTimeLogger.txt");
                }
            }
            this.buttonRunTest.Enabled = true;

            if (_IsTestPass == true)
            {
                labelResult.Text = "PASS";
                labelResult.BackColor = System.Drawing.Color.Green;
            }
            else
            {
                labelResult.Text = "FAIL";
                labelResult.BackColor = System.Drawing.Color.Red;
            }
            // Clearing the serial number and reselecting its box readies the form for the next
            // board.
            textBoxGetSerialNumber.Clear();
            _IsTestPass = true;

            // Power is removed after the result is shown, for both test kinds.
            TurnOffPowerToBUT();
            textBoxGetSerialNumber.Select();
        }

        /// <summary>
        /// Powers the board on supply channel 2 at TestCommandList62EM1.NOMINAL_VOLTAGE with a 0.50
        /// A current setting; both test kinds call this before measuring.
        /// </summary>
        private void TurnOnPowerToBUT()
        {
            KeithlyPowerSupplyControlObj.SetChannel = 2;
            KeithlyPowerSupplyControlObj.SetVoltage = TestCommandList62EM1.NOMINAL_VOLTAGE;
            KeithlyPowerSupplyControlObj.SetCurrent = 0.50; //500mA
            KeithlyPowerSupplyControlObj.SetIVOut();

        }

        /// <summary>
        /// Sets channel 2 to 0 V and 0 A, then releases the trigger object for gate-signal runs.
        /// </summary>
        private void TurnOffPowerToBUT()
        {
            KeithlyPowerSupplyControlObj.SetChannel = 2;
            KeithlyPowerSupplyControlObj.SetVoltage = 0;
            KeithlyPowerSupplyControlObj.SetCurrent = 0;
            KeithlyPowerSupplyControlObj.SetIVOut();
            // CustomTriggerSetupObj stays null until the first in-range gate-signal run, hence the
            // null check.
            if (checkBoxHeartBeat.Checked && CustomTriggerSetupObj != null)
            {
                CustomTriggerSetupObj.DInit();
            }
        }

        /// <summary>
        /// Checks in this order: a test box is ticked, the serial number is not blank, and a part
        /// number is chosen. The first failing check shows its warning and returns false.
        /// </summary>
        private bool CheckTestSetup()
        {
            if ((checkBoxSelectFunctional.Checked == false) && (checkBoxHeartBeat.Checked == false))
            {
                MessageBox.Show("Please Select test type - Functional or Post CC Validation", "Test Setup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (textBoxGetSerialNumber.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please Enter Device Serial Number", "Device Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (_selectedTestType == SelectedTestType.None)
            {
                MessageBox.Show("Please Select Test Type", "Select P/N", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Writes the builder's contents through a new FileReadWrite for the given name, with
        /// "SessionData" as its second argument. It then clears the builder so the next row or log
        /// line starts empty.
        /// </summary>
        private void WriteDataToFile(string _CsvFileName)
        {
            FileReadWriteObj = new FileReadWrite(_CsvFileName, "SessionData");
            FileReadWriteObj.WriteToFile(DataBuilder.ToString());
            DataBuilder.Clear();
            FileReadWriteObj = null;
        }

        /// <summary>
        /// Resets the functional panel before a run, visiting only the direct children of
        /// groupBoxFunctionalTest. Labels whose names contain "Stat" show "Running..." and its text
        /// boxes show "0.00". The boxes inside panelCurrentSettings keep their values until
        /// UpdateCustomerTestSelectionSettings rewrites them.
        /// </summary>
        private void ChangeStateToRunningFunctionalTest()
        {
            //Clear Functional Test Resluts 
            foreach (var item in groupBoxFunctionalTest.Controls)
            {
                if (item is Label)
                {
                    Label lbl = (Label)item;
                    if (lbl.Name.Contains("Stat"))
                    {
                        lbl.Text = "Running...";
                        lbl.ForeColor = Color.White;
                    }
                }
                if (item is TextBox)
                {
                    ((TextBox)item).Text = "0.00";
                }
            }
            labelResult.Text = "Running...";
            labelResult.ForeColor = Color.White;
            labelResult.BackColor = System.Drawing.Color.Blue;
            Update();
        }

        /// <summary>
        /// Same reset for the gate-signal panel, matching labels by "PostCC" in their names;
        /// textBoxCurrentMeas is also set to "0.00".
        /// </summary>
        private void ChangeStateToRunningPostCCValidationTest()
        {
            //Clear PostCC Validation Test Results
            foreach (var item in groupBoxHeartBeatTest.Controls)
            {
                if (item is Label)
                {
                    Label lbl = (Label)item;
                    if (lbl.Name.Contains("PostCC"))
                    {
                        lbl.Text = "Running...";
                        lbl.ForeColor = Color.White;
                    }
                }
                if (item is TextBox)
                {
                    ((TextBox)item).Text = "0.00";
                }
            }
            labelResult.Text = "Running...";
            labelResult.ForeColor = Color.White;
            labelResult.BackColor = System.Drawing.Color.Blue;
            Update();

        }

        /// <summary>
        /// Measures low-side then high-side gate frequency against _limitsFreq, with up to two
        /// attempts each. A failed attempt shows FAIL and tries again; a pass is counted once and
        /// ends the retries.
        /// </summary>
        private void RunGateSignalFrequencyTest()
        {
            IRunGateSignalFrequencyTest FrequencyObj = new RunGateSignalFrequencyTest(GateSignalValidationTestObj, _limitsFreq);
            // Waits 2.5 s after InitBUT has started the trigger before taking the first reading.
            Thread.Sleep(2500);
            for (int i = 0; i < 2; i++)
            {
                FrequencyObj.RunTestLoSide();
                if (FrequencyObj._IsPass == false)
                {
                    UpdateLabel("FAIL", labelPostCCTriggerLoFrequencyTestStat);
                }
                else
                {
                    UpdateLabel("PASS", labelPostCCTriggerLoFrequencyTestStat);
                    IncrementDecrementCount(EnumListTestCases.GATE_CH1TRIG_CHECK, INC);
                    break;
                }
            }
            // The value shown and logged is FrequencyObj.Val read after the loop, whether or not
            // the last attempt passed.
            textBoxTriggerLoFrequency.Text = FrequencyObj.Val;
            DataBuilder.Append(FrequencyObj.Val);
            DataBuilder.Append(",");

            for (int i = 0; i < 2; i++)
            {
                FrequencyObj.RunTestHiSide();
                if (FrequencyObj._IsPass == false)
                {
                    UpdateLabel("FAIL", labelPostCCTriggerHiFreqTestStat);
                }
                else
                {
                    UpdateLabel("PASS", labelPostCCTriggerHiFreqTestStat);
                    IncrementDecrementCount(EnumListTestCases.GATE_CH2TRIG_CHECK, INC);
                    break;
                }
            }
            textBoxTriggerHiFrequency.Text = FrequencyObj.Val;
            DataBuilder.Append(FrequencyObj.Val);
            DataBuilder.Append(",");
        }

        /// <summary>
        /// Sets the count of every EnumListTestCases member to zero, so each member has a key
        /// before the final check reads it; TestResultLog must already exist.
        /// </summary>
        public void ResetCount()
        {
            foreach (Enum e in Enum.GetValues(typeof(EnumListTestCases)))
            {
                TestResultLog[e] = 0;
            }
        }
        /// <summary>
        /// Adds Val to the count for Key, creating the key at zero first; for example, two calls
        /// with INC give 2.
        /// </summary>
        private void IncrementDecrementCount(Enum Key, int Val)
        {
            if (TestResultLog.ContainsKey(Key) == false)
            {
                TestResultLog[Key] = 0;
            }

            TestResultLog[Key] += Val;
        }

        /// <summary>
        /// Configures and starts the trigger in this order: level, Init, clock, continuous mode,
        /// custom trigger, start. The measurements that follow read signals produced after
        /// StartTrigger.
        /// </summary>
        private void InitBUT()
        {
            CustomTriggerSetupObj.TriggerLevel = TriggerPullupType;
            CustomTriggerSetupObj.Init();
            CustomTriggerSetupObj.SelectClockFrequency();
            CustomTriggerSetupObj.SelectTriggerOperationModeToContinuous();
            CustomTriggerSetupObj.SetCustomTrigger();
            CustomTriggerSetupObj.StartTrigger();
        }

        /// <summary>
        /// Runs the high-side then the low-side DSAT check through RunDSATTests, each up to twice,
        /// with a 1 s pause after a failed attempt. The trimmed result text, pass or fail, becomes
        /// the label and one CSV column.
        /// </summary>
        private void RunDSATTest()
        {
            string Result = string.Empty;

            IRunDSATTests DSATObj = new RunDSATTests(GateSignalValidationTestObj, CustomTriggerSetupObj);
            for (int i = 0; i < 2; i++)
            {
                DSATObj.RunHiSideDSATTest();
                Result = DSATObj.Result.Trim(new char[] { '\r', '\n' });
                // A result counts as passing when it contains "PASS"; that side's count goes up
                // once and the retries stop.
                if ((Result != null) && (Result.Contains("PASS")))
                {
                    IncrementDecrementCount(EnumListTestCases.GATE_DSATHI_CHECK, INC);
                    break;
                }
                else
                {
                    Thread.Sleep(1000);
                }
            }
            UpdateLabel(Result, labelPostCCDSATHiTestStat);
            DataBuilder.Append(Result); DataBuilder.Append(',');
            for (int i = 0; i < 2; i++)
            {
                DSATObj.RunLoSideDSATTest();
                Result = DSATObj.Result.Trim(new char[] { '\r', '\n' });
                if ((Result != null) && (Result.Contains("PASS")))
                {
                    IncrementDecrementCount(EnumListTestCases.GATE_DSATLO_CHECK, INC);
                    break;
                }
                else
                {
                    Thread.Sleep(1000);
                }
            }
            UpdateLabel(Result, labelPostCCDSATLoTestStat);
            DataBuilder.Append(Result); DataBuilder.Append(',');
        }

        /// <summary>
        /// Same two-attempt pattern for the high and low normal turn-off checks, called directly on
        /// GateSignalValidationTestObj with no pause between attempts. Its turn-off threshold was
        /// set in RunGateSignalValidationTest.
        /// </summary>
        private void Run2LTurnOffTest()
        {
            string Result = string.Empty;
            for (int i = 0; i < 2; i++)
            {
                GateSignalValidationTestObj.RunTestNormalTurnOffHiSide();
                Result = GateSignalValidationTestObj.Result.Trim(new char[] { '\r', '\n' });
                if ((Result != null) && (Result.Contains("PASS")))
                {
                    IncrementDecrementCount(EnumListTestCases.GATE_AUGHI_CHECK, INC);
                    break;
                }
            }
            UpdateLabel(Result, labelPostCC2LTurnOffHiStat);
            DataBuilder.Append(Result); DataBuilder.Append(',');
            for (int i = 0; i < 2; i++)
            {
                GateSignalValidationTestObj.RunTestNormalTurnOffLoSide();
                Result = GateSignalValidationTestObj.Result.Trim(new char[] { '\r', '\n' });
                if ((Result != null) && (Result.Contains("PASS")))
                {
                    IncrementDecrementCount(EnumListTestCases.GATE_AUGLO_CHECK, INC);
                    break;
                }
            }
            UpdateLabel(Result, labelPostCC2LTurnOffLoStat);
            DataBuilder.Append(Result); DataBuilder.Append(',');
        }

        /// <summary>
        /// Measures high-side then low-side dead time against _deadtimeLimit, with up to two
        /// attempts each; the value shown and logged is the one read after the loop.
        /// </summary>
        private void RunDeadTimeTest()
        {

            IRunDeadTimeTest DeadTimeTestObj = new RunDeadTimeTest(GateSignalValidationTestObj, _deadtimeLimit);

            // HiSide DeadTime Measurement and check
            for (int i = 0; i < 2; i++)
            {
                DeadTimeTestObj.RunDeadTimeTestHiSide();
                if (DeadTimeTestObj._IsTestPass == false)
                {
                    UpdateLabel("FAIL", labelPostCCDeadTimeCh1TestStat);
                }
                else
                {
                    UpdateLabel("PASS", labelPostCCDeadTimeCh1TestStat);
                    IncrementDecrementCount(EnumListTestCases.GATE_DTCH1_CHECK, INC);
                    break;
                }
            }
            textBoxCH1DeadTime.Text = DeadTimeTestObj.Val; DataBuilder.Append(DeadTimeTestObj.Val); DataBuilder.Append(',');

            // LoSide DeadTime Measurement and check
            for (int i = 0; i < 2; i++)
            {
                DeadTimeTestObj.RunDeadTimeTestLoSide();
                if (DeadTimeTestObj._IsTestPass == false)
                {
                    UpdateLabel("FAIL", labelPostCCDeadTimeCh2TestStat);
                }
                else
                {
                    IncrementDecrementCount(EnumListTestCases.GATE_DTCH2_CHECK, INC);
                    UpdateLabel("PASS", labelPostCCDeadTimeCh2TestStat);
                    break;
                }
            }
            // No comma follows the last dead time, because the caller appends ",PASS" or ",FAIL"
            // next.
            textBoxCH2DeadTime.Text = DeadTimeTestObj.Val; DataBuilder.Append(DeadTimeTestObj.Val);
        }

        /// <summary>
        /// Runs the full gate-signal sequence. It copies the part's thresholds to the scope test
        /// object, starts the trigger, then runs the frequency, DSAT, turn-off and dead-time
        /// measurements in that order, adding eight CSV columns. Finally it stops the trigger,
        /// clears the scope and waits _scope_clear_delay.
        /// </summary>
        private void RunGateSignalValidationTest()
        {
            labelResult.Text = "Running...\r\n #1";
            labelResult.ForeColor = Color.White;
            labelResult.BackColor = Color.Blue;
            // The threshold strings come from the last part-number handler that ran.
            GateSignalValidationTestObj.DSATTriggerThreshold = SetDSATTriggerLevel;
            GateSignalValidationTestObj.TwoLevelTurnOffTriggerThreshold = TwoLevelTurnOffTriggerThreshold;
            InitBUT();
            RunGateSignalFrequencyTest();//- Updates Label 1 / 2
            RunDSATTest();
            Run2LTurnOffTest();
            RunDeadTimeTest(); //- Updates Label 1
            CustomTriggerSetupObj.StopTrigger();
            GateSignalValidationTestObj.Clear();
            Thread.Sleep(_scope_clear_delay);
        }

        /// <summary>
        /// FunctionalTest62EM1Obj.Result holds fields joined by '+'. Index 0 is the low-side off
        /// voltage and index 1 the high-side on voltage; for example, "a+b" puts a in the Lo Off
        /// box and b in the Hi On box.
        /// </summary>
        private void GetLTOffHTonGateVoltage()
        {
            string[] result = null;
            FunctionalTest62EM1Obj.GetLTOffHTOnGateVoltage();
            result = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxLoOffVolts.Text = result[0];
            textBoxHiOnVolts.Text = result[1];

            DataBuilder.Append(result[0]);//NOTE LoOff Volts value
            DataBuilder.Append(",");
            DataBuilder.Append(result[1]);//NOTE HiOn Volts Value
            DataBuilder.Append(",");
        }

        /// <summary>
        /// Index 0 is the high-side off voltage and index 1 the low-side on voltage, so the CSV
        /// columns are HiOff then LoOn.
        /// </summary>
        private void GetLTOnHtOffGateVoltage()
        {
            string[] result = null;
            FunctionalTest62EM1Obj.GetLTOnHTOffGateVoltage();
            result = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxLoOnVolts.Text = result[1];
            textBoxHiOffVolts.Text = result[0];

            DataBuilder.Append(result[0]);//NOTE HiOff Volts value
            DataBuilder.Append(",");
            DataBuilder.Append(result[1]);//NOTE LoOn Volts Value
            DataBuilder.Append(",");
        }

        /// <summary>
        /// Returns statuses only: index 0 for the high and index 1 for the low gate voltage check.
        /// An empty or FAIL status clears _IsTestPass, and nothing is added to the CSV row.
        /// </summary>
        private void CheckHiLoGateOnOffVoltage()
        {
            string[] result = null;
            FunctionalTest62EM1Obj.CheckRangeHiLoGateOnOffVoltage();
            result = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            UpdateLabel(result[0], labelHiTriggerVoltageStat);
            UpdateLabel(result[1], labelLoTriggerVoltageStat);

            if ((string.IsNullOrEmpty(result[0])) || result[0].Contains("FAIL"))
            {
                _IsTestPass = false;
            }
            if ((string.IsNullOrEmpty(result[1])) || result[1].Contains("FAIL"))
            {
                _IsTestPass = false;
            }
        }

        /// <summary>
        /// Returns two status pairs, DSAT high/low and then UVLO/OVLO, each from its own
        /// FunctionalTest62EM1Obj call. None is logged to the CSV, and any empty or FAIL entry
        /// clears _IsTestPass.
        /// </summary>
        private void CheckHiLoDSATAndUVLOOVLOTest()
        {
            string[] result = null;
            FunctionalTest62EM1Obj.CheckDSATHILOFault();
            result = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            UpdateLabel(result[0], labelDSATHIStat);
            UpdateLabel(result[1], labelDSATLoStat);
            if ((string.IsNullOrEmpty(result[0])) || result[0].Contains("FAIL"))
            {
                _IsTestPass = false;
            }
            if ((string.IsNullOrEmpty(result[1])) || result[1].Contains("FAIL"))
            {
                _IsTestPass = false;
            }

            FunctionalTest62EM1Obj.RunOverVoltageLockOutAndUnderVoltageLockOutDetection();
            result = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            UpdateLabel(result[0], labelUVLOTestStat);
            UpdateLabel(result[1], labelOVLOTestStat);

            if ((string.IsNullOrEmpty(result[0])) || result[0].Contains("FAIL"))
            {
                _IsTestPass = false;
            }
            if ((string.IsNullOrEmpty(result[1])) || result[1].Contains("FAIL"))
            {
                _IsTestPass = false;
            }
        }

        /// <summary>
        /// The result is "value+status": the value goes to the box and the CSV, and the status goes
        /// to the label and the pass check.
        /// </summary>
        private void CheckDigitalPos5V()
        {
            string[] result = null;
            FunctionalTest62EM1Obj.CheckDigital5VOutput();
            result = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxDigital5V.Text = result[0];
            UpdateLabel(result[1], labelDigital5VStat);

            DataBuilder.Append(result[0]);//NOTE - Digital +5V Volts Value
            DataBuilder.Append(",");

            if ((string.IsNullOrEmpty(result[1])) || result[1].Contains("FAIL"))
            {
                _IsTestPass = false;
            }
        }

        /// <summary>
        /// Takes four "value+status" readings in order: high positive and negative unregulated,
        /// then high positive and negative 5 V. Each adds one CSV column.
        /// </summary>
        private void CheckHiSideRegulatedAndUnregulatedVoltages()
        {
            string[] result = null;
            FunctionalTest62EM1Obj.CheckHiPosUnregVoltage();
            result = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxHIPosVunreg.Text = result[0];
            UpdateLabel(result[1], labelHiPosVunregTestStat);
            DataBuilder.Append(result[0]);//NOTE - Hi Pos Vunreg Volts Value
            DataBuilder.Append(",");
            if ((string.IsNullOrEmpty(result[1])) || result[1].Contains("FAIL"))
            {
                _IsTestPass = false;
            }

            FunctionalTest62EM1Obj.CheckHiNegUnregVoltage();
            result = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxHighNegVunreg.Text = result[0];
            UpdateLabel(result[1], labelHiNegVunregTestStat);
            DataBuilder.Append(result[0]);//NOTE - Hi Neg Vunreg Volts Value
            DataBuilder.Append(",");
            // For the high negative unregulated reading, the value field is also checked, so an
            // empty value or one containing FAIL also clears _IsTestPass.
            if ((string.IsNullOrEmpty(result[0])) || result[0].Contains("FAIL"))
            {
                _IsTestPass = false;
            }
            if ((string.IsNullOrEmpty(result[1])) || result[1].Contains("FAIL"))
            {
                _IsTestPass = false;
            }

            FunctionalTest62EM1Obj.CheckHiPos5VOutVoltage();
            result = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxHiPos5V.Text = result[0];
            UpdateLabel(result[1], labelHighPos5VTestStat);
            DataBuilder.Append(result[0]);//NOTE - Hi Pos 5V Volts Value
            DataBuilder.Append(",");
            if ((string.IsNullOrEmpty(result[1])) || result[1].Contains("FAIL"))
            {
                _IsTestPass = false;
            }
            
            FunctionalTest62EM1Obj.CheckHiNeg5VOutVoltage();
            result = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxHiNeg5V.Text = result[0];
            UpdateLabel(result[1], labelHighNeg5VTestStat);
            DataBuilder.Append(result[0]);//NOTE - Hi Neg 5V Volts Value
            DataBuilder.Append(",");
            if ((string.IsNullOrEmpty(result[1])) || result[1].Contains("FAIL"))
            {
                _IsTestPass = false;
            }
        }

        /// <summary>
        /// Low-side counterpart: positive and negative unregulated, then positive and negative 5 V,
        /// each "value+status" adding one CSV column.
        /// </summary>
        private void CheckLoSideRegulatedAndUnregulatedVoltages()
        {
            string[] result = null;
            //Low Side Voltages
            FunctionalTest62EM1Obj.CheckLowPosUregVoltage();
            result = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxLowPosVunreg.Text = result[0];
            UpdateLabel(result[1], labelLoPosVunregTestStat);

            DataBuilder.Append(result[0]);//NOTE - Lo Pos Vunreg Volts Value
            DataBuilder.Append(",");

            if ((string.IsNullOrEmpty(result[1])) || result[1].Contains("FAIL"))
            {
                _IsTestPass = false;
            }

            // Empties the previous array's entries before the next Split assigns a new array.
            Array.Clear(result, 0, result.Length);

            FunctionalTest62EM1Obj.CheckLowNegUregVoltage();
            result = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxLowNegVunreg.Text = result[0];
            UpdateLabel(result[1], labelLoNegVunregTestStat);

            DataBuilder.Append(result[0]);//NOTE - Lo Neg Vunreg Volts Value
            DataBuilder.Append(",");

            if ((string.IsNullOrEmpty(result[1])) || result[1].Contains("FAIL"))
            {
                _IsTestPass = false;
            }

            Array.Clear(result, 0, result.Length);

            FunctionalTest62EM1Obj.CheckLoPos5VOutVoltage();
            result = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxLowPos5V.Text = result[0];
            UpdateLabel(result[1], labelLowPos5VTestStat);
            DataBuilder.Append(result[0]);//NOTE - Lo Pos 5V Volts Value
            DataBuilder.Append(",");
            if ((string.IsNullOrEmpty(result[1])) || result[1].Contains("FAIL"))
            {
                _IsTestPass = false;
            }

            Array.Clear(result, 0, result.Length);

            FunctionalTest62EM1Obj.CheckLoNeg5VOutVoltage();
            result = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxLowNeg5V.Text = result[0];
            UpdateLabel(result[1], labelLowNeg5VTestStat);
            DataBuilder.Append(result[0]);//NOTE - Lo Neg 5V Volts Value
            DataBuilder.Append(",");
            if ((string.IsNullOrEmpty(result[1])) || result[1].Contains("FAIL"))
            {
                _IsTestPass = false;
            }
        }

        /// <summary>
        /// One call returns twelve '+'-separated fields in four groups of frequency, duty and
        /// status: high trigger, low trigger, temperature monitor and DC link. For example, index 4
        /// is the low-trigger duty and index 11 the DC-link status.
        /// </summary>
        private void TestTriggerFreqDutyTemprAndDCLink()
        {
            string[] result = null;
            FunctionalTest62EM1Obj.CheckTriggerTemprAndDCLinkPWMMeas();

            result = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            //Hi Trigger
            textBoxHiTriggerFreq.Text = result[0];
            textBoxHiTriggerDuty.Text = result[1];
            UpdateLabel(result[2], labelHiTrigFreqStat);
            DataBuilder.Append(result[0]);//NOTE - Hi Trigger Frequency
            DataBuilder.Append(",");
            DataBuilder.Append(result[1]);//NOTE - Hi Trigger Duty
            DataBuilder.Append(",");

            //Lo Trigger 
            textBoxLoTriggerFreq.Text = result[3];
            textBoxLoTriggerDuty.Text = result[4];
            UpdateLabel(result[5], labelLoTrigFreqStat);
            DataBuilder.Append(result[3]);//NOTE - Lo Trigger Frequency
            DataBuilder.Append(",");
            DataBuilder.Append(result[4]);//NOTE - Lo Trigger Duty
            DataBuilder.Append(",");
            //Temperature Monitor
            textBoxTempMonitorFreq.Text = result[6];
            textBoxTempMonitorDuty.Text = result[7];
            UpdateLabel(result[8], labelTempMonitroStat);
            DataBuilder.Append(result[6]);//NOTE - Trigger Monitor Frequency
            DataBuilder.Append(",");
            DataBuilder.Append(result[7]);//NOTE - Trigger Monitor Duty
            DataBuilder.Append(",");

            //DC Link 
            textBoxDcLinkMonitorFreq.Text = result[9];
            textBoxDcLinkMonitorDuty.Text = result[10];
            UpdateLabel(result[11], labelDCLinkMonitorStat);
            DataBuilder.Append(result[9]); //NOTE - DCLink Monitor Frequency 
            DataBuilder.Append(",");
            // The last duty has no trailing comma, because the caller appends ",PASS" or ",FAIL"
            // next.
            DataBuilder.Append(result[10]);//NOTE - DCLink Monitor Duty
            // Only the four status fields decide the pass check; frequencies and duties are
            // displayed and logged but not compared here.
            if ((string.IsNullOrEmpty(result[2])) || result[2].Contains("FAIL"))
            {
                _IsTestPass = false;
            }
            if ((string.IsNullOrEmpty(result[5])) || result[5].Contains("FAIL"))
            {
                _IsTestPass = false;
            }
            if ((string.IsNullOrEmpty(result[8])) || result[8].Contains("FAIL"))
            {
                _IsTestPass = false;
            }
            if ((string.IsNullOrEmpty(result[11])) || result[11].Contains("FAIL"))
            {
                _IsTestPass = false;
            }
        }

        /// <summary>
        /// Runs the functional sequence. ConfigureTestSetup comes first, then gate voltages,
        /// DSAT/UVLO/OVLO, digital 5 V, high-side and low-side supplies and the PWM measurements,
        /// ending with EndTestAndCleanup. The CSV columns follow this order.
        /// </summary>
        private void RunFunctionalTest62EM1()
        {

            FunctionalTest62EM1Obj.ConfigureTestSetup();

            GetLTOffHTonGateVoltage();
            GetLTOnHtOffGateVoltage();
            CheckHiLoGateOnOffVoltage();//Hi/Low On/Off
            CheckHiLoDSATAndUVLOOVLOTest();
            CheckDigitalPos5V();
            CheckHiSideRegulatedAndUnregulatedVoltages();

            // Low Side Voltages
            CheckLoSideRegulatedAndUnregulatedVoltages();

            TestTriggerFreqDutyTemprAndDCLink();
            FunctionalTest62EM1Obj.EndTestAndCleanup();

        }

        /// <summary>
        /// This is an common function. Update to label and set color to Red if fail
        /// </summary>
        /// <param name="text"></param>
        /// <param name="LabelName"></param>
        private void UpdateLabel(string text, Label LabelName)
        {
            LabelName.Text = text;
            // Any text containing "FAIL" turns red; all other text, including an empty string,
            // turns green-yellow.
            if (text.Contains("FAIL"))
            {
                LabelName.ForeColor = Color.Red;
            }
            else
            {
                LabelName.ForeColor = Color.GreenYellow;
            }
            // Repaints immediately, since the running test keeps the UI thread busy.
            Update();
        }

        /// <summary>
        /// Returns true as soon as any part-number menu entry is checked.
        /// </summary>
        private bool CheckIfPartNumberisSelected()
        {
            foreach (var item in EM1PartNumberSelectToolStripMenuItem.DropDownItems)
            {
                ToolStripMenuItem it = item as ToolStripMenuItem;
                if (it.Checked == true)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Raised by the part-number menu for a clicked entry, and unchecks every entry. Each
        /// uncheck raises that entry's CheckStateChanged handler, which changes no part settings
        /// while the entry is unchecked.
        /// </summary>
        private void SetupTestCaseOnDropDownClick(object sender, ToolStripItemClickedEventArgs e)
        {
            foreach (var item in EM1PartNumberSelectToolStripMenuItem.DropDownItems)
            {
                ToolStripMenuItem it = item as ToolStripMenuItem;
                it.Checked = false;
            }
        }

        private void LoadScopeSetup()
        {
            // If a setup file name is set, or no part-number entry is checked, it builds
            // GateSignalValidationTestObj from the scope and that file name. It then enables Run
            // and records the load; otherwise it disables Run and reports the missing file.
            if (string.IsNullOrEmpty(_scopesetupfilename) == false || CheckIfPartNumberisSelected() == false)
            {
                GateSignalValidationTestObj = new RunGateSignalValidationTest(TekScope, _scopesetupfilename);
                buttonRunTest.Enabled = true;
                _IsScopeSetupComplete = true;
            }
            else
            {
                _IsScopeSetupComplete = false;
                this.buttonRunTest.Enabled = false;
                MessageBox.Show("No Scope Setup File", "Select Scope Set up File using P/N Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void On62EM100010Selected(object sender, EventArgs e)
        {
            // Part handlers fire on every CheckStateChanged, but only replace the part settings
            // when their entry becomes checked. The settings are the dead-time limit, frequency
            // limit, CSV prefix, scope file, test type, trigger level and both thresholds.
            if (eM100010ToolStripMenuItem.Checked == true)
            {
                _deadtimeLimit = new GetLimitsDeadTime(300);
                _limitsFreq = new GetLimitsFreq(5);
                _csvfilename = "TestData62EM1-00010";
                _scopesetupfilename = "62EM1_00010_000.set";
                _selectedTestType = SelectedTestType.EM100010;
                TriggerPullupType = 15;
                // Clearing this and unticking the gate-signal box make the user reload the scope
                // setup for the newly chosen part.
                _IsScopeSetupComplete = false;
                // Setting Checked to false raises OnPostCCValidationCheck, which does nothing for
                // an unchecked box.
                checkBoxHeartBeat.Checked = false;
                SetDSATTriggerLevel = "19.5";
                TwoLevelTurnOffTriggerThreshold = "10";
                checkBoxHeartBeat.Enabled = true;
            }
            // This runs whether the entry was just checked or unchecked.
            if (_log == true)
            {
                TestInitialTestSetup();
            }
        }

        private void On62EM100031Selected(object sender, EventArgs e)
        {
            if (eM100031ToolStripMenuItem.Checked == true)
            {
                _deadtimeLimit = new GetLimitsDeadTime(430);
                _limitsFreq = new GetLimitsFreq(5);
                _csvfilename = "TestData62EM1-00031";
                _scopesetupfilename = "62EM1_00031_000.set";
                _selectedTestType = SelectedTestType.EM100031;
                TriggerPullupType = 15;
                _IsScopeSetupComplete = false;
                checkBoxHeartBeat.Checked = false;
                SetDSATTriggerLevel = "19.5";
                TwoLevelTurnOffTriggerThreshold = "10";
                checkBoxHeartBeat.Enabled = true;
            }
            if (_log == true)
            {
                TestInitialTestSetup();
            }
        }

        private void On62EM100056Selected(object sender, EventArgs e)
        {
            if (eM100056ToolStripMenuItem.Checked == true)
            {
                _deadtimeLimit = new GetLimitsDeadTime(300);
                _limitsFreq = new GetLimitsFreq(5);
                _csvfilename = "TestData62EM1-00056";
                _scopesetupfilename = "62EM1_00056_000.set";
                _selectedTestType = SelectedTestType.EM100056;
                TriggerPullupType = 15;
                _IsScopeSetupComplete = false;
                checkBoxHeartBeat.Checked = false;
                SetDSATTriggerLevel = "19.5";
                TwoLevelTurnOffTriggerThreshold = "10";
                checkBoxHeartBeat.Enabled = true;
            }
            if (_log == true)
            {
                TestInitialTestSetup();
            }
        }

        private void On62EM100057Selected(object sender, EventArgs e)
        {
            if (eM100057ToolStripMenuItem.Checked == true)
            {
                _deadtimeLimit = new GetLimitsDeadTime(330);
                _limitsFreq = new GetLimitsFreq(5);
                _csvfilename = "TestData62EM1-00057";
                _scopesetupfilename = "62EM1_00057_000.set";
                _selectedTestType = SelectedTestType.EM100057;
                TriggerPullupType = 15;
                _IsScopeSetupComplete = false;
                checkBoxHeartBeat.Checked = false;
                SetDSATTriggerLevel = "19.5";
                TwoLevelTurnOffTriggerThreshold = "10";
                checkBoxHeartBeat.Enabled = true;
            }
            if (_log == true)
            {
                TestInitialTestSetup();
            }
        }

        private void On62EM100078Selected(object sender, EventArgs e)
        {
            if (eM100078ToolStripMenuItem.Checked == true)
            {
                // This part differs from the others with a dead-time limit of 900 and a trigger
                // level of 5, along with DSAT threshold "13.00" and turn-off threshold "8".
                _deadtimeLimit = new GetLimitsDeadTime(900);
                _limitsFreq = new GetLimitsFreq(5);
                _csvfilename = "TestData62EM1-00078";
                _scopesetupfilename = "62EM1_00078_000.set";
                _selectedTestType = SelectedTestType.EM100078;
                TriggerPullupType = 5;
                _IsScopeSetupComplete = false;
                checkBoxHeartBeat.Checked = false;
                SetDSATTriggerLevel = "13.00";
                TwoLevelTurnOffTriggerThreshold = "8";
                checkBoxHeartBeat.Enabled = true;
            }
            if (_log == true)
            {
                TestInitialTestSetup();
            }
        }

        private void On62EM100079Selected(object sender, EventArgs e)
        {
            if (eM100079ToolStripMenuItem.Checked == true)
            {
                _deadtimeLimit = new GetLimitsDeadTime(330);
                _limitsFreq = new GetLimitsFreq(5);
                _csvfilename = "TestData62EM1-00079";
                _scopesetupfilename = "62EM1_00079_000.set";
                _selectedTestType = SelectedTestType.EM100079;
                TriggerPullupType = 15;
                _IsScopeSetupComplete = false;
                checkBoxHeartBeat.Checked = false;
                SetDSATTriggerLevel = "13.00";
                TwoLevelTurnOffTriggerThreshold = "8";
                checkBoxHeartBeat.Enabled = true;
            }
            if (_log == true)
            {
                TestInitialTestSetup();
            }
        }

        private void On62EM100086Selected(object sender, EventArgs e)
        {
            if (eM100086ToolStripMenuItem.Checked == true)
            {
                _deadtimeLimit = new GetLimitsDeadTime(330);
                _limitsFreq = new GetLimitsFreq(5);
                _csvfilename = "TestData62EM1-00086";
                _scopesetupfilename = "62EM1_00086_000.set";
                _selectedTestType = SelectedTestType.EM100086;
                TriggerPullupType = 15;
                _IsScopeSetupComplete = false;
                checkBoxHeartBeat.Checked = false;
                SetDSATTriggerLevel = "15";
                TwoLevelTurnOffTriggerThreshold = "8";
                checkBoxHeartBeat.Enabled = true;
            }
            if (_log == true)
            {
                TestInitialTestSetup();
            }
        }

        private void On62EM100001Selected(object sender, EventArgs e)
        {
            if (eM100001ToolStripMenuItem.Checked == true)
            {
                _deadtimeLimit = new GetLimitsDeadTime(430);
                _limitsFreq = new GetLimitsFreq(5);
                _csvfilename = "TestData62EM1-00001";
                _scopesetupfilename = "62EM1_00001_000.set";
                _selectedTestType = SelectedTestType.EM100001;
                TriggerPullupType = 15;
                _IsScopeSetupComplete = false;
                checkBoxHeartBeat.Checked = false;
                SetDSATTriggerLevel = "19.5";
                TwoLevelTurnOffTriggerThreshold = "10";
                // This part leaves the gate-signal box disabled, so only the functional test can
                // be chosen for it.
                checkBoxHeartBeat.Enabled = false;
            }
            if (_log == true)
            {
                TestInitialTestSetup();
            }
        }

        private void OnPostCCValidationCheck(object sender, EventArgs e)
        {
            // Loads the scope setup once per part selection: only when the box becomes ticked, the
            // setup is not yet complete and a setup file name exists.
            if (checkBoxHeartBeat.Checked == true && _IsScopeSetupComplete == false && string.IsNullOrEmpty(_scopesetupfilename) == false)
            {
                LoadScopeSetup();
                // This is the LoadScopeSetup form type, shown modally; it is distinct from the
                // method of the same name called just above.
                LoadScopeSetup myForm = new LoadScopeSetup();
                myForm.BringToFront();
                myForm.StartPosition = FormStartPosition.CenterParent;
                myForm.ShowDialog();
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Lets the user pick a file, with FilterIndex 2 preselecting "All files", and reads
            // its whole text into fileContent.
            string fileContent = string.Empty;
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.InitialDirectory = "c:\\";
                openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                openFileDialog1.FilterIndex = 2;
                openFileDialog1.RestoreDirectory = true;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    using (StreamReader streamReader = new StreamReader(openFileDialog1.OpenFile()))
                    {
                        fileContent = streamReader.ReadToEnd();
                    }
                }
            }
        }

        private void onFormLoad(object sender, EventArgs e)
        {
            // Appends "-v" and the executing assembly's file version to the window title.
            string version = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
            Text = Text + "-v" + version;
            // The application exits when any of the three devices fails its check.
            if (CheckDeviceConnectionStatus() == false)
            {
                Application.Exit();
            }
        }

        private void OnLogDataClick(object sender, EventArgs e)
        {
            // Keeps the menu check mark and _log in step by flipping both together.
            logDataStripMenuItem.Checked = !logDataStripMenuItem.Checked;
            _log = !_log;
        }

        private void OnCheckStateFunctionalTest(object sender, EventArgs e)
        {
            // The run button follows the functional box only; for gate-signal runs, LoadScopeSetup
            // enables it.
            if (checkBoxSelectFunctional.Checked == true)
            {
                buttonRunTest.Enabled = true;
            }
            else if (checkBoxSelectFunctional.Checked == false)
            {
                buttonRunTest.Enabled = false;
            }
        }
        private void OnClick62EM100057Uncoated(object sender, EventArgs e)
        {
            // Shares test type EM100057 and the CSV prefix with the coated entry, so both produce
            // the same file names. It uses its own "_UC" scope file, with DSAT threshold "15" and
            // turn-off threshold "8".
            if (eM100057UnCoatedToolStripMenuItem.Checked == true)
            {
                _deadtimeLimit = new GetLimitsDeadTime(330);
                _limitsFreq = new GetLimitsFreq(5);
                _csvfilename = "TestData62EM1-00057";
                _scopesetupfilename = "62EM1_00057_000_UC.set";
                _selectedTestType = SelectedTestType.EM100057;
                TriggerPullupType = 15;
                _IsScopeSetupComplete = false;
                checkBoxHeartBeat.Checked = false;
                SetDSATTriggerLevel = "15";
                TwoLevelTurnOffTriggerThreshold = "8";
                checkBoxHeartBeat.Enabled = true;
            }
            if (_log == true)
            {
                TestInitialTestSetup();
            }
        }

        private void button_Debug_Click(object sender, EventArgs e)
        {
        }
    }
}
