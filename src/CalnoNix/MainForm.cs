/*
 * Main window of a serial-port monitor for a torque and speed device. It builds the UI, wires the
 * controls to handlers, and receives data from the UART_Port it owns through its public methods:
 * addData, setSingleValues, updateSystemState, updateSystemInformation and others. Samples flow
 * through addData into two rolling chart series. Each series holds at most chart_x_max_count
 * points, which is 60 seconds' worth at the active sampling rate. Torque is shown either as raw Hz
 * or converted to Nm, using sensitivities from Config or from the last data sheet, as
 * Config.sensitivitySource selects. A UI timer polls the port manager and refreshes the lock
 * icons, and UpdateControls recomputes which controls are enabled from the port and a SystemState.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using CalnoNix.Code.Basic;
using CalnoNix.Code;
using CalnoNix.Code.Basic.ActionHandlers;
using System.IO.Ports;
using CalnoNix.Code.Tests;
using System.Windows.Forms.DataVisualization.Charting;
using CalnoNix.Code.DataHandlers;
using CalnoNix.Code.Forms;

namespace CalnoNix
{
    public partial class MainForm : Form, GUI, DataViewer
    {

        /// <summary>
        /// Capacity of each chart series and the X axis maximum. It starts at -1 so the first
        /// updateMaxSeriesPointCount call always differs and sets the axis.
        /// </summary>
        int chart_x_max_count = -1;
        /// <summary>
        /// Running count of torque points dropped from the front since the last clearChart. Only
        /// the torque series increments it.
        /// </summary>
        int chart_x_del_Count;
        Series serTorque;
        Series serSpeed;
        UART_Port portManager;
        /// <summary>
        /// Holds the rated torque of the last data sheet. clearSystem sets it to -1 on each
        /// connect.
        /// </summary>
        int lastRatedTorque;
        /// <summary>
        /// Read by UpdateControls to decide whether the ALVERO settings menu is enabled. It is
        /// written only by updateDatasheetComplete and reset by clearSystem.
        /// </summary>
        bool datasheetComplete = false;
        /// <summary>
        /// Default SystemState passed to UpdateControls whenever no device state is at hand, so
        /// that method always gets a non-null state from this class.
        /// </summary>
        SystemState systemNotConnected;
        /// <summary>
        /// Mirrors the checked state of the "Show expert functions" menu item and drives the
        /// visibility of the expert group box.
        /// </summary>
        bool showExpertFunctions = false;
        /// <summary>
        /// These lockedDataHandler_* fields are copies taken in updateSystemInformation. Torque
        /// conversion and the sensitivity labels read them when the sensitivity source is
        /// ssDatasheet, so they need no live handler.
        /// </summary>
        double lockedDataHandler_Sensitivity_CW;
        double lockedDataHandler_Sensitivity_CCW;
        bool lockedDataHandler_SensitivitiesValid;
        string lockedDataHandler_SerialNumber;
        /// <summary>
        /// Decides whether new torque chart points are stored as raw Hz or as converted Nm, and
        /// which Config limits the Y axis uses. switchChart is the only place that changes it after
        /// construction.
        /// </summary>
        ChartTorqueValueType chartYType;

        // ##########################################################################
        //  Main entry form
        // ##########################################################################

        private const int    ilLog_idx_Info    =  0;
        /// <summary>
        /// These image indices, together with Info = 0 above, must match the key order set on ilLog
        /// in the designer: information, error, then sign_warning.
        /// </summary>
        private const int    ilLog_idx_Error   =  1;
        private const int    ilLog_idx_Warning =  2;

        /// <summary>
        /// The optional port is handed to UART_Port unchanged. last_init_step names the phase in
        /// progress, so the start-up error box can tell where construction failed.
        /// </summary>
        public MainForm(Code.SerialPorts.SerialPortBase port = null)
        {
            // Updated before each phase; the catch block appends it to the error message.
            String last_init_step = "";
            try
            {
                //  Do generated init code first
                InitializeComponent();

                // Static helpers are set up before any object is created. Config.init runs here,
                // but the settings file is only loaded later, in the "load config" phase.
                last_init_step = "inits";
                
                RALRENEX_Colors.init();
                RALRENEX_Design.init();
                Dirs.init();
                Config.init();
                Form_Authenticate.init();

                last_init_step = "objects";
                
                // portManager must exist before UpdateControls runs, because that method queries
                // it for every button state.
                systemNotConnected = new SystemState();
                // The form passes itself to the port manager.
                portManager = new UART_Port(this, port);
                lockedDataHandler_SerialNumber  = "";
                lockedDataHandler_Sensitivity_CW = 0.0;
                lockedDataHandler_Sensitivity_CCW = 0.0;
                lockedDataHandler_SensitivitiesValid = false;
                // The chart starts in Hz mode; handleConnectClick or updateSystemInformation can
                // switch it to Nm.
                chartYType = ChartTorqueValueType.cvtFrequency;

                // Buttons start in the not-connected state before any event is wired.
                UpdateControls(systemNotConnected);

                // The internal data-handler test below runs before any handler is attached. If it
                // throws, the catch block reports "performTest" and rethrows.
                last_init_step = "performTest";

                //  ============================================
                //  INTERNAL TEST
                //  ============================================
                //  If there are any problems in the internal test the software will show
                //  an exception message and exit on this line!
                Tester_DataHandler.performTests();
                //  ============================================
                
                last_init_step = "events";
                
                //  connect and disconnect
                btnConnect.Click += new EventHandler(handleConnectClick);
                btnDisconnect.Click += new EventHandler(handleDisconnectClick);
                // The timer tick drives all polling of the port manager. The timer is only enabled
                // at the very end of the constructor, so ticks never reach a half-built form.
                ttUpdate.Tick += new EventHandler(handleTimerUpdateTick);
                this.FormClosing += new FormClosingEventHandler(handleFormClosing);

                //  port name changed
                cbxComPort.SelectedValueChanged += new EventHandler(handlePortNameSelection);

                //  buttons
                btnTriggerZeroing.Click += new EventHandler(handleTriggerZeroingClick);
                btnTriggerAlert.Click += new EventHandler(handleTriggerAlertClick);
                btnTraceStart.Click += new EventHandler(handleTraceStartClick);
                btnTraceStop.Click += new EventHandler(handleTraceStopClick);
                btnTestSignalOn.Click += new EventHandler(handleTestSignalOnClick);
                btnTestSignalOff.Click += new EventHandler(handleTestSignalOffClick);
                btnStrainGaugeShortCircuitOn.Click += new EventHandler(handleShortCircuitOnClick);
                btnStrainGaugeShortCircuitOff.Click += new EventHandler(handleShortCircuitOffClick);
                btnRequestProductInformation.Click += new EventHandler(handleProductInformationRequest);
                // All six simulation buttons share one handler. It tells them apart by their Tag,
                // which is assigned further down in the "series" phase.
                btnSimulationOff.Click += new EventHandler(handleSimulationButtonClick);
                btnSimulationPlus100.Click += new EventHandler(handleSimulationButtonClick);
                btnSimulationPlus50.Click += new EventHandler(handleSimulationButtonClick);
                btnSimulationMinus50.Click += new EventHandler(handleSimulationButtonClick);
                btnSimulationMinus100.Click += new EventHandler(handleSimulationButtonClick);
                btnSimulationZero.Click += new EventHandler(handleSimulationButtonClick);
                btnTriggerSending.Click += new EventHandler(handleTriggerSendingClick);
                btnReinitCOMPortList.Click += new EventHandler(handleReinitCOMPortListClick);

                //  unlock functions by pressing 'closed lock'
                pbLockClosed_Setup.Click += new EventHandler(handleUnlockSetupClick);
                // Clicking a closed lock only asks for the password. The timer tick then reflects
                // the unlocked state in the group box.
                pbLockClosed_Expert.Click += new EventHandler(handleUnlockExpertClick);

                //  settings menu
                miProgramSettings.Click += new EventHandler(handleProgramSettingsClick);
                miALVEROSettings.Click += new EventHandler(handleSetupALVEROClick);
                
                //  file menu
                miClose.Click += new EventHandler(handleCloseClick);
                
                //  password menu
                miChangeSetupPwd.Click += new EventHandler(handleSetupPasswordChangeRequest);
                miChangeExpertPwd.Click += new EventHandler(handleExpertPasswordChangeRequest);
                
                //  info meu
                miContactInformation.Click += new EventHandler(handleContactClick);
                
                //  Setttings
                miShowExpertFunctions.Click += new EventHandler(handleShowExpertFunctionsClick);

                //  Global exception handling
                System.AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(handleGlobalException);
                
                // Load and Resize both re-stretch the last log column so the message column fills
                // the list width.
                this.Load += new EventHandler(handleFormLoad);
                listViewLog.Resize += new EventHandler(handleListViewLogResize);
                listViewLog.MouseDoubleClick += new MouseEventHandler(handleListViewLogMouseDblClick);

                last_init_step = "series";

                // Relies on the designer adding SeriesTorque first and SeriesSpeed second.
                serTorque = chartMain.Series[0];
                serSpeed = chartMain.Series[1];
                // Sets an initial capacity for the 1000 sampling rate. updateSystemState later
                // corrects it to the rate the device reports.
                updateMaxSeriesPointCount(SamplingRates.sr1000);

                // Replaces the designer's Line chart type with FastLine for both series.
                serTorque.ChartType = SeriesChartType.FastLine;
                serSpeed.ChartType = SeriesChartType.FastLine;

                // The Tag is cast back to SimulationValues in handleSimulationButtonClick, so each
                // simulation button needs a value here.
                btnSimulationOff.Tag = SimulationValues.svOff;
                btnSimulationZero.Tag = SimulationValues.svZero;
                btnSimulationPlus50.Tag = SimulationValues.svPlus50;
                btnSimulationPlus100.Tag = SimulationValues.svPlus100;
                btnSimulationMinus50.Tag = SimulationValues.svMinus50;
                btnSimulationMinus100.Tag = SimulationValues.svMinus100;

                last_init_step = "tooltips";

                // Each call creates its own ToolTip instance for one control.
                setToolTip(btnSimulationOff, "Simulation off");
                setToolTip(btnSimulationPlus50, "Simulation value set to +50%");
                setToolTip(btnSimulationPlus100, "Simulation value set to +100%");
                setToolTip(btnSimulationMinus50, "Simulation value set to -50%");
                setToolTip(btnSimulationMinus100, "Simulation value set to -100%");
                setToolTip(btnSimulationZero, "Simulation value set to 0%");
                setToolTip(btnRequestProductInformation, "Request product info (rotor parameter) from connected ALVERO (data sheet will be transferred)");
                setToolTip(btnStrainGaugeShortCircuitOn, "Trigger short circuit of strain gauge");
                setToolTip(btnStrainGaugeShortCircuitOff, "Trigger short circuit of strain gauge");
                setToolTip(lbDataSheetUpdateTime, "Update time of rotor parameter (product information from data sheet transfer)");
                setToolTip(lbVsRotorText, "Supply voltage of rotor");
                setToolTip(lbSclTempText, "Rotor temperature");
                setToolTip(lbMaxTempText, "Maximum rotor temperature");
                setToolTip(lbFaultTempText, "Temperature fault active");
                setToolTip(lbEepromFaultText, "EEPROM fault active");
                setToolTip(lbDacText, "DAC digits");
                setToolTip(lbCompensationText, "Compensation digits");
                setToolTip(btnReinitCOMPortList, "Refresh the list of COM ports");
                setToolTip(lbALVEROInfo, "Information shown here is only updated when the data sheet transfer was finished (press <Read parameter from rotor> to trigger)");

                showExpertFunctions = false;

                // Overwrites the designer's "toolStripStatusLabel1" placeholders. The buffer rates
                // stay at "---%" until setBufferOccupationRates is first called.
                toolStripSerialPortType.Text = portManager.getSerialPortSystemName();
                toolStripProgramVersion.Text = getProgramVersion();
                toolStripRamBufferRate.Text = "RAM buffer rate: ---%";
                toolStripSerialBufferRate.Text = "Port buffer rate: ---%";

                // Shows the red "incomplete" text and leaves the ALVERO settings menu disabled.
                updateDatasheetComplete(false);

                last_init_step = "set value";

                // Fills the live value labels before any data arrives. Sensitivities come from
                // Config.init defaults here, because the settings file is only loaded below.
                setSingleValues(0.0, 0.0);

                //  Add status
                this.Controls.Add(mainStrip);
                // The status strip is added before the menu. The later-added menu docks on top, as
                // the comment below notes.
                MainMenuStrip = mainMenu;
                //  Add main menu bar last, so that it appears on top!
                this.Controls.Add(mainMenu);

                //  Client area
                panClient.Dock = DockStyle.Fill;

                last_init_step = "port init";
                
                // Replaces the designer's fixed COM1–COM6 items with the ports actually present.
                initPortNames();

                last_init_step = "load config";
                
                // Loads the saved settings, then applies the axis limits, UART line visibility and
                // sensitivity labels that depend on them.
                Config.load(this, Files.settingsXML());
                applyConfig();

                // Fills the chart to full capacity with a flat line, so it does not start empty.
                fillChartDummy();

                last_init_step = "Ubuntu font setup";
                
                // Applies the same font to the live torque and speed labels and to the ALVERO info
                // header.
                RALRENEX_Design.applyUbuntuFont(lbTorqueValueText);
                RALRENEX_Design.applyUbuntuFont(lbTorqueValueNmValue);
                RALRENEX_Design.applyUbuntuFont(lbTorqueValueHzValue);
                RALRENEX_Design.applyUbuntuFont(lbSpeedValueText);
                RALRENEX_Design.applyUbuntuFont(lbSpeedValueValue);
                RALRENEX_Design.applyUbuntuFont(lbALVEROInfo);

                // Hides the expert group box, since showExpertFunctions was just set to false.
                updateExpertFunctionArea();

                
                // Polling starts only after every field, handler and config value is in place.
                ttUpdate.Enabled = true;
            }
            catch (Exception err)
            {
                // Shows the error message together with the failing phase, then rethrows, so
                // construction still fails.
                MessageBox.Show(err.Message+"\n\n"+last_init_step, "Start-up Error (form init)", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }

        // ##########################################################################
        //  Misc
        // ##########################################################################

        public string getProgramVersion()
        {
            // Returns the product version of the running application, shown in the status strip.
            return Application.ProductVersion;
        }

        private void initPortNames()
        {
            // Rebuilds the port list from scratch. If no ports exist, the list and its text stay
            // empty.
            String[] names = null;
            int i = 0;

            cbxComPort.Items.Clear();
            cbxComPort.Text = "";

            // SerialPort.GetPortNames returns the names in no guaranteed order; they are added as
            // returned.
            names = SerialPort.GetPortNames();
            for (; i<names.Length; i++)
            {
                cbxComPort.Items.Add(names[i]);
            }
        }

        private void updateExpertFunctionArea()
        {
            // Hides or shows only the expert group; the setup group is always visible and only
            // greyed out when locked.
            gbRestrictedToExperts.Visible = showExpertFunctions;
        }

        private void updateMaxSeriesPointCount(SamplingRates samplingRate)
        {
            // The sampling interval divided by 1000 gives the time per sample, and its inverse
            // gives samples per second. Times 60 is one minute of data. Example: an interval of 2
            // gives 1 / 0.002 = 500 per second, and 500 × 60 = 30000 points.
            int v = (int) Math.Round(1.0/(Types.getSamplingRateTime(samplingRate)/1000.0));
            v *= 60;

            // updateSystemState calls this on every state update, so the axis is touched only when
            // the capacity really changes.
            if (v != chart_x_max_count)
            {
                chartMain.ChartAreas[0].AxisX.Maximum = v;
                chart_x_max_count = v;
            }

        }

        private void setToolTip(Control ctrl, string text)
        {
            //  Create the ToolTip and assign the text to the control
            ToolTip toolTip = new ToolTip();
            
            // Attaches the text to the given control through the new ToolTip.
            toolTip.SetToolTip(ctrl, text);
        }
        
        private void setLabelBold(Label lb, bool makeBold)
        {
            FontStyle fontStyle = FontStyle.Regular;
            if (makeBold)
            {
                fontStyle = FontStyle.Bold;
            }

            // setSingleValues calls this for four labels on every update. A new Font is created
            // only when the style actually changes.
            if (lb.Font.Style != fontStyle)
            {
                lb.Font = new Font(lb.Font, fontStyle);
            }
        }

        // ##########################################################################
        //  Chart
        // ##########################################################################

        private void applyChartAxisConfig()
        {
            // Only the torque axis depends on the display mode. Hz mode uses the
            // torqueMax_F/torqueMin_F limits and Nm mode uses torqueMax_Nm/torqueMin_Nm.
            switch (chartYType)
            {
                case ChartTorqueValueType.cvtFrequency:
                    chartMain.ChartAreas[0].AxisY.Maximum = Config.torqueMax_F;
                    chartMain.ChartAreas[0].AxisY.Minimum = Config.torqueMin_F;
                    break;
                case ChartTorqueValueType.cvtTorque:
                    chartMain.ChartAreas[0].AxisY.Maximum = Config.torqueMax_Nm;
                    chartMain.ChartAreas[0].AxisY.Minimum = Config.torqueMin_Nm;
                    break;
            }
            // The secondary axis, used by the speed series, always takes the speed limits.
            chartMain.ChartAreas[0].AxisY2.Maximum = Config.speedMax;
            chartMain.ChartAreas[0].AxisY2.Minimum = Config.speedMin;
        }

        private void applyConfig()
        {
            applyChartAxisConfig();
            // The last UART line label and text box are shown or hidden together.
            lbLastReceiveLine.Visible = Config.showUartLine;
            tbReceiveLine.Visible = Config.showUartLine;
            // Also re-checks the serial number mismatch LED, since the sensitivity source may have
            // changed.
            updateSensitivityLabels();
        }

        private void fillChartDummy()
        {
            // Updates are suspended during the loop so the chart does not redraw after each point;
            // finally guarantees they resume.
            suspendChartUpdates();
            try
            {
                // X runs from 1 to chart_x_max_count. Torque is 60000, the zero-torque frequency
                // convertTorque subtracts, and speed is 0.
                for (int i=1; i<=chart_x_max_count; i++)
                {
                    serTorque.Points.AddXY(i, 60000.0);
                    serSpeed.Points.AddXY(i, 0.0);
                }
            }
            finally
            {
                resumeChartUpdates();
            }
        }

        private void switchChart(ChartTorqueValueType valueType)
        {
            // The chart is cleared before the mode changes, because existing torque points are in
            // the old unit. This also drops all trace annotations.
            chartYType = valueType;
            clearChart();
            switch (valueType)
            {
                case ChartTorqueValueType.cvtTorque:
                    chartMain.ChartAreas[0].AxisY.Title = "Torque [Nm]";
                    serTorque.LegendText = "Torque [Nm]";
                    break;
                case ChartTorqueValueType.cvtFrequency:
                    chartMain.ChartAreas[0].AxisY.Title = "Torque [Hz]";
                    serTorque.LegendText = "Torque [Hz]";
                    break;
            }
            // Re-applies the Y limits that match the new unit.
            applyChartAxisConfig();
        }

        // ##########################################################################
        //  connect and disconnect
        // ##########################################################################

        private void updatePortNameSelection()
        {   
            try
            {
                // Any exception from setPortName is swallowed. The controls are refreshed whether
                // the name was accepted or not.
                this.portManager.setPortName(cbxComPort.Text);
            }
            catch {}
            UpdateControls(systemNotConnected);
        }
        
        public void handlePortStateChange()
        {
            // Only refreshes the controls, using the default not-connected state.
            UpdateControls(systemNotConnected);
        }

        // ##########################################################################
        //  Log, Error reporting
        // ##########################################################################

        public void handleException(Exception err)
        {
            // The exception is logged as an error, and the controls fall back to the not-connected
            // state.
            addLogMessage(LogMessageType.lmtError, err.Message, null);
            UpdateControls(systemNotConnected);
        }

        public void handleGlobalException(object sender, UnhandledExceptionEventArgs e)
        { 
            // UnhandledException can be raised on any thread. The handler re-invokes itself on the
            // UI thread, synchronously, before touching controls.
            if (InvokeRequired)
            {
                Invoke(new UnhandledExceptionEventHandler(handleGlobalException), sender, e);
                return;
            }
            // ExceptionObject need not be an Exception. Other objects only produce a generic
            // "Unknown error!" log line.
            if ((e.ExceptionObject != null) && (e.ExceptionObject is Exception))
            {
                handleException(e.ExceptionObject as Exception);
            } else {
                addLogMessage(LogMessageType.lmtError, "Unknown error!", null);
            }
        }
        

        public void addLogMessage(LogMessageType msgType, string text, ActionHandler actionHandler = null)
        {
            // Stays -1 for an unknown message type, which leaves the row without an icon and with
            // an empty type column.
            int imageIndex = -1;
            string[] st = new string[3];
            ListViewItem item;
            
            // Only the time of day is logged.
            st[0] = DateTime.Now.ToString("HH:mm:ss");
            st[1] = "";

            switch (msgType)
            {
                case LogMessageType.lmtError:
                    st[1] = "Error";
                    imageIndex = ilLog_idx_Error;
                    break;
                case LogMessageType.lmtInfo:
                    st[1] = "Message";
                    imageIndex = ilLog_idx_Info;
                    break;
                case LogMessageType.lmtWarning:
                    st[1] = "Warning";
                    imageIndex = ilLog_idx_Warning;
                    break;
            }
            st[2] = text;
            
            item = new ListViewItem(st);

            // Uses the count before the insert, so every second message ever added gets the
            // alternate background. Since each item is inserted at the top, adjacent rows still
            // alternate.
            if (listViewLog.Items.Count % 2 == 1)
            {
                item.BackColor = RALRENEX_Colors.clAlternatingBackground;
            }

            item.ImageIndex = imageIndex;
            // A double-click on the row calls this handler; null means the row has no action.
            item.Tag = actionHandler;
            // Newest messages appear first.
            listViewLog.Items.Insert(0, item); 
        }
        
        // ##########################################################################
        //  Chart
        // ##########################################################################

        public static void clearSeriesPoints(Series series)
        {
            // Removes points from the end, one at a time, while updates are suspended. The final
            // Clear runs after ResumeUpdates.
            series.Points.SuspendUpdates();
            try
            {
                while (series.Points.Count > 0)
                {
                    series.Points.RemoveAt(series.Points.Count-1);
                }
            }
            finally
            {
                series.Points.ResumeUpdates();
            }
            series.Points.Clear();
        }

        private void clearChart()
        {
            // Resets the deletion counter, because annotation positions are relative to the points
            // now removed. Clearing the annotations also removes the designer's sample vertical
            // line.
            chart_x_del_Count = 0;
            clearSeriesPoints(serTorque);
            clearSeriesPoints(serSpeed);
            this.chartMain.Annotations.Clear();
        }

        private void clearSystem()
        {
            clearChart();
            // Marks the rated torque as unknown, and clears the data sheet flag so the ALVERO
            // settings menu stays disabled until a new complete data sheet arrives.
            lastRatedTorque = -1;
            datasheetComplete = false;
            // Pushes the combo box text to the port manager before handleConnectClick opens the
            // port.
            updatePortNameSelection();                                                                                                        
        }

        // ##########################################################################
        //  connect and disconnect
        // ##########################################################################

        private void handleConnectClick(Object sender, EventArgs e)
        {
            // The chart mode is set before opening. User-defined sensitivities are known up front,
            // so the chart can start in Nm. With the data sheet source it starts in Hz, and
            // updateSystemInformation switches it once valid sensitivities arrive.
            clearSystem();
            //  Sensitivity Source, check to start with nominal chart
            if (Config.sensitivitySource == SensitivitySource.ssUserDefined)
            {
                switchChart(ChartTorqueValueType.cvtTorque);
            } else {
                switchChart(ChartTorqueValueType.cvtFrequency);
            }
            portManager.Open();
        }

        private void handleDisconnectClick(Object sender, EventArgs e)
        {
            // Only closes the port; the controls update through the port manager's later callbacks
            // or the next UpdateControls call.
            portManager.Close();
        }

        private void handlePortNameSelection(Object sender, EventArgs e)
        {
            updatePortNameSelection();
        }
        
        // ##########################################################################
        //
        // ##########################################################################

        private void SaveConfig()
        {
            // Writes the current Config to the settings XML file.
            Config.save(Files.settingsXML());
        }

        // ##########################################################################
        //
        // ##########################################################################

        public void suspendChartUpdates()
        {
            // Suspends redraw of the whole series collection; each call must be paired with
            // resumeChartUpdates.
            chartMain.Series.SuspendUpdates();
        }

        public void resumeChartUpdates()
        {
            // Resumes chart redraw after suspendChartUpdates.
            chartMain.Series.ResumeUpdates();
        }

        /// <summary>
        /// Keeps each series at most chart_x_max_count long by dropping points from the front. The
        /// loop uses &gt;=, so the series holds capacity − 1 points before the append and exactly
        /// capacity after it. If the capacity shrinks, several points go in one call.
        /// </summary>
        private void addSeriesValue(Series ser, double value, bool updDelCount = false)
        {
            int idx;
            int del_count = 0;
            //  Removing points if necessary
            ser.Points.SuspendUpdates();
            try
            {
                while (ser.Points.Count >= chart_x_max_count)
                {
                    ser.Points.RemoveAt(0);
                    // Only the torque call passes updDelCount, so annotations are shifted once per
                    // sample, not once per series.
                    if (updDelCount)
                    {
                        this.chart_x_del_Count += 1;
                        del_count += 1;
                    }
                }
            }
            finally
            {
                ser.Points.ResumeUpdates();
            }
            // The new value is appended only after room has been made.
            ser.Points.AddY(value);
            
            //  Check annotations for fitting into existing points
            if (del_count > 0)
            {
                // Annotation X values are point positions, so they move left by the number of
                // points just dropped. Example: after dropping 3 points, a marker at X = 10 moves
                // to 7, while one at X = 3 is removed, because 3 > 3 is false.
                idx = 0;
                while (idx < this.chartMain.Annotations.Count)
                {
                    if (chartMain.Annotations[idx].X > del_count)
                    {
                        chartMain.Annotations[idx].X -= del_count;
                        idx += 1;
                    } else
                    {
                        // idx is not advanced here, because RemoveAt shifts the next annotation
                        // into this slot.
                        chartMain.Annotations.RemoveAt(idx);
                    }
                }
            }
        }

        private void addAnnotation(bool startRecord)
        {
            // Builds a vertical marker for trace start or stop.
            VerticalLineAnnotation annotation = new VerticalLineAnnotation();
            
            annotation.AxisX = chartMain.ChartAreas[0].AxisX;
            // Placed on the most recent torque point, so the marker lines up with the sample at
            // which tracing changed.
            annotation.X = serTorque.Points.Count-1;
            annotation.Y = 60000;
            // Start markers are turquoise and stop markers red; both are dashed, 2 px wide and
            // extend over the whole chart area.
            if (startRecord)
            {
                annotation.LineColor = RALRENEX_Colors.clTurquoise;
            } else
            {
                annotation.LineColor = RALRENEX_Colors.clRed;
            }
            annotation.LineWidth = 2;
            annotation.LineDashStyle = ChartDashStyle.Dash;
            annotation.ClipToChartArea = chartMain.ChartAreas[0].Name;
            annotation.IsInfinitive = true;
            
            this.chartMain.Annotations.Add(annotation);
        }

        // ##########################################################################
        //
        // ##########################################################################

        private double divTorque (double torque, double divisor)
        {
            // A zero sensitivity gives 0 Nm instead of an infinite result.
            if (Utils.SameValue(divisor, 0.0))
            {
                return 0.0;
            } else
            {
                return torque / divisor;
            }
        }

        // ##########################################################################
        //  Add values
        // ##########################################################################

        public void getSensitivites(out double senseCW, out double senseCCW, out bool senseValid)
        {
            // With user-defined sensitivities, they are always treated as valid. With the data
            // sheet source, validity depends on whether the last data sheet carried them. Any
            // other source value throws.
            switch (Config.sensitivitySource)
            {
                case SensitivitySource.ssUserDefined:
                    senseCW = Config.sensitivity.valueCW;
                    senseCCW = Config.sensitivity.valueCCW;
                    senseValid = true;
                    break;
                case SensitivitySource.ssDatasheet:
                    senseCW = lockedDataHandler_Sensitivity_CW;
                    senseCCW = lockedDataHandler_Sensitivity_CCW;
                    senseValid = lockedDataHandler_SensitivitiesValid;
                    break;
                default:
                    throw (new Exception("Internal Error: Unknown Sensitivity source!"));
            }
        }

        /// <summary>
        /// The serial number comes from the same source as the sensitivities, so both always refer
        /// to one rotor.
        /// </summary>
        public void getProductInformation (out string serialNumber)
        {
            switch (Config.sensitivitySource)
            {
                case SensitivitySource.ssUserDefined:
                    serialNumber = Config.sensitivity.serialNumber;
                    break;
                case SensitivitySource.ssDatasheet:
                    serialNumber = lockedDataHandler_SerialNumber;
                    break;
                default:
                    throw (new Exception("Internal Error: Unknown Sensitivity source!"));
            }
        }
        
        public double convertTorque (double torque_f, double senseCW, double senseCCW, bool senseValid, out bool isFrequency, out bool isCW)
        {
            double convTorque;
            // Stays false in the frequency branch, so CCW is reported whenever no conversion
            // happened.
            isCW = false;
            if (senseValid)
            {
                // The raw torque frequency is centred on 60000 Hz for zero torque; the offset is
                // split by sign so each direction uses its own sensitivity in Hz/Nm. Example:
                // 60500 Hz with a CW sensitivity of 5 gives +100 Nm; 59500 Hz with a CCW
                // sensitivity of -5 (CCW sensitivities are negative) gives -500 / -5 = 100, times
                // -1 = -100 Nm, so the sign follows the direction, as isCW does.
                convTorque = torque_f - 60000.0;
                if (convTorque >= 0)
                {
                    convTorque = divTorque(convTorque, senseCW);
                    isCW = true;
                } else
                {
                    convTorque = -1* divTorque(convTorque, senseCCW);
                    isCW = false;
                }
                // Marks the result as Nm.
                isFrequency = false;
            } else {
                // Without valid sensitivities the raw frequency is returned unchanged, and
                // isFrequency tells the caller which unit it got.
                convTorque = torque_f;
                isFrequency = true;
            }
            return convTorque;
        }
        
        /// <summary>
        /// Looks up the active sensitivities on each call, so a change of source or a new data
        /// sheet takes effect on the next sample.
        /// </summary>
        private double convertTorque(double torque_f, out bool isFrequency, out bool isCW)
        {
            double senseCW = 0;
            double senseCCW = 0;
            bool senseValid = false;
            isCW = false;

            getSensitivites(out senseCW, out senseCCW, out senseValid);
            return convertTorque(torque_f, senseCW, senseCCW, senseValid, out isFrequency, out isCW);
        }
        
        public void addData(int watchdog, double torque_f, double speed)
        {
            // Torque is converted only while the chart is in Nm mode; otherwise the raw Hz value
            // is plotted. Speed is always plotted as received.
            double torque = torque_f;
            if (chartYType == ChartTorqueValueType.cvtTorque)
            {
                bool isFrequency;
                bool isCW;
                torque = convertTorque(torque_f, out isFrequency, out isCW);
            }
            // Only the torque series counts deleted points, which keeps annotation shifting tied
            // to one series.
            addSeriesValue(serTorque, torque, true);
            addSeriesValue(serSpeed, speed);
        }

        // ##########################################################################
        //  Single values
        // ##########################################################################

        private void checkSerialNumbers() 
        {
            // A mismatch is possible only with user-defined sensitivities, where the configured
            // serial is compared with the serial from the last data sheet. With the data sheet
            // source the LED always shows "no mismatch".
            bool isSame = true;
            
            if (Config.sensitivitySource == SensitivitySource.ssUserDefined && !Utils.SameSerialNumber(lockedDataHandler_SerialNumber, Config.sensitivity.serialNumber))
            {
                isSame = false;
            }

            // The On and Off LEDs sit at the same position, and exactly one of them is made
            // visible.
            this.pbLEDOn_WrongSerialNumber.Visible = !isSame;
            this.pbLEDOff_WrongSerialNumber.Visible = isSame;
        }

        public void setSingleValues(double torque_f, double speed)
        {
            double torque = 0;
            bool isFrequency;
            bool isCW;
            // Converts on every call, regardless of the chart mode, so the Nm label can show a
            // value even while the chart plots Hz.
            torque = convertTorque(torque_f, out isFrequency, out isCW);

            // "- Nm" is shown when no valid sensitivities exist. The Hz label below always shows
            // the raw input.
            if (!isFrequency)
            {
                lbTorqueValueNmValue.Text = torque.ToString("F1")+" Nm";
            } else {
                lbTorqueValueNmValue.Text = "- Nm";
            }
            lbTorqueValueHzValue.Text = torque_f.ToString("F1") + " Hz";
            lbSpeedValueValue.Text = speed.ToString("F0")+" rpm";
            
            //  Highlight CW and CCW values
            setLabelBold(lbSensitivityCWValue,      isCW && !isFrequency && Config.highlightActiveSensitivity);
            // Only the sensitivity for the current torque direction is bolded, and only when a
            // real conversion happened and Config.highlightActiveSensitivity is set.
            setLabelBold(lbSensitivityCWText,       isCW && !isFrequency && Config.highlightActiveSensitivity);
            setLabelBold(lbSensitivityCCWValue, ! isCW && !isFrequency && Config.highlightActiveSensitivity);
            setLabelBold(lbSensitivityCCWText,  ! isCW && !isFrequency && Config.highlightActiveSensitivity);
        }
        
        public void setBufferOccupationRates(double rate_DataHandler, double rate_SerialPort)
        {
            // Rates are fractions that are scaled to whole percent. Example: 0.457 × 100 = 45.7
            // gives 46%, while 0.125 gives 12.5, which Convert.ToInt32 rounds to the even 12.
            toolStripRamBufferRate.Text = "RAM buffer rate: " + Convert.ToInt32(rate_DataHandler * 100.0) + "%";
            toolStripSerialBufferRate.Text = "Port buffer rate: " + Convert.ToInt32(rate_SerialPort * 100.0) + "%";
        }

        public void setProgress(string caption, double process, bool finished = false)
        {
            // The value must fall within the progress bar's Minimum and Maximum, or the setter
            // throws. The bar hides once finished is true.
            this.toolStripProgress.Value = Convert.ToInt32(process);
            this.toolStripProgress.Visible = ! finished;
        }

        public void showLastReceiveLine(string dataLine)
        {
            // Shows the raw line as received; the box is hidden unless Config.showUartLine is set.
            tbReceiveLine.Text = dataLine;
        }

        // ##########################################################################
        //  
        // ##########################################################################

        public void updateSystemState(SystemState systemState, string sys_state_line)
        {
            // Each On/Off picture box pair sits at the same position, and the pair is driven by
            // one flag so exactly one image shows.
            pbLEDOn_Zeroing.Visible = systemState.zeroingActive();
            pbLEDOff_Zeroing.Visible = ! systemState.zeroingActive();
            pbLEDOn_TestSignal.Visible = systemState.testSignalActive();
            pbLEDOff_TestSignal.Visible = ! systemState.testSignalActive();
            pbLEDOn_ShortCircuit.Visible = systemState.shortCircuitActive();
            pbLEDOff_ShortCircuit.Visible = ! systemState.shortCircuitActive();
            pbLEDOn_ValueAdjustment.Visible = systemState.valueAdjustmentActive();
            pbLEDOff_ValueAdjustment.Visible = ! systemState.valueAdjustmentActive();
            pbLEDOn_Datasheet.Visible = systemState.dataSheetTransferActive();
            pbLEDOff_Datasheet.Visible = ! systemState.dataSheetTransferActive();
            // The transfer LED has three states. Off shows only when the state is neither active
            // nor error.
            pbLEDOn_TransferStatus.Visible = (systemState.transferState() == DataTranferStates.tsActive);
            pbLEDErr_TransferStatus.Visible = (systemState.transferState() == DataTranferStates.tsError);
            pbLEDOff_TransferStatus.Visible = (!pbLEDOn_TransferStatus.Visible && !pbLEDErr_TransferStatus.Visible);
            pbLEDOn_Clipping.Visible = systemState.clippingActive();
            pbLEDOff_Clipping.Visible = !systemState.clippingActive();
            pbLEDOn_Overload.Visible = systemState.overloadPresent();
            pbLEDOff_Overload.Visible = !systemState.overloadPresent();
            
            // The button matching the simulation value the device reports is highlighted
            // turquoise; all others get the default light colour.
            updateSimulationButtonColor(btnSimulationOff, systemState.simulationValueActual(), SimulationValues.svOff);
            updateSimulationButtonColor(btnSimulationZero, systemState.simulationValueActual(), SimulationValues.svZero);
            updateSimulationButtonColor(btnSimulationPlus50, systemState.simulationValueActual(), SimulationValues.svPlus50);
            updateSimulationButtonColor(btnSimulationPlus100, systemState.simulationValueActual(), SimulationValues.svPlus100);
            updateSimulationButtonColor(btnSimulationMinus50, systemState.simulationValueActual(), SimulationValues.svMinus50);
            updateSimulationButtonColor(btnSimulationMinus100, systemState.simulationValueActual(), SimulationValues.svMinus100);
            
            // Keeps the chart capacity at one minute of samples for the rate the device reports.
            updateMaxSeriesPointCount(systemState.samplingRateActual());

            // The real device state replaces the default one for enabling controls.
            UpdateControls(systemState);
        }

        // ##########################################################################
        // 
        // ##########################################################################

        public void updateSystemInformation(DataHandlerBasic lockedDataHandler)
        {
            lbSerialValue.Text = lockedDataHandler.getSerial();
            lastRatedTorque = lockedDataHandler.getRatedTorque();
            // "D5" pads to five digits, e.g. 200 becomes "00200". The DAC and compensation values
            // below use four.
            lbRatedTorqueValue.Text = lastRatedTorque.ToString("D5");
            lbFirmwaraeRotorValue.Text = lockedDataHandler.getFirmwareRotor();
            lbFirmwareStatorValue.Text = lockedDataHandler.getFirmwareStator();
            lbVsRotorValue.Text = lockedDataHandler.get_U_SupplyRotor().ToString("F1");
            lbSclTempValue.Text = lockedDataHandler.getActualTemperature().ToString("F1");
            
            lbMaxTempValue.Text = lockedDataHandler.getMaxTemperature().ToString("F1");
            
            
            // Cached so that conversions between data sheet updates do not need the locked
            // handler.
            lockedDataHandler_Sensitivity_CW= lockedDataHandler.getSensitivityCW();
            lockedDataHandler_Sensitivity_CCW = lockedDataHandler.getSensitivityCCW();
            lockedDataHandler_SensitivitiesValid = lockedDataHandler.getSensitivityReceived();
            lockedDataHandler_SerialNumber = lockedDataHandler.getSerial();
            updateSensitivityLabels();
            
            // Each fault indicator has three overlaid images. Exactly one is visible for stOK,
            // stError or stUnknown.
            pbLEDTempOK.Visible = lockedDataHandler.getFaultTemperature() == StateType.stOK;
            pbLEDTempFault.Visible = lockedDataHandler.getFaultTemperature() == StateType.stError;
            pbLEDTempUnknown.Visible = lockedDataHandler.getFaultTemperature() == StateType.stUnknown;
            
            pbLEDEepromOK.Visible = lockedDataHandler.getEepromFault() == StateType.stOK;
            pbLEDEepromFault.Visible = lockedDataHandler.getEepromFault() == StateType.stError;
            pbLEDEepromUnknown.Visible = lockedDataHandler.getEepromFault() == StateType.stUnknown;

            lbDacValue.Text = lockedDataHandler.getDACValue().ToString("D4");
            lbCompensationValue.Text = lockedDataHandler.getCompensationValue().ToString("D4");
            
            // Without a complete data sheet the update time shows a placeholder instead.
            if (lockedDataHandler.getDatasheetComplete()) {
                lbDataSheetUpdateTime.Text = lockedDataHandler.getDatasheetUpdateTimeStr();
            } else {
                lbDataSheetUpdateTime.Text = "<no update time>";
            }

            // Once the data sheet supplies valid sensitivities, the chart switches to Nm. The
            // guard avoids clearing the chart again on every later update.
            if (Config.sensitivitySource == SensitivitySource.ssDatasheet)
            {
                if (lockedDataHandler_SensitivitiesValid && chartYType != ChartTorqueValueType.cvtTorque)
                {
                    switchChart(ChartTorqueValueType.cvtTorque);
                }
            }
            //  Needs to be last
            updateDatasheetComplete(lockedDataHandler.getDatasheetComplete());
        }

        // ##########################################################################
        //  
        // ##########################################################################
        
        private void updateDatasheetComplete(bool isComplete) {
            // The flag only affects the ALVERO settings menu the next time UpdateControls runs.
            datasheetComplete = isComplete;
            if (isComplete)
            {
                lbDatasheetCompleteValue.Text = "ALVERO product info complete";
                lbDatasheetCompleteValue.ForeColor = RALRENEX_Colors.clGreen;
                // Both branches rebuild the font as bold, so the label stays bold whatever its
                // earlier style.
                lbDatasheetCompleteValue.Font = new Font(lbDatasheetCompleteValue.Font, FontStyle.Bold);
            } else
            {
                lbDatasheetCompleteValue.Text = "ALVERO product info incomplete";
                lbDatasheetCompleteValue.ForeColor = RALRENEX_Colors.clRed;
                lbDatasheetCompleteValue.Font = new Font(lbDatasheetCompleteValue.Font, FontStyle.Bold);
            }
        }
        
        private void updateSensitivityLabels ()
        {
            // Shows four decimals from the active source. An unknown source throws.
            switch (Config.sensitivitySource)
            {
                case SensitivitySource.ssDatasheet:
                    lbSensitivityCWValue.Text = lockedDataHandler_Sensitivity_CW.ToString("F4");
                    lbSensitivityCCWValue.Text = lockedDataHandler_Sensitivity_CCW.ToString("F4");
                    break;
                case SensitivitySource.ssUserDefined:
                    lbSensitivityCWValue.Text = Config.sensitivity.valueCW.ToString("F4");
                    lbSensitivityCCWValue.Text = Config.sensitivity.valueCCW.ToString("F4");
                    break;
                default:
                    throw new Exception("Interal Error: Unknown sensitivity source!");
            }
            // The serial mismatch LED is re-evaluated together with the labels.
            checkSerialNumbers();
        }
        
        private void updateSimulationButtonColor(Button btn, SimulationValues actual, SimulationValues trigger)
        {
            // Highlights the button whose value matches the actual one.
            if (actual == trigger)
            {
                btn.BackColor = RALRENEX_Colors.clTurquoise;
            } else
            {
                btn.BackColor = SystemColors.ControlLight;
            }
        }

        // ##########################################################################
        //  
        // ##########################################################################
        
        private void updateRestrictedGroupBox(GroupBox box, PictureBox locked, PictureBox unlocked, bool isUnlocked)
        {
            // The locked and unlocked icons overlay each other, and one is shown. A locked group
            // gets a light grey background.
            locked.Visible = !isUnlocked;
            unlocked.Visible = isUnlocked;

            if (isUnlocked)
            {
                box.BackColor = Color.White;
            } else {
                box.BackColor = RALRENEX_Colors.clLightGrey;
            }
        }
        

        // ##########################################################################
        //
        // ##########################################################################

        private void handleFormClosing(Object sender, FormClosingEventArgs e)
        {
            // The port is closed on exit only if it is open, and the polling timer is stopped in
            // that case.
            if (portManager.isOpen())
            {
                handleDisconnectClick(null, null);
                ttUpdate.Enabled = false;
            }
        }

        private void handleTimerUpdateTick(object sender, EventArgs e)
        {
            // checkPending runs on every tick even when the port is closed. Buffered data is only
            // pushed to this form while the port is open.
            if (portManager != null)
            {
                this.portManager.checkPending();
                if (portManager.isOpen())
                {
                    this.portManager.showData(this);
                }
            }
            // Lock icons and group colours are refreshed on every tick, so a change in
            // Form_Authenticate's unlocked state shows within one tick.
            updateRestrictedGroupBox(gbRestrictedToSetup, pbLockClosed_Setup, pbLockOpen_Setup, Form_Authenticate.isUnlocked(PasswordType.ptSetup));
            updateRestrictedGroupBox(gbRestrictedToExperts, pbLockClosed_Expert, pbLockOpen_Expert, Form_Authenticate.isUnlocked(PasswordType.ptExpert));
        }

        private void UpdateControls(SystemState sysState)
        {
            //  connect and disconnect handling
            btnConnect.Enabled = portManager.canConnect();
            // Connect and disconnect are driven by the port manager. The port combo box and
            // refresh button follow canConnect, so the port cannot be changed while connected.
            btnDisconnect.Enabled = portManager.canDisconnect();
            cbxComPort.Enabled = portManager.canConnect();
            btnReinitCOMPortList.Enabled = portManager.canConnect();
            // Start and stop trace share one position, so only one of them is visible. Starting
            // also needs a connection and at least one received system state.
            btnTraceStart.Visible = portManager.dataTraceAvailable() && ! portManager.getTraceActive();
            btnTraceStop.Visible = portManager.dataTraceAvailable() && portManager.getTraceActive();
            btnTraceStart.Enabled = portManager.canDisconnect() && ! portManager.getTraceActive() && portManager.getSystemStateReceived();
            btnTraceStop.Enabled = portManager.canDisconnect() && portManager.getTraceActive();
            
            // The short-circuit and test-signal On/Off buttons also overlay, showing the action
            // opposite to the current state.
            btnStrainGaugeShortCircuitOn.Visible = !sysState.shortCircuitActive();
            btnStrainGaugeShortCircuitOff.Visible = sysState.shortCircuitActive();
            btnStrainGaugeShortCircuitOn.Enabled = portManager.canDisconnect();
            btnStrainGaugeShortCircuitOff.Enabled = portManager.canDisconnect();
            
            btnTestSignalOn.Visible = !sysState.testSignalActive();
            btnTestSignalOff.Visible = sysState.testSignalActive();
            btnTestSignalOn.Enabled = portManager.canDisconnect();
            btnTestSignalOff.Enabled = portManager.canDisconnect();

            // Device settings need an open connection, a complete data sheet and no running trace.
            miALVEROSettings.Enabled = portManager.canDisconnect() && datasheetComplete && (! portManager.getTraceActive());
            
            btnSimulationZero.Enabled = portManager.canDisconnect();
            btnSimulationOff.Enabled = portManager.canDisconnect();
            btnSimulationPlus50.Enabled = portManager.canDisconnect();
            btnSimulationPlus100.Enabled = portManager.canDisconnect();
            btnSimulationMinus50.Enabled = portManager.canDisconnect();
            btnSimulationMinus100.Enabled = portManager.canDisconnect();

            // Offered only until the first system state arrives.
            btnTriggerSending.Enabled = portManager.canDisconnect() && !portManager.getSystemStateReceived();

            // A null state disables the three state-dependent buttons. Zeroing additionally waits
            // until zeroing, short circuit and test signal are all inactive.
            if (sysState != null)
            {
                btnRequestProductInformation.Enabled = portManager.canDisconnect() && ! sysState.dataSheetTransferActive();
                btnTriggerZeroing.Enabled = portManager.canDisconnect() && !sysState.zeroingActive() && !sysState.shortCircuitActive() && !sysState.testSignalActive();
                btnTriggerAlert.Enabled = portManager.canDisconnect() && ! sysState.alertActive();
            } else {
                btnRequestProductInformation.Enabled = false;
                btnTriggerZeroing.Enabled = false;
                btnTriggerAlert.Enabled = false;
            }
        }


        // ##########################################################################
        //  
        // ##########################################################################

        private Boolean Authenticate(PasswordType pwd_type, Boolean forceReenter = false) {
            // Wraps Form_Authenticate and logs every failed attempt.
            Boolean result;
            result = Form_Authenticate.Authenticate(pwd_type, forceReenter);
            if (!result)
            {
                addLogMessage(LogMessageType.lmtError, "Authentication failed!", null);
            }
            return result;
        }
        
        private void handleTriggerZeroingClick(Object sender, EventArgs e)
        {
            // Zeroing needs the setup password and a Yes/No confirmation that defaults to No.
            if (Authenticate(PasswordType.ptSetup))
            {
                if (MessageBox.Show("Zeroing requires no load on the shaft torque meter.\nIs there really no load on the torque meter?",
                                    "Confirmation",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (portManager.cmdTriggerZeroing())
                    {
                        // The button stays disabled until the next UpdateControls reports zeroing
                        // as inactive.
                        btnTriggerZeroing.Enabled = false;
                    }
                }
            }
        }

        private void handleTestSignalOnClick(Object sender, EventArgs e)
        {
            // Test signal on and off need only operator-level authentication.
            if (Authenticate(PasswordType.ptOperator))
            {
                portManager.cmdActivateTestSignal();
            }
        }

        private void handleTestSignalOffClick(Object sender, EventArgs e)
        {
            if (Authenticate(PasswordType.ptOperator))
            {
                portManager.cmdDeactivateTestSignal();
            }
        }

        private void handleShortCircuitOnClick(Object sender, EventArgs e)
        {
            // Short-circuit commands need the expert password.
            if (Authenticate(PasswordType.ptExpert))
            {
                portManager.cmdActivateShortCiruit();
            }
        }

        private void handleShortCircuitOffClick(Object sender, EventArgs e)
        {
            if (Authenticate(PasswordType.ptExpert))
            {
                portManager.cmdDeactivateShortCiruit();
            }
        }

        private void handleTriggerAlertClick(Object sender, EventArgs e)
        {
            if (Authenticate(PasswordType.ptSetup))
            {
                // Like zeroing, the button is disabled once the command is sent and re-enabled by
                // UpdateControls when no alert is active.
                if (portManager.cmdTriggerAlert()) {
                    this.btnTriggerAlert.Enabled = false;
                }
            }
        }
        
        private void handleProductInformationRequest(Object sender, EventArgs e)
        {
            if (Authenticate(PasswordType.ptSetup))
            {
                // Starts the data sheet transfer; the results arrive later through
                // updateSystemInformation.
                portManager.cmdUpdateDataSheet();
            }
        }

         
        private void handleSimulationButtonClick(Object sender, EventArgs e)
        {
            // The Tag is cast before authentication, so a button without a SimulationValues tag
            // throws even when the password is wrong.
            Button btn = (sender as Button);
            SimulationValues val = (SimulationValues) btn.Tag;
            if (Authenticate(PasswordType.ptSetup))
            {
                portManager.cmdSetSimulationValue(val);
            }
        }


        private void handleUnlockSetupClick(Object sender, EventArgs e)
        {
            // Only the side effect matters here: a successful check unlocks the level in
            // Form_Authenticate, and the timer tick then redraws the group.
            if (Authenticate(PasswordType.ptSetup))
            {
                //  After entering password, authentication area will be unlocked
            }
        }

        private void handleUnlockExpertClick(Object sender, EventArgs e)
        {
            if (Authenticate(PasswordType.ptExpert))
            {
                //  After entering password, authentication area will be unlocked
            }
        }


        //  File menu -> 
        private void handleCloseClick(Object sender, EventArgs e)
        {
            // Close raises FormClosing, which disconnects an open port.
            Close();
        }
        
        private void handleSetupALVEROClick(Object sender, EventArgs e)
        {
            // The dialog starts from the values the device last reported; both are passed by ref
            // and hold the user's choice.
            SamplingRates samplingRate = portManager.getSystemState().samplingRateActual();
            DAC_Ranges    dacRange     = portManager.getSystemState().DAC_RangeActual();
            if (Authenticate(PasswordType.ptSetup))
            {
                if (Form_ALVERO_Settings.showALVERO_Settings(ref samplingRate, ref dacRange))
                {
                    // Both settings are sent only when the dialog was confirmed.
                    portManager.cmdSetSamplingRate(samplingRate);
                    portManager.cmdSetDAC_Range(dacRange);
                    // Capacity follows the new rate at once rather than waiting for the next state
                    // update.
                    updateMaxSeriesPointCount(samplingRate);
                }
            } 
        }

        private void handleProgramSettingsClick(Object sender, EventArgs e)
        {
            // Port parameters may be edited only while closed and with no traced data held.
            bool portParamsAllowed = !portManager.isOpen() && !(portManager.traceCount() > 0);

            if (Form_ProgramSettings.changeProgramSettings(this, portParamsAllowed))
            {
                // Settings are saved first, then applied to the axes, the UART line visibility and
                // the sensitivity labels.
                SaveConfig();
                applyConfig();
            }
        }
        
        private void handleTraceStartClick(Object sender, EventArgs e)
        {
            // The marker goes on the latest torque point at the moment tracing starts or stops.
            this.portManager.setTraceActive(true);
            this.addAnnotation(true);
        }

        private void handleTraceStopClick(Object sender, EventArgs e)
        {
            this.portManager.setTraceActive(false);
            this.addAnnotation(false);
        }

        private void handleFormLoad(Object sender, EventArgs e)
        {
            updateLastListViewColumnWidth();
        }

        private void handleListViewLogResize(Object sender, EventArgs e)
        {
            updateLastListViewColumnWidth();
        }

        private void handleListViewLogMouseDblClick(Object sender, MouseEventArgs e)
        {
            // Only a double-click on a row that carries an ActionHandler in its Tag does anything.
            ListViewHitTestInfo hitTestInfo = this.listViewLog.HitTest(e.X, e.Y);
            if ((hitTestInfo != null) && (hitTestInfo.Item != null))
            {
                if (hitTestInfo.Item.Tag != null)
                {
                    //  Now we know at least, that the user clicked on an item
                    //  and there is an action attached, so we call to handle it
                    (hitTestInfo.Item.Tag as Code.Basic.ActionHandlers.ActionHandler).handleAction(ActionType.atDblClick, sender);
                }
            }
        }
        
        private void updateLastListViewColumnWidth()
        {
            // A width of -2 makes the last column fill the rest of the list's width.
            listViewLog.Columns[listViewLog.Columns.Count-1].Width = -2;
        }
        
        //  Expert menu
        private Boolean handleChangePwdRequest(PasswordType pwd_type, out string newPlainPassword)
        {
            // Forces the password prompt even if the level is already unlocked.
            if (Authenticate(pwd_type, true)) //  Force the authentication to take place, not just check the flag
            {
                if (Form_ChangePassword.changePassword(Utils.passwordTypeName(pwd_type), out newPlainPassword))
                {
                    // The caller stores and saves the new password only when this returns true.
                    addLogMessage(LogMessageType.lmtInfo, "Password changed.");
                    return true;
                } else
                {
                    // On any failure the out value is empty and false is returned.
                    newPlainPassword = "";
                    return false;
                }
            } else {
                newPlainPassword = "";
                return false;
            }
        }
        
        private void handleSetupPasswordChangeRequest(Object sender, EventArgs e)
        {
            String newPlainPassword;
            if (handleChangePwdRequest(PasswordType.ptSetup, out newPlainPassword))
            {
                // The new password goes into Config and is written to the settings file at once.
                Config.changeSetupPassword(newPlainPassword);
                SaveConfig();
            }
        }

        private void handleExpertPasswordChangeRequest(Object sender, EventArgs e)
        {
            String newPlainPassword;
            if (handleChangePwdRequest(PasswordType.ptExpert, out newPlainPassword))
            {
                // Same sequence for the expert password.
                Config.changeExpertPassword(newPlainPassword);
                SaveConfig();
            }
        }

        //  Calibration menu
        
        private void handleCalibrationMenuClick(Object sender, EventArgs e)
        {
            // After expert authentication this only logs a warning.
            if (Authenticate(PasswordType.ptExpert))
            {
                addLogMessage(LogMessageType.lmtWarning, "Function not yet available.");
            }
        }

        private void handleTriggerSendingClick(Object sender, EventArgs e)
        {
            // Sends the start-sending command; the button is enabled only until the first system
            // state arrives.
            portManager.cmdStartSending();
        }

        private void handleReinitCOMPortListClick(Object sender, EventArgs e)
        {
            // Rebuilds the port list; it is enabled only while connecting is possible.
            initPortNames();
        }
        
        private void handleContactClick(Object sender, EventArgs e)
        {
            // Opens the contact information window.
            Form_Contact.showContact(this);
        }

        //  Setttings

        private void handleShowExpertFunctionsClick(Object sender, EventArgs e)
        {
            // CheckOnClick has already toggled the item, so its Checked value is the new setting.
            this.showExpertFunctions = miShowExpertFunctions.Checked;
            updateExpertFunctionArea();
        }

    }
}
