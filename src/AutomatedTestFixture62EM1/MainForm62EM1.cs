/*
 * Drives a bench test of a 62EM1 board from a WinForms window. On load it connects a power supply,
 * a communication unit and a scope. Choosing a part number fills shared fields with limits, file
 * names, the test index and the trigger pull-up level. Run Test checks the setup, powers the board
 * and applies the customer setup, then runs either the functional sequence or the gate signal
 * validation sequence. Each step shows values and status labels, appends fields to DataBuilder and
 * clears _IsTestPass on failure. Each row goes to a dated CSV file before power is removed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TeKScopedll4_8;

namespace AutomatedTestFixture62EM1
{
    public partial class MainForm62EM1 : Form
    {
        /// <summary>
        /// Builds the controls, then hides the scope-loading panel and keeps Run Test disabled
        /// until a scope setup load or the progress worker enables it.
        /// </summary>
        public MainForm62EM1()
        {
            InitializeComponent();
            //initially dsiable Run Button
            buttonRunTest.Enabled = false;
            // The loading panel stays hidden until OnPostCCValidationCheck shows it while a scope
            // setup loads.
            panelShowProgressBarScopeSetupLoading.Visible = false;
        }

        /// <summary>
        /// Device Connection Status
        /// </summary>
        private bool CheckDeviceConnectionStatus()
        {
            // Starts true and is only ever cleared, so one missing instrument makes the whole
            // check fail while the remaining instruments are still tried.
            bool connectionstatus = true;
            // Each instrument has its own try block, so an exception from one constructor still
            // lets the later instruments be checked and reported in their own message box.
            try
            {
                // The supply object is kept in a field; TurnOnPowerToBUT, TurnOffPowerToBUT and
                // the current reading in buttonRunTest_Click all use it.
                KeithlyPowerSupplyControlObj = new KeithlyPowerSupplyControl();
                if (!KeithlyPowerSupplyControlObj.IsDeviceConnected())
                {
                    MessageBox.Show(@"Please Connect Keithly PS before Running the Application. If the device is already connected, please disconnect the device, check the Power Supply and re-connect the device before starting the Application.", @"Keithly Power Supply Unit Not Connected!!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    connectionstatus = false;
                }
            }
            catch (Exception)
            {
                MessageBox.Show(@"Please Connect Keithly PS before Running the Application. If the device is already connected, please disconnect the device, check the Power Supply and re-connect the device before starting the Application.", @"Keithly Power Supply Unit Not Connected!!",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                connectionstatus = false;
            }

            try
            {
                // This communication object is shared with FunctionalTest62EM1 and with each
                // CustomTriggerSetup built for a gate signal run.
                VALNEBEXCommObj = new VALNEBEXCommLib();
                if (!VALNEBEXCommObj.IsVALNEBEXConnected())
                {
                    MessageBox.Show(@"Please Connect VALNEBEX before Running the Application. If the device is already connected, please disconnect the device, check the Power Supply and re-connect the device before starting the Application", @"VALNEBEX Not Connected!!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    connectionstatus = false;
                }
                // The status handler and the functional-test object are set up even when
                // IsVALNEBEXConnected returned false; only an exception earlier in this block
                // skips them.
                VALNEBEXCommObj.UpdateStatus += new VALNEBEXCommLib.UpdateEvents(VALNEBEXCommHandle_UpdateStatus);
                FunctionalTest62EM1Obj = new FunctionalTest62EM1(VALNEBEXCommObj, KeithlyPowerSupplyControlObj);
            }
            catch (Exception)
            {
                MessageBox.Show(@"Please Connect VALNEBEX before Running the Application. If the device is already connected, please disconnect the device, check the Power Supply and re-connect the device before starting the Application.", @"VALNEBEX Not Connected!!",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                connectionstatus = false;
            }
            try
            {
                // The scope gets the whole ResourcestringTekScope list, and its connection result
                // is read from _IsConnected after InitializeScope.
                TekScope = new TekScopeClass(ResourcestringTekScope);
                TekScope.InitializeScope();
                if (!TekScope._IsConnected)
                {
                    MessageBox.Show(@"Please Connect Scope before Running the Application. If the device is already connected, please disconnect the device, checkthe Power Supply and re-connect the device before starting the Application.", @"Scope Not Connected!!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    connectionstatus = false;
                }

            }
            catch (Exception)
            {
                MessageBox.Show(@"Please Connect Scope before Running the Application. If the device is already connected, please disconnect the device, checkthe Power Supply and re-connect the device before starting the Application.", @"Scope Not Connected!!",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                connectionstatus = false;
            }
            // A false result makes onFormLoad end the application.
            return connectionstatus;
        }

        /// <summary>
        /// Get Status on VALNEBEX Connection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void VALNEBEXCommHandle_UpdateStatus(object sender, EventArgsCommon args)
        {
            // UpdateStatus can be raised away from the UI thread, so every change to the status
            // box goes through ThreadSafe.
            if (args.GetConnectionStatus)
            {
                ThreadSafe(() => richTextBoxDevConnection.Text = "VALNEBEX Connected");
                ThreadSafe(() => richTextBoxDevConnection.ForeColor = Color.Green);
            }
            else
            {
                ThreadSafe(() => richTextBoxDevConnection.Text = "VALNEBEX not Connected. Please check USB Connection");
                ThreadSafe(() => richTextBoxDevConnection.ForeColor = Color.Red);
            }
        }

        /// <summary>
        /// Run an action on the UI thread
        /// </summary>
        private void ThreadSafe(MethodInvoker method)
        {
            // InvokeRequired is true off the UI thread; Invoke then blocks the caller until the UI
            // thread has run the delegate, so the change is done when ThreadSafe returns.
            if (InvokeRequired)
            {
                Invoke(method);
            }
            else
            {
                // On the UI thread the delegate simply runs in place.
                method();
            }
        }

        /// <summary>
        /// Update Current Test Settings
        /// </summary>
        private void UpdateCustomerTestSelectionSettings()
        {
            // Each getter returns a flag from the customer setup applied by
            // ConfigureCustomerSetup; true maps to the first text, so a true trigger level shows
            // 15V and false shows 5V.
            textBoxTrigLevInput.Text = FunctionalTest62EM1Obj.GetTriggerInLevel() ? @"15V" : @"5V";
            textBoxSingleTrigHiInput.Text = FunctionalTest62EM1Obj.GetTriggerMode() ? @"Yes" : @"No";
            textBoxHostControllerReset.Text = FunctionalTest62EM1Obj.GetCtrlResetSelection() ? @"Host" : @"Auto";
            textBoxDifferentialInput.Text = FunctionalTest62EM1Obj.GetDifferentialInputMode() ? @"Yes" : @"No";
            textBoxFaultLevel.Text = FunctionalTest62EM1Obj.GetFaultLevel() ? @"High Active" : @"Low Active";
            // Update repaints at once, since the test continues on the UI thread and the window
            // would otherwise not redraw until the click handler returns.
            Update();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        #region Function Test
        private void buttonRunTest_Click(object sender, System.EventArgs e)
        {
            // The stopwatch is created only when logging is on and is used again only under the
            // same _log check.
            Stopwatch stopwatch = null;
            //disable run button
            buttonRunTest.Enabled = false;

            //Check Test Setup
            if (checkBoxSelectFunctional.Checked)
            {
                // The display is reset before the setup is validated. If both boxes are ticked,
                // the functional branch is taken here and in the run below.
                ChangeStateToRunningFunctionalTest();
            }
            else if (checkBoxHeartBeat.Checked)
            {
                ChangeStateToRunningPostCCValidationTest();
            }

            // A rejected setup only re-enables Run Test; power is not applied and no data is
            // written.
            if (!CheckTestSetup())
            {
                buttonRunTest.Enabled = true;//enable test button
            }
            else
            {
                //turn on power to BUT
                TurnOnPowerToBUT();
                //configure tsa setup
                FunctionalTest62EM1Obj.ConfigureCustomerSetup(_itemIndex);
                // Shows the settings that ConfigureCustomerSetup just applied for _itemIndex.
                UpdateCustomerTestSelectionSettings();
                if (checkBoxSelectFunctional.Checked)
                {

                    //loggin enabled
                    if (_log)
                    {
                        // Timing covers the whole functional sequence and the CSV write.
                        stopwatch = Stopwatch.StartNew(); // time logger
                    }
                    //batch test data records
                    DataBuilder.Clear();
                    //add serial no
                    DataBuilder.Append(textBoxGetSerialNumber.Text.Trim());
                    // Row layout is the serial number, then each value appended by the sub-tests,
                    // then PASS or FAIL and the timestamp.
                    DataBuilder.Append(',');
                    //run functional tests 
                    RunFunctionalTest62EM1();
                    //check pass or failed
                    if (_IsTestPass)
                    {
                        DataBuilder.Append(',');
                        DataBuilder.Append(@"PASS");
                    }
                    else
                    {
                        DataBuilder.Append(',');
                        DataBuilder.Append(@"FAIL");
                    }
                    // The timestamp uses the current culture's default DateTime format.
                    DataBuilder.Append(',');
                    DataBuilder.Append(DateTime.Now.ToString());
                    //case data file
                    string _csvfilepath = _csvfilename + @"_Func_" + DateTime.Now.ToString("d").Replace("/", "_") + ".csv";
                    //Write to File
                    WriteDataToFile(_csvfilepath);
                    if (_log)
                    {
                        //stop time logger
                        stopwatch.Stop();
                        // WriteDataToFile has already emptied DataBuilder, so the time log
                        // receives only the elapsed-time line and not the test row.
                        long elapsedTime = stopwatch.ElapsedMilliseconds;
                        DataBuilder.Append(string.Format(@"Elapsed Time  in ms --> {0}", elapsedTime));
                        WriteDataToFile(@"FunctionTestTimeLogger.txt");
                    }
                }
                else if (checkBoxHeartBeat.Checked)
                {
                    //loggin enabled
                    if (_log)
                    {
                        stopwatch = Stopwatch.StartNew(); // time logger
                    }

                    //batch test data records
                    DataBuilder.Clear();
                    //add serial no
                    DataBuilder.Append(textBoxGetSerialNumber.Text.Trim());
                    DataBuilder.Append(',');

                    // Stays true unless a current reading was obtained and fell outside the
                    // limits; an empty reading skips the check and the gate signal test still
                    // runs.
                    bool _runGateSignalTest = true;
                    //read current consumption
                    var _curr = KeithlyPowerSupplyControlObj.GetCurrentValue;
                    //display only if valid value
                    if (_curr != string.Empty)
                    {
                        // The supply returns amps as text ending in a newline; trimming and
                        // multiplying by 1000 gives mA, so "0.12\n" becomes 120, which lies inside
                        // 90..150.
                        var _currmeasured = Convert.ToDouble(_curr.Trim(new char[] { '\n' })) * 1000;
                        textBoxCurrentMeas.Text = _currmeasured.ToString();
                        DataBuilder.Append(_currmeasured.ToString());
                        DataBuilder.Append(',');
                        // Both limits are inclusive: 90 and 150 pass, while 89.9 or 150.1 fail and
                        // stop the gate signal test.
                        if (_currmeasured >= ConsumptionCurrentLowerLimit && _currmeasured <= ConsumptionCurrentUpperLimit)
                        {
                            _IsTestPass = true;
                            Thread.Sleep(250);
                        }
                        else
                        {
                            _IsTestPass = false;
                            Thread.Sleep(250);
                            // Eight NA fields stand in for the eight values the skipped gate steps
                            // would append: two frequencies, two DSAT results, two turn-off
                            // results and two dead times.
                            DataBuilder.Append(",NA , NA , NA, NA, NA, NA, NA, NA");
                            _runGateSignalTest = false;
                        }


                    }
                    // A new trigger object is built on the shared communication unit for every
                    // gate signal run; TurnOffPowerToBUT later calls DInit on it.
                    if (_runGateSignalTest)
                    {
                        //Configure Trigger Input - High to Hi Side, Complementary to Lo Side
                        CustomTriggerSetupObj = new CustomTriggerSetup(VALNEBEXCommObj);

                        RunGateSignalValidationTest();
                    }

                    //check pass or failed
                    if (_IsTestPass)
                    {
                        // The PASS or FAIL field reflects _IsTestPass after the retest, if one was
                        // needed.
                        DataBuilder.Append(',');
                        DataBuilder.Append(@"PASS");
                    }
                    else
                    {
                        DataBuilder.Append(',');
                        DataBuilder.Append(@"FAIL");
                    }
                    DataBuilder.Append(',');
                    // The file name joins the part's _csvfilename, a _PostCC_ tag and the short
                    // date with every slash replaced by an underscore, keeping the date usable in
                    // a file name.
                    DataBuilder.Append(DateTime.Now.ToString());
                    //case data file
                    string _csvfilepath = _csvfilename + @"_PostCC_" + DateTime.Now.ToString("d").Replace("/", "_") + ".csv";
                    //Write to File
                    WriteDataToFile(_csvfilepath);
                    if (_log)
                    {
                        //stop time logger
                        stopwatch.Stop();
                        long elapsedTime = stopwatch.ElapsedMilliseconds;
                        DataBuilder.Append(string.Format(@"Elapsed Time  in ms --> {0}", elapsedTime));
                        WriteDataToFile(@"FunctionTestTimeLogger.txt");
                    }
                }
                // Run Test is re-enabled once the sequence and file writes are done.
                buttonRunTest.Enabled = true;//enable test button
                // The result panel reflects _IsTestPass after the last sub-test; in the gate
                // signal path that is the outcome of the retest when one ran.
                if (_IsTestPass)
                {
                    labelResult.Text = @"PASS";
                    labelResult.BackColor = Color.Green;
                }
                else
                {
                    labelResult.Text = @"FAIL";
                    labelResult.BackColor = Color.Red;
                }
                textBoxGetSerialNumber.Clear();
                // Reset to true so the next run starts from a pass, since nearly every sub-test
                // can only clear it.
                _IsTestPass = true;
                // Power is removed last, after results are displayed and stored.
                TurnOffPowerToBUT();
            }
        }
        /// <summary>
        /// Turn On BUT
        /// </summary>
        private void TurnOnPowerToBUT()
        {
            // Channel 2 at 15 V with a 0.5 A limit; SetIVOut is called after all three properties
            // are set.
            KeithlyPowerSupplyControlObj.SetChannel = 2;
            KeithlyPowerSupplyControlObj.SetVoltage = 15;
            KeithlyPowerSupplyControlObj.SetCurrent = 0.5;
            KeithlyPowerSupplyControlObj.SetIVOut();
        }

        /// <summary>
        /// Turn Off Power To BUT
        /// </summary>
        private void TurnOffPowerToBUT()
        {
            // Same channel, set to 0 V and 0 A before SetIVOut.
            KeithlyPowerSupplyControlObj.SetChannel = 2;
            KeithlyPowerSupplyControlObj.SetVoltage = 0.00;
            KeithlyPowerSupplyControlObj.SetCurrent = 0.00;
            KeithlyPowerSupplyControlObj.SetIVOut();
            // The trigger generator is released only when Gate Signal Validation is ticked and a
            // trigger object exists.
            if (checkBoxHeartBeat.Checked && CustomTriggerSetupObj != null)
            {
                //Disconnte trigger
                CustomTriggerSetupObj.DInit();
            }
        }
        /// <summary>
        /// Check Test setup Before 
        /// </summary>
        private bool CheckTestSetup()
        {
            //check if test Type is selected
            if ((!checkBoxSelectFunctional.Checked && !checkBoxHeartBeat.Checked))
            {
                // Checks run in order and the first failure shows its own message and returns
                // false.
                MessageBox.Show(@"Please Select test type - Functional or Post CC Validation", "Test Setup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            //check if Device Serail No is not empty
            if (textBoxGetSerialNumber.Text.Trim().Length == 0)
            {
                MessageBox.Show(@"Please Enter Device Serial Number", "Device Serial Number", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return false;
            }
            // _itemIndex stays -1 until a part-number handler sets it to a value from 0 to 7.
            if (_itemIndex == -1)
            {
                MessageBox.Show(@"Please Select Test Type", "Select P/N", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return false;
            }
            return true;

        }

        /// <summary>
        /// Write Data to File
        /// </summary>

        private void WriteDataToFile(string _CsvFileName)
        {
            //write to file
            FileReadWriteObj = new FileReadWrite(_CsvFileName, "SessionData");
            // Each call builds a new FileReadWrite for the given name with the "SessionData"
            // argument, writes the whole buffer and then empties DataBuilder, so the buffer must
            // hold only what belongs in that file.
            FileReadWriteObj.WriteToFile(DataBuilder.ToString());
            //clear data builder
            DataBuilder.Clear();
            //Free memory
            FileReadWriteObj = null;
        }
        /// <summary>
        /// Make display to conformal coating test before running
        /// </summary>

        private void ChangeStateToRunningFunctionalTest()
        {
            // Only direct children of the group are visited, so the text boxes inside
            // panelCurrentSettings keep their settings text.
            foreach (Control _controlitem in groupBoxFunctionalTest.Controls)
            {
                if (_controlitem is Label)
                {
                    Label _statlabel = (Label)_controlitem;
                    // Status labels are found by name: a label whose Name contains Stat is reset,
                    // so a label renamed without it would keep its old result.
                    if (_statlabel.Name.Contains("Stat"))
                    {
                        _statlabel.Text = @"Running...";
                        _statlabel.ForeColor = Color.White;
                    }
                }
                if (_controlitem is TextBox)
                {
                    TextBox _texbox = (TextBox)_controlitem;
                    // Every text box directly in the group goes back to 0.00.
                    _texbox.Text = @"0.00";
                }
            }
            labelResult.Text = @"Running...";
            labelResult.ForeColor = Color.White;
            labelResult.BackColor = Color.Blue;
            // Repaint now, because the run that follows blocks the UI thread.
            Update();
        }

        /// <summary>
        /// Make display to PostCC validatation test
        /// </summary>
        private void ChangeStateToRunningPostCCValidationTest()
        {
            // Same reset for the gate signal group, where status labels are matched by PostCC in
            // the name and textBoxCurrentMeas is reset as well.
            foreach (Control _controlitem in groupBoxHeartBeatTest.Controls)
            {
                if (_controlitem is Label)
                {
                    Label _statlabel = (Label)_controlitem;
                    if (_statlabel.Name.Contains("PostCC"))
                    {
                        _statlabel.Text = @"Running...";
                        _statlabel.ForeColor = Color.White;
                    }
                }
                if (_controlitem is TextBox)
                {
                    TextBox _texbox = (TextBox)_controlitem;
                    _texbox.Text = @"0.00";
                }
            }
            labelResult.Text = @"Running...";
            labelResult.ForeColor = Color.White;
            labelResult.BackColor = Color.Blue;
            Update();
        }

        /// <summary>
        /// Run Gate Signal Frequency Test
        /// </summary>

        private void RunGateSignalFrequencyTest()
        {
            //Get Setp
            GateSignalValidationTestObj.SelectChannelAndScaleFreqMeas();
            // The 2.5 s waits give the scope time after each setup call before Result is read.
            Thread.Sleep(2500);
            //Get Lo Side Trigger Freq
            GateSignalValidationTestObj.SetupScopeToMeasureLoSideTrigFreq();
            // Result holds the scope's reply to the last call; ConvertExpotoDb turns it into
            // FreqVal, which is shown, checked against _limitsFreq with both bounds inclusive, and
            // appended to the row.
            ConvertExpotoDb _ConversionExpToDb = new ConvertExpotoDb(GateSignalValidationTestObj.Result);
            textBoxTriggerLoFrequency.Text = _ConversionExpToDb.FreqVal.ToString();
            // _limitsFreq is set by the same part handler that sets _itemIndex, so CheckTestSetup
            // ensures it exists here.
            if (_ConversionExpToDb.FreqVal >= _limitsFreq.LValue && _ConversionExpToDb.FreqVal <= _limitsFreq.UValue)
            {
                UpdateLabel("PASS", labelPostCCTriggerLoFrequencyTestStat);
            }
            else
            {
                UpdateLabel("FAIL", labelPostCCTriggerLoFrequencyTestStat);
                // A failure is recorded but the sequence carries on, so every measurement is still
                // taken and logged.
                _IsTestPass = false;
            }
            // The Lo side frequency goes into the row before the Hi side one, matching the order
            // of measurement.
            DataBuilder.Append(_ConversionExpToDb.FreqVal.ToString()); DataBuilder.Append(',');
            Thread.Sleep(2500);
            //Get Hi side Trigger Freq
            GateSignalValidationTestObj.SetupScopeToMeasureHiSideTrigFreq();
            _ConversionExpToDb = new ConvertExpotoDb(GateSignalValidationTestObj.Result);
            textBoxTriggerHiFrequency.Text = _ConversionExpToDb.FreqVal.ToString();
            if (_ConversionExpToDb.FreqVal >= _limitsFreq.LValue && _ConversionExpToDb.FreqVal <= _limitsFreq.UValue)
            {
                UpdateLabel("PASS", labelPostCCTriggerHiFreqTestStat);
            }
            else
            {
                UpdateLabel("FAIL", labelPostCCTriggerHiFreqTestStat);
                _IsTestPass = false;
            }
            DataBuilder.Append(_ConversionExpToDb.FreqVal.ToString());
            DataBuilder.Append(',');
        }
        /// <summary>
        /// Initialize trigger pulses
        /// </summary>
        private void InitBUT()
        {
            // The trigger level comes from the part selection: 5 for 62EM1-00078 and 15 for every
            // other part.
            CustomTriggerSetupObj.TriggerLevel = TriggerPullupType;
            // Calls run as init, clock, continuous mode, custom pattern, then start; StopTrigger
            // in RunGateSignalValidationTest ends the pattern.
            CustomTriggerSetupObj.Init();
            CustomTriggerSetupObj.SelectClockFrequency();
            CustomTriggerSetupObj.SelectTriggerOperationModeToContinuous();
            CustomTriggerSetupObj.SetCustomTrigger();
            CustomTriggerSetupObj.StartTrigger();
        }

        /// <summary>
        /// DSAT Test
        /// </summary>
        private void RunDSATTest()
        {
            string _strdata = string.Empty;
            // The Hi side fault is raised and given 1 s, then the scope is prepared and given
            // another 1 s before the DSAT check runs.
            CustomTriggerSetupObj.GenerateHiSideDSAT();
            Thread.Sleep(1000);
            GateSignalValidationTestObj.SetupScopeHiSideDSATFaultTest();
            Thread.Sleep(1000);
            GateSignalValidationTestObj.RunDSATHITest();
            // The reply is trimmed of CR and LF and used as-is for the label and the CSV field;
            // any text containing FAIL counts as a failure.
            _strdata = GateSignalValidationTestObj.Result.Trim(new char[] { '\r', '\n' });
            UpdateLabel(_strdata, labelPostCCDSATHiTestStat);
            DataBuilder.Append(_strdata);
            DataBuilder.Append(',');
            if (_strdata != null && _strdata.Contains("FAIL"))
            {
                _IsTestPass = false;
            }
            // The Hi fault is cleared before the Lo fault is generated, so only one side is
            // faulted at a time.
            CustomTriggerSetupObj.ClearHiSideDSAT();
            CustomTriggerSetupObj.GenerateLoSideDSAT();
            // On the Lo side there is no pause between generating the fault and setting up the
            // scope, only before the check runs.
            GateSignalValidationTestObj.SetupScopeLoSideDSATFaultTest();
            Thread.Sleep(1000);
            GateSignalValidationTestObj.RunDSATLoTest();
            _strdata = GateSignalValidationTestObj.Result.Trim(new char[] { '\r', '\n' });
            DataBuilder.Append(_strdata);
            DataBuilder.Append(',');
            UpdateLabel(_strdata, labelPostCCDSATLoTestStat);
            if (_strdata != null && _strdata.Contains("FAIL"))
            {
                _IsTestPass = false;
            }
            CustomTriggerSetupObj.ClearLoSideDSAT();
        }

        /// <summary>
        /// 2L Turn OFF Test
        /// </summary>
        private void Run2LTurnOffTest()
        {
            string _strdata = string.Empty;
            // Hi side, then Lo side; each reply is trimmed, shown, appended and checked for FAIL
            // the same way as the DSAT results.
            GateSignalValidationTestObj.RunTestNormalTurnOffHiSide();
            _strdata = GateSignalValidationTestObj.Result.Trim(new char[] { '\r', '\n' });
            UpdateLabel(_strdata, labelPostCC2LTurnOffHiStat);
            DataBuilder.Append(_strdata);
            DataBuilder.Append(',');
            if (_strdata != null && _strdata.Contains("FAIL"))
            {
                _IsTestPass = false;
            }
            GateSignalValidationTestObj.RunTestNormalTurnOffLoSide();
            _strdata = GateSignalValidationTestObj.Result.Trim(new char[] { '\r', '\n' });
            UpdateLabel(_strdata, labelPostCC2LTurnOffLoStat);
            DataBuilder.Append(_strdata);
            DataBuilder.Append(',');
            if (_strdata != null && _strdata.Contains("FAIL"))
            {
                _IsTestPass = false;
            }
        }
        /// <summary>
        /// Dead Time and TurnOff Delay
        /// </summary>
        private void RunDeadTimeTest()
        {
            //Hi Side
            GateSignalValidationTestObj.RunTestDeadtimeHiSide();
            // dtVal from the converted reply must lie within _deadtimeLimit with both bounds
            // inclusive; a value below LValue or above UValue fails.
            ConvertExpotoDb _ConversionExpToDbDeadTime = new ConvertExpotoDb(GateSignalValidationTestObj.Result);
            textBoxCH1DeadTime.Text = _ConversionExpToDbDeadTime.dtVal.ToString();
            DataBuilder.Append(_ConversionExpToDbDeadTime.dtVal.ToString());
            DataBuilder.Append(',');
            if (_ConversionExpToDbDeadTime.dtVal < _deadtimeLimit.LValue || _ConversionExpToDbDeadTime.dtVal > _deadtimeLimit.UValue)
            {
                UpdateLabel("FAIL", labelPostCCDeadTimeCh1TestStat);
                _IsTestPass = false;
            }
            else
            {
                UpdateLabel("PASS", labelPostCCDeadTimeCh1TestStat);
            }
            //Run TestDeadTime Loside
            GateSignalValidationTestObj.RunTestDeadtimeLoSide();
            _ConversionExpToDbDeadTime = new ConvertExpotoDb(GateSignalValidationTestObj.Result);
            textBoxCH2DeadTime.Text = _ConversionExpToDbDeadTime.dtVal.ToString();
            // Appended without a trailing comma; the caller's ',' before PASS or FAIL, or the ---
            // separator on a retest, follows it.
            DataBuilder.Append(_ConversionExpToDbDeadTime.dtVal.ToString());
            if (_ConversionExpToDbDeadTime.dtVal < _deadtimeLimit.LValue || _ConversionExpToDbDeadTime.dtVal > _deadtimeLimit.UValue)
            {
                UpdateLabel("FAIL", labelPostCCDeadTimeCh2TestStat);
                _IsTestPass = false;
            }
            else
            {
                UpdateLabel("PASS", labelPostCCDeadTimeCh2TestStat);
            }
        }

        /// <summary>
        /// Gate Signal Validation Test Main Controller
        /// </summary>
        private void RunGateSignalValidationTest()
        {
            //test1 Trigger Frequency
            InitBUT();
            // Test order is frequency, DSAT, 2L turn-off, then dead time; the trigger runs
            // continuously through all four and is stopped afterwards.
            RunGateSignalFrequencyTest();
            //test2 DSAT Test
            RunDSATTest();
            //test3 2L TurnOff
            Run2LTurnOffTest();
            //Test4 DeadTime
            RunDeadTimeTest();
            CustomTriggerSetupObj.StopTrigger();
            // At most one retest. _IsTestPass is reset, so the final result depends only on the
            // second pass, while the row keeps the values of both passes separated by ---.
            if (!_IsTestPass)
            {
                //Give Retest time once
                _IsTestPass = true;
                DataBuilder.Append(", --- , ");
                //Reset Previous calls
                GateSignalValidationTestObj.ResetPreviousCalls();

                //wait for 2 seconds
                Thread.Sleep(2000);
                //re-test
                InitBUT();
                RunGateSignalFrequencyTest();
                //test2 DSAT Test
                RunDSATTest();
                //test3 2L TurnOff
                Run2LTurnOffTest();
                //Test4 DeadTime
                RunDeadTimeTest();
                CustomTriggerSetupObj.StopTrigger();
            }
        }


        /// <summary>
        /// Test Gate On -Low Trigerr and High Trigger Gate ON OFF Voltage
        /// </summary>
        private void GetLTOffHTonGateVoltage()
        {
            string[] _splitArray = null;
            FunctionalTest62EM1Obj.GetLTOffHTOnGateVoltage();
            // The reply carries two '+'-separated values: field 0 is shown as Lo off and field 1
            // as Hi on, and both go to the row in that order. A reply without '+' makes index 1
            // throw IndexOutOfRangeException.
            _splitArray = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxLoOffVolts.Text = _splitArray[0];
            textBoxHiOnVolts.Text = _splitArray[1];
            DataBuilder.Append(_splitArray[0]);
            DataBuilder.Append(',');
            DataBuilder.Append(_splitArray[1]);
            DataBuilder.Append(',');
        }

        /// <summary>
        /// Test Gate On -Low Trigerr and High Trigger Gate ON OFF Voltage
        /// </summary>
        private void GetLTOnHtOffGateVoltage()
        {
            string[] _splitArray = null;
            FunctionalTest62EM1Obj.GetLTOnHTOffGateVoltage();
            // Here field 0 is shown as Hi off and field 1 as Lo on, the reverse pairing of
            // GetLTOffHTonGateVoltage; the row still receives field 0 then field 1.
            _splitArray = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxLoOnVolts.Text = _splitArray[1];
            textBoxHiOffVolts.Text = _splitArray[0];
            DataBuilder.Append(_splitArray[0]);
            DataBuilder.Append(',');
            DataBuilder.Append(_splitArray[1]);
            DataBuilder.Append(',');
        }

        /// <summary>
        /// Check Both HiLo Gate On Off Voltage Range Test
        /// </summary>
        private void CheckHiLoGateOnOffVoltage()
        {
            string[] _splitArray = null;
            FunctionalTest62EM1Obj.CheckRangeHiLoGateOnOffVoltage();
            // Only two status strings come back here; they set the Hi and Lo trigger voltage
            // labels and nothing is added to the row. An empty field fails the part just like one
            // containing FAIL.
            _splitArray = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            UpdateLabel(_splitArray[0], labelHiTriggerVoltageStat);
            UpdateLabel(_splitArray[1], labelLoTriggerVoltageStat);
            if (string.IsNullOrEmpty(_splitArray[0]) || _splitArray[0].Contains("FAIL")) _IsTestPass = false;
            if (string.IsNullOrEmpty(_splitArray[1]) || _splitArray[1].Contains("FAIL")) _IsTestPass = false;
        }

        /// <summary>
        /// Check Hi Lo DSAT and UVLO OVLO Test
        /// </summary>
        private void CheckHiLoDSATAndUVLOOVLOTest()
        {
            string[] _splitArray = null;
            // Two calls, each answered with two '+'-separated statuses: DSAT Hi and Lo first, then
            // UVLO and OVLO. These statuses are shown but not appended to the row.
            FunctionalTest62EM1Obj.CheckDSATHILOFault();
            _splitArray = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            UpdateLabel(_splitArray[0], labelDSATHIStat);
            UpdateLabel(_splitArray[1], labelDSATLoStat);
            if (string.IsNullOrEmpty(_splitArray[0]) || _splitArray[0].Contains("FAIL")) _IsTestPass = false;
            if (string.IsNullOrEmpty(_splitArray[1]) || _splitArray[1].Contains("FAIL")) _IsTestPass = false;
            FunctionalTest62EM1Obj.RunOverVoltageLockOutAndUnderVoltageLockOutDetection();
            _splitArray = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            UpdateLabel(_splitArray[0], labelUVLOTestStat);
            UpdateLabel(_splitArray[1], labelOVLOTestStat);
            if (string.IsNullOrEmpty(_splitArray[0]) || _splitArray[0].Contains("FAIL")) _IsTestPass = false;
            if (string.IsNullOrEmpty(_splitArray[1]) || _splitArray[1].Contains("FAIL")) _IsTestPass = false;
        }
        /// <summary>
        /// Digital Positive 5 V Test
        /// </summary>
        private void CheckDigitalPos5V()
        {
            string[] _splitArray = null;
            FunctionalTest62EM1Obj.CheckDigital5VOutput();
            // The reply is value+status, e.g. "5.02+PASS": 5.02 goes to the text box and the row,
            // and PASS sets a green-yellow label without clearing _IsTestPass.
            _splitArray = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxDigital5V.Text = _splitArray[0];
            UpdateLabel(_splitArray[1], labelDigital5VStat);
            DataBuilder.Append(_splitArray[0]);
            DataBuilder.Append(",");
            if (string.IsNullOrEmpty(_splitArray[1]) || _splitArray[1].Contains("FAIL")) _IsTestPass = false;


        }
        /// <summary>
        /// Hi side Regulated And Unregulated Voltages
        /// </summary>
        private void CheckHiSideRegulatedAndUnregulatedVoltages()
        {
            string[] _splitArray = null;
            // Four measurements in turn, each using the value+status reply of CheckDigitalPos5V:
            // +Vunreg, -Vunreg, +5V and -5V on the Hi side.
            FunctionalTest62EM1Obj.CheckHiPosUnregVoltage();
            _splitArray = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxHIPosVunreg.Text = _splitArray[0];
            UpdateLabel(_splitArray[1], labelHiPosVunregTestStat);
            DataBuilder.Append(_splitArray[0]);
            DataBuilder.Append(",");
            if (string.IsNullOrEmpty(_splitArray[1]) || _splitArray[1].Contains("FAIL")) _IsTestPass = false;
            FunctionalTest62EM1Obj.CheckHiNegUnregVoltage();
            _splitArray = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxHighNegVunreg.Text = _splitArray[0];
            UpdateLabel(_splitArray[1], labelHiNegVunregTestStat);
            DataBuilder.Append(_splitArray[0]);
            DataBuilder.Append(",");
            if (string.IsNullOrEmpty(_splitArray[0]) || _splitArray[0].Contains("FAIL")) _IsTestPass = false;
            if (string.IsNullOrEmpty(_splitArray[1]) || _splitArray[1].Contains("FAIL")) _IsTestPass = false;
            FunctionalTest62EM1Obj.CheckHiPos5VOutVoltage();
            _splitArray = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxHiPos5V.Text = _splitArray[0];
            UpdateLabel(_splitArray[1], labelHighPos5VTestStat);
            DataBuilder.Append(_splitArray[0]);
            DataBuilder.Append(",");
            if (string.IsNullOrEmpty(_splitArray[1]) || _splitArray[1].Contains("FAIL")) _IsTestPass = false;
            FunctionalTest62EM1Obj.CheckHiNeg5VOutVoltage();
            _splitArray = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxHiNeg5V.Text = _splitArray[0];
            UpdateLabel(_splitArray[1], labelHighNeg5VTestStat);
            DataBuilder.Append(_splitArray[0]);
            DataBuilder.Append(",");
            if (string.IsNullOrEmpty(_splitArray[1]) || _splitArray[1].Contains("FAIL")) _IsTestPass = false;
        }
        /// <summary>
        /// Low side Regulated And Unregulated Voltages
        /// </summary>
        private void CheckLoSideRegulatedAndUnregulatedVoltages()
        {
            string[] _splitArray = null;
            // Same four measurements for the Lo side.
            FunctionalTest62EM1Obj.CheckLowPosUregVoltage();
            _splitArray = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxLowPosVunreg.Text = _splitArray[0];
            UpdateLabel(_splitArray[1], labelLoPosVunregTestStat);
            DataBuilder.Append(_splitArray[0]);
            DataBuilder.Append(",");
            if (string.IsNullOrEmpty(_splitArray[1]) || _splitArray[1].Contains("FAIL")) _IsTestPass = false;
            // Array.Clear only blanks the old array; the next Split assigns a fresh one.
            Array.Clear(_splitArray, 0, _splitArray.Length);
            FunctionalTest62EM1Obj.CheckLowNegUregVoltage();
            _splitArray = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxLowNegVunreg.Text = _splitArray[0];
            UpdateLabel(_splitArray[1], labelLoNegVunregTestStat);
            DataBuilder.Append(_splitArray[0]);
            DataBuilder.Append(",");
            if (string.IsNullOrEmpty(_splitArray[1]) || _splitArray[1].Contains("FAIL")) _IsTestPass = false;
            Array.Clear(_splitArray, 0, _splitArray.Length);
            FunctionalTest62EM1Obj.CheckLoPos5VOutVoltage();
            _splitArray = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxLowPos5V.Text = _splitArray[0];
            UpdateLabel(_splitArray[1], labelLowPos5VTestStat);
            DataBuilder.Append(_splitArray[0]);
            DataBuilder.Append(",");
            if (string.IsNullOrEmpty(_splitArray[1]) || _splitArray[1].Contains("FAIL")) _IsTestPass = false;
            Array.Clear(_splitArray, 0, _splitArray.Length);
            FunctionalTest62EM1Obj.CheckLoNeg5VOutVoltage();
            _splitArray = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxLowNeg5V.Text = _splitArray[0];
            UpdateLabel(_splitArray[1], labelLowNeg5VTestStat);
            DataBuilder.Append(_splitArray[0]);
            DataBuilder.Append(",");
            if (string.IsNullOrEmpty(_splitArray[1]) || _splitArray[1].Contains("FAIL")) _IsTestPass = false;
        }

        /// <summary>
        /// Tests Trigger-HI -LO , Temp-Monitor, DC Link 
        /// </summary>
        private void TestTriggerFreqDutyTemprAndDCLink()
        {
            string[] _splitArray = null;
            //Test Trigger Freq,Duty HI_LO, Temp Freq, Duty Cycle, DC Link Freq- Duty Cycle
            FunctionalTest62EM1Obj.CheckTriggerTemprAndDCLinkPWMMeas();
            _splitArray = FunctionalTest62EM1Obj.Result.Split(new char[] { '+' });
            textBoxHiTriggerFreq.Text = _splitArray[0];
            textBoxHiTriggerDuty.Text = _splitArray[1];
            UpdateLabel(_splitArray[2], labelHiTrigFreqStat);
            DataBuilder.Append(_splitArray[0]);
            DataBuilder.Append(",");
            DataBuilder.Append(_splitArray[1]);
            DataBuilder.Append(",");
            textBoxLoTriggerFreq.Text = _splitArray[3];
            textBoxLoTriggerDuty.Text = _splitArray[4];
            UpdateLabel(_splitArray[5], labelLoTrigFreqStat);
            DataBuilder.Append(_splitArray[3]);
            DataBuilder.Append(",");
            DataBuilder.Append(_splitArray[4]);
            DataBuilder.Append(",");
            textBoxTempMonitorFreq.Text = _splitArray[6];
            textBoxTempMonitorDuty.Text = _splitArray[7];
            UpdateLabel(_splitArray[8], labelTempMonitroStat);
            DataBuilder.Append(_splitArray[6]);
            DataBuilder.Append(",");
            DataBuilder.Append(_splitArray[7]);
            DataBuilder.Append(",");
            textBoxDcLinkMonitorFreq.Text = _splitArray[9];
            textBoxDcLinkMonitorDuty.Text = _splitArray[10];
            UpdateLabel(_splitArray[11], labelDCLinkMonitorStat);
            DataBuilder.Append(_splitArray[9]);
            DataBuilder.Append(",");
            DataBuilder.Append(_splitArray[10]);
            // Statuses are judged only after all eight values are shown and appended; an empty
            // status fails the part.
            if (string.IsNullOrEmpty(_splitArray[2]) || _splitArray[2].Contains("FAIL")) _IsTestPass = false;
            if (string.IsNullOrEmpty(_splitArray[5]) || _splitArray[5].Contains("FAIL")) _IsTestPass = false;
            if (string.IsNullOrEmpty(_splitArray[8]) || _splitArray[8].Contains("FAIL")) _IsTestPass = false;
            if (string.IsNullOrEmpty(_splitArray[11]) || _splitArray[11].Contains("FAIL")) _IsTestPass = false;

        }
        /// <summary>
        /// /Run Functioanl Test
        /// </summary>
        private void RunFunctionalTest62EM1()
        {
            //Configure Setup
            FunctionalTest62EM1Obj.ConfigureTestSetup();
            //Test Gate On -Low Trigerr and High Trigger Gate ON OFF Voltage
            GetLTOffHTonGateVoltage();
            //Test Gate On -High Trigerr and Low Trigger Gate ON OFF Voltage
            GetLTOnHtOffGateVoltage();
            //Check Hi Low Gate Range Voltage
            CheckHiLoGateOnOffVoltage();
            //Check DSAT -  and UVLO * OVLO
            CheckHiLoDSATAndUVLOOVLOTest();
            //Check Digital positive 5V
            CheckDigitalPos5V();
            //Check Hi side Regulated And Unregulated Voltages
            CheckHiSideRegulatedAndUnregulatedVoltages();
            //Check Lo side Regulated And Unregulated Voltages
            CheckLoSideRegulatedAndUnregulatedVoltages();
            //Test Trigger Freq Duty Cycle, Temp Monitor, DC Link
            TestTriggerFreqDutyTemprAndDCLink();
            //end test
            FunctionalTest62EM1Obj.EndTestAndCleanup();

        }

        /// <summary>
        /// Update Label Text based on Failure
        /// </summary>
        /// <param name="text"></param>
        /// <param name="LabelName"></param>
        private void UpdateLabel(string text, Label LabelName)
        {
            // text must not be null, since Contains is called on it. Text containing FAIL turns
            // red; anything else, such as PASS or a raw reply, turns green-yellow.
            LabelName.Text = text;
            if (text.Contains("FAIL"))
            {
                LabelName.ForeColor = Color.Red;
            }
            else
            {
                LabelName.ForeColor = Color.GreenYellow;
            }
            // Repaints after each status so results appear one by one during the blocking run.
            Update();
        }
        #endregion

        /// <summary>
        /// Check if Partnumber is selected or not
        /// </summary>
        /// <returns></returns>
        private bool CheckIfPartNumberisSelected()
        {
            // Each drop-down item is a ToolStripMenuItem, so the foreach cast holds; the loop
            // returns true at the first checked item.
            foreach (ToolStripMenuItem _menuitem in EM1PartNumberSelectToolStripMenuItem.DropDownItems)
            {
                if (_menuitem.Checked)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Set up on click of sub menus
        /// </summary>
        private void SetupTestCaseOnDropDownClick(object sender, ToolStripItemClickedEventArgs e)
        {
            //disable all menu items
            foreach (ToolStripMenuItem _menuitem in EM1PartNumberSelectToolStripMenuItem.DropDownItems)
            {
                // Unchecking raises each item's CheckStateChanged, which the part handlers ignore
                // because they act only when their item is checked.
                _menuitem.Checked = false;
            }
            //the next part number loads its own scope setup when Gate Signal Validation is ticked again
            _IsScopeSetupComplete = false;
            // Clearing the flag makes the next tick of Gate Signal Validation load the setup for
            // the newly chosen part. Unticking fires OnPostCCValidationCheck, which does nothing
            // for an unchecked box.
            checkBoxHeartBeat.Checked = false;
        }

        /// <summary>
        /// Load Scopr Setup
        /// </summary>
        private void LoadScopeSetup()
        {
            if (!string.IsNullOrEmpty(_scopesetupfilename) || !CheckIfPartNumberisSelected())
            {
                //Load Scope Setup
                GateSignalValidationTestObj = new RunGateSignalValidationTest(TekScope, _scopesetupfilename);
                // A new RunGateSignalValidationTest is built from the shared scope and
                // _scopesetupfilename, Run Test is enabled, and the flag stops
                // OnPostCCValidationCheck from loading again.
                buttonRunTest.Enabled = true;
                _IsScopeSetupComplete = true;
            }
            else
            {
                // The flag stays false, so the next tick of Gate Signal Validation tries again.
                _IsScopeSetupComplete = false;
                buttonRunTest.Enabled = false;
                MessageBox.Show("No Scope Setup File", "Select Scope Set up File using P/N Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// CheckStateChanged fires on both check and uncheck, so fields change only when this item
        /// becomes checked. The values are read later: limits by the gate checks, _csvfilename for
        /// the CSV name, _scopesetupfilename by LoadScopeSetup, _itemIndex by
        /// ConfigureCustomerSetup, TriggerPullupType by InitBUT.
        /// </summary>
        private void On62EM100010Selected(object sender, EventArgs e)
        {
            if (eM100010ToolStripMenuItem.Checked)
            {
                // The dead-time argument varies by part (300 here and for most parts, 430 for
                // 00001 and 00031, 900 for 00078); the frequency argument is 5 for every part.
                _deadtimeLimit = new GetLimitsDeadTime(300);
                _limitsFreq = new GetLimitsFreq(5);
                _csvfilename = "TestData62EM1-00010";
                _scopesetupfilename = "62EM1_00010_000.set";
                // _itemIndex follows menu order: 00001 is 0, 00010 is 1, and so on up to 00086 as
                // 7.
                _itemIndex = 1;
                TriggerPullupType = 15; //15V pullup type
            }
        }
        /// <summary>
        /// Same pattern for 62EM1-00031, with index 2.
        /// </summary>
        private void On62EM100031Selected(object sender, EventArgs e)
        {
            if (eM100031ToolStripMenuItem.Checked)
            {
                _deadtimeLimit = new GetLimitsDeadTime(430);
                _limitsFreq = new GetLimitsFreq(5);
                _csvfilename = "TestData62EM1-00031";
                _scopesetupfilename = "62EM1_00031_000.set";
                _itemIndex = 2;
                TriggerPullupType = 15;
            }
        }
        /// <summary>
        /// Same pattern for 62EM1-00056, with index 3.
        /// </summary>
        private void On62EM100056Selected(object sender, EventArgs e)
        {
            if (eM100056ToolStripMenuItem.Checked)
            {
                _deadtimeLimit = new GetLimitsDeadTime(300);
                _limitsFreq = new GetLimitsFreq(5);
                _csvfilename = "TestData62EM1-00056";
                _scopesetupfilename = "62EM1_00056_000.set";
                _itemIndex = 3;
                TriggerPullupType = 15; //15V pullup type
            }
        }
        /// <summary>
        /// Same pattern for 62EM1-00057, with index 4.
        /// </summary>
        private void On62EM100057Selected(object sender, EventArgs e)
        {
            if (eM100057ToolStripMenuItem.Checked)
            {
                _deadtimeLimit = new GetLimitsDeadTime(300);
                _limitsFreq = new GetLimitsFreq(5);
                _csvfilename = "TestData62EM1-00057";
                _scopesetupfilename = "62EM1_00057_000.set";
                _itemIndex = 4;
                TriggerPullupType = 15; //15V pullup type
            }
        }
        /// <summary>
        /// Same pattern for 62EM1-00078, with index 5 and a larger dead-time argument.
        /// </summary>
        private void On62EM100078Selected(object sender, EventArgs e)
        {
            if (eM100078ToolStripMenuItem.Checked)
            {
                _deadtimeLimit = new GetLimitsDeadTime(900);
                _limitsFreq = new GetLimitsFreq(5);
                _csvfilename = "TestData62EM1-00078";
                _scopesetupfilename = "62EM1_00078_000.set";
                _itemIndex = 5;
                // The only part with a 5 V trigger pull-up; all others use 15.
                TriggerPullupType = 5; // 5V PUllup

            }
        }
        /// <summary>
        /// Same pattern for 62EM1-00079, with index 6.
        /// </summary>
        private void On62EM100079Selected(object sender, EventArgs e)
        {
            if (eM100079ToolStripMenuItem.Checked)
            {
                _deadtimeLimit = new GetLimitsDeadTime(300);
                _limitsFreq = new GetLimitsFreq(5);
                _csvfilename = "TestData62EM1-00079";
                _scopesetupfilename = "62EM1_00079_000.set";
                _itemIndex = 6;
                TriggerPullupType = 15; //15V pullup type
            }
        }
        /// <summary>
        /// Same pattern for 62EM1-00086, with index 7.
        /// </summary>
        private void On62EM100086Selected(object sender, EventArgs e)
        {
            if (eM100086ToolStripMenuItem.Checked)
            {
                _deadtimeLimit = new GetLimitsDeadTime(300);
                _limitsFreq = new GetLimitsFreq(5);
                _csvfilename = "TestData62EM1-00086";
                _scopesetupfilename = "62EM1_00086_000.set";
                _itemIndex = 7;
                TriggerPullupType = 15; //15V
            }
        }

        /// <summary>
        /// Same pattern for 62EM1-00001, the first menu entry, with index 0.
        /// </summary>
        private void On62EM100001Selected(object sender, EventArgs e)
        {
            if (eM100001ToolStripMenuItem.Checked)
            {
                _deadtimeLimit = new GetLimitsDeadTime(430);
                _limitsFreq = new GetLimitsFreq(5);
                _csvfilename = "TestData62EM1-00001";
                _scopesetupfilename = "62EM1_00001_000.set";
                _itemIndex = 0;
                TriggerPullupType = 15; //15V
            }
        }

        /// <summary>
        /// Select Post CC Validation
        /// </summary>
        private void OnPostCCValidationCheck(object sender, EventArgs e)
        {
            //Load Scope Setup
            if (checkBoxHeartBeat.Checked)
            {
                // Loads only if no setup has been loaded since the last part change and the chosen
                // part supplied a file name; ticking again after a successful load does nothing.
                if (!_IsScopeSetupComplete && !string.IsNullOrEmpty(_scopesetupfilename))
                {
                    panelShowProgressBarScopeSetupLoading.Visible = true;
                    // LoadScopeSetup runs synchronously on the UI thread before the worker starts,
                    // so the progress bar only begins to move after it returns.
                    LoadScopeSetup();
                    //Start Background updater for progress bar
                    if (!backgroundWorkerShowScopeSetupLoading.IsBusy)
                    {
                        // The IsBusy check is needed because RunWorkerAsync throws
                        // InvalidOperationException while the worker is still running.
                        backgroundWorkerShowScopeSetupLoading.RunWorkerAsync();
                    }
                }
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string fileContent = string.Empty;
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = "c:\\";
                openFileDialog.Filter = @"txt files (*.txt)|*.txt|All files (*.*)|*.*";
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;

                // The chosen file is read to its end into fileContent; disposing the StreamReader
                // also closes the stream from OpenFile.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    Stream myFileStream = openFileDialog.OpenFile();
                    using (StreamReader streamReader = new StreamReader(myFileStream))
                    {
                        fileContent = streamReader.ReadToEnd();
                    }
                }
            }
        }

        /// <summary>
        /// Runs once when the form loads: the title gets the version, then the instruments are
        /// checked, and any missing one ends the application.
        /// </summary>
        private void onFormLoad(object sender, EventArgs e)
        {
            //get the assembly itself
            Assembly currentAssem = Assembly.GetExecutingAssembly();
            //use the assembly object to get its file path
            FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(currentAssem.Location);
            // FileVersion comes from the version resource of the executing assembly's file.
            string _version = myFileVersionInfo.FileVersion;
            //Update title
            Text = Text + @"v-" + _version;

            //check instrument connections
            //On Load Check Device Connection Status
            if (!CheckDeviceConnectionStatus())
            {
                //if devices not connected exit application
                Application.Exit();
            }
        }

        private void OnLogDataClick(object sender, EventArgs e)
        {
            // _log mirrors the menu item's Checked state and is read at the start and end of each
            // run.
            if (logDataStripMenuItem.Checked)
            {
                _log = true;
            }
            else if (!logDataStripMenuItem.Checked)
            {
                _log = false;
            }
        }

        //Progress Bar Status updates
        private void ReportProgress(object sender, DoWorkEventArgs e)
        {
            // Twelve steps one second apart; integer division reports 0, 8, 16, 25, 33, 41, 50,
            // 58, 66, 75, 83 and 91, so the bar never reaches 100 and the worker takes about 12 s.
            for (int i = 0; i < 12; i++)
            {
                backgroundWorkerShowScopeSetupLoading.ReportProgress((i * 100 / 12));
                Thread.Sleep(1000);
            }

        }
        private void ShowProgress(object sender, ProgressChangedEventArgs e)
        {
            // BackgroundWorker raises ProgressChanged on the thread that started it, here the UI
            // thread, so the bar is set directly.
            progressBarShowScopeLoading.Value = e.ProgressPercentage;
        }

        private void ReportWorkCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted also arrives on the UI thread, so these run inline; the panel
            // hides and Run Test is enabled when the animation ends.
            ThreadSafe(() => panelShowProgressBarScopeSetupLoading.Visible = false);
            ThreadSafe(() => buttonRunTest.Enabled = true);
        }
    }
}
