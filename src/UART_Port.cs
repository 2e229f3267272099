/*
 * Wraps a serial link to a measuring device. Incoming text is recorded raw, parsed into data sets,
 * and later drained into a viewer when the GUI calls showData. Outgoing commands wait in a queue
 * and go out one at a time: a queued string is written only when a receive event fires, or when
 * starting or stopping sending flushes one directly. locker_read guards the recorder, parser,
 * system state and error list, which the receive event and showData share, and locker_write guards
 * the command queue. Open and Close set a pending flag that checkPending clears once the port's
 * open state actually changes, and receive-side errors are only collected, then reported in
 * showData.
 */
namespace CalnoNix.Code
{
    using System;
    using System.Collections.Generic;
    using System.IO.Ports;

    public class UART_Port
    {
        /// <summary>
        /// Errors raised on the serial event side, added under locker_read and reported to the GUI
        /// oldest first in showData.
        /// </summary>
        private readonly List<Exception> errors;
        private readonly object locker_read = new object();
        private readonly object locker_write = new object();
        /// <summary>
        /// True between a connect or disconnect request and checkPending seeing the open state
        /// change, which blocks both canConnect and canDisconnect; a failed Open and
        /// handleException also clear it.
        /// </summary>
        private bool pending = false;
        private readonly SerialPorts.SerialPortBase UART_Intf;
        /// <summary>
        /// Open state last seen by checkPending; a difference from the live state marks a finished
        /// transition.
        /// </summary>
        private bool portOpened;
        private bool autoCloseOnError;
        private readonly GUI gui;
        private readonly DataHandlers.DataHandler dataHandler;
        private readonly DataHandlers.SystemState systemState;
        /// <summary>
        /// First-in-first-out command queue, guarded by locker_write.
        /// </summary>
        private List<string> writeCommands;
        private DataHandlers.DataRecorder dataRecorder;
        private DateTime lastDataReceive;
        /// <summary>
        /// Fraction of the driver's receive buffer occupied when a receive event fires, sampled
        /// before the buffer is drained.
        /// </summary>
        private double portBufferOccupationRate;
        /// <summary>
        /// Reset by Open so the first state received after connecting is always pushed to the
        /// viewer.
        /// </summary>
        private bool systemStateReceived;
        /// <summary>
        /// Set whenever tracing starts or stops, so the next showData pushes the system state even
        /// if it did not change.
        /// </summary>
        private bool forceSystemStateUpdate;

        /// <summary>
        /// The optional port parameter lets another SerialPortBase be used; either way the error
        /// and data events are bound here to this instance.
        /// </summary>
        public UART_Port(GUI gui, SerialPorts.SerialPortBase port = null)
        {
            dataRecorder = new DataHandlers.DataRecorder();
            this.gui = gui;
            this.dataHandler = new DataHandlers.DataHandler();
            this.errors = new List<Exception>();
            this.systemStateReceived = false;
            this.systemState = new DataHandlers.SystemState();
            this.writeCommands = new List<string>();
            // One day back, so until the first reception the time handed to the system state in
            // showData lies a day in the past.
            this.lastDataReceive = DateTime.Now.AddDays(-1);
            this.portOpened = false;
            this.autoCloseOnError = false;
            this.forceSystemStateUpdate = false;

            // Without a given port: fixed at 921600 baud, 8N1, no handshake, with 500 ms read and
            // write timeouts.
            UART_Intf = port ?? new SerialPorts.SerialPortMicrosoft(921600, 8, Parity.None, StopBits.One, Handshake.None, 500, 500);
            UART_Intf.setErrorEvent(new SerialErrorReceivedEventHandler(handleErrorReceived));
            UART_Intf.setReadDataEvent(new SerialDataReceivedEventHandler(handleDataReceived));
        }

        public void setPortName(string portName)
        {
            UART_Intf.setPortName(portName);
        }

        public string getSerialPortSystemName()
        {
            return UART_Intf.getName();
        }

        /// <summary>
        /// Clears the recorder, parser, buffer rate and received flag before opening, so nothing
        /// from an earlier session is mixed in, then sends "N". If opening or writing throws, only
        /// pending is cleared and the GUI is given the exception; the port stays closed, so
        /// checkPending reports no transition.
        /// </summary>
        public void Open()
        {
            pending = true;
            doStateChanged();
            dataRecorder.Clear();
            this.portBufferOccupationRate = 0;
            dataHandler.Clear();
            systemStateReceived = false;
            try
            {
                UART_Intf.Open();
                cmdStartSending();
            }
            catch (Exception ex)
            {
                pending = false;
                gui.handleException(ex);
            }
        }

        /// <summary>
        /// Ends an active trace first, then sends "*" while the port is still open. The port is
        /// closed under locker_read, so closing cannot overlap a receive handler adding to the
        /// recorder or parser. The trace is stored after the port has closed.
        /// </summary>
        public void Close()
        {
            if (dataRecorder.getTraceActive())
                setTraceActive(false);
            pending = true;
            doStateChanged();
            cmdStopSending();
            dataHandler.stop();
            lock (locker_read)
            {
                UART_Intf.Close();
                storeDebug();
            }
            storeTrace();
        }

        /// <summary>
        /// True only with no transition pending and the port closed; canDisconnect below needs no
        /// pending transition and an open port.
        /// </summary>
        public bool canConnect()
        {
            return !(pending || UART_Intf.IsOpen());
        }
        public bool canDisconnect()
        {
            return !(pending || !UART_Intf.IsOpen());
        }

        public bool isOpen()
        {
            return UART_Intf.IsOpen();
        }

        /// <summary>
        /// Meant to be polled; notifies the GUI once per finished transition and clears pending.
        /// </summary>
        public void checkPending()
        {
            if (UART_Intf.IsOpen() != portOpened)
            {
                portOpened = UART_Intf.IsOpen();
                pending = false;
                doStateChanged();
            }
        }

        /// <summary>
        /// Only enqueues: the command is written by the next writeNextCommand call, normally after
        /// the next data reception.
        /// </summary>
        public void sendCommand(string commandStr)
        {
            lock (locker_write)
            {
                writeCommands.Add(commandStr);
            }
        }

        public bool dataTraceAvailable()
        {
            return true;
        }
        public int traceCount()
        {
            return dataRecorder.getTraceCount();
        }

        /// <summary>
        /// Does nothing when the state is already as requested. The trace starts with the current
        /// gate time from the system state, and both branches run under locker_read so they cannot
        /// interleave with data being added.
        /// </summary>
        public void setTraceActive(bool active)
        {
            if (active != dataRecorder.getTraceActive())
            {
                lock (locker_read)
                {
                    if (active)
                    {
                        dataRecorder.startTrace(Basic.Config.Trace, systemState.getGateTime());
                    }
                    else
                        dataRecorder.stopTrace();
                    forceSystemStateUpdate = true;
                }
            }
        }

        public bool getTraceActive()
        {
            return dataRecorder.getTraceActive();
        }

        public DataHandlers.DataHandler getDataHandler()
        {
            return dataHandler;
        }

        /// <summary>
        /// Store returns the names of the files it wrote; an empty name gets no log entry, and each
        /// written file gets an entry with an action that opens it. The recorder is cleared whether
        /// or not storing succeeded.
        /// </summary>
        private void storeTrace()
        {
            string lineTraceFile;
            string fileName;
            if (dataRecorder.Store(gui, Basic.Config.Trace, out lineTraceFile, out fileName))
                {
                if (lineTraceFile != "")
                    gui.addLogMessage(LogMessageType.lmtInfo, "Line trace saved to: " + lineTraceFile, new Basic.ActionHandlers.ActionHandler_OpenFile(lineTraceFile));
                if (fileName != "")
                    gui.addLogMessage(LogMessageType.lmtInfo, "Data trace saved to: " + fileName, new Basic.ActionHandlers.ActionHandler_OpenFile(fileName));
            }
            dataRecorder.Clear();
        }

        private void storeDebug()
        {
        }
        void handleErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            handleException(new Exception(e.EventType.ToString()));
        }
        /// <summary>
        /// Runs on the serial event thread. It samples the buffer fill before readExisting drains
        /// it, records the raw chunk, parses it, stamps the reception time and then writes at most
        /// one queued command, so outgoing commands are paced by incoming data.
        /// </summary>
        void handleDataReceived(object sender, SerialDataReceivedEventArgs args)
        {
            // Example: 2048 bytes waiting in a 4096-byte buffer give 0.5.
            this.portBufferOccupationRate = UART_Intf.getBytesToRead() / (double)UART_Intf.getReadBufferSize();
            string dataLine = UART_Intf.readExisting();
            lock (locker_read)
            {
                dataRecorder.AddPlainLine(dataLine);
            }
            readDataLine(dataLine);
            lastDataReceive = DateTime.Now;
            writeNextCommand();
        }
        private void doStateChanged()
        {
            if (gui != null)
                gui.handlePortStateChange();
        }
        /// <summary>
        /// Clearing pending here lets canConnect or canDisconnect become true again after an error
        /// during a transition.
        /// </summary>
        void handleException(Exception err)
        {
            lock (locker_read)
            {
                pending = false;
                errors.Add(err);
            }
        }
        /// <summary>
        /// Only ValueConvertException is queued for later reporting; any other exception from
        /// parsing leaves the receive handler.
        /// </summary>
        private void readDataLine(string dataLine)
        {
            lock (locker_read)
            {
                try
                {
                    this.dataHandler.addString(dataLine);
                }
                catch (Basic.ValueConvertException e)
                {
                    handleException(e);
                }
            }
        }
        /// <summary>
        /// The write happens while locker_write is still held, so a concurrent sendCommand or queue
        /// clear waits until it returns. A write that throws has already dequeued its command.
        /// </summary>
        private void writeNextCommand()
        {
            string commandStr;
            lock (locker_write)
            {
                if (writeCommands.Count > 0)
                {
                    commandStr = writeCommands[0];
                    writeCommands.RemoveAt(0);
                    UART_Intf.writeLine(commandStr);
                }
            }
        }

        /// <summary>
        /// Called from the GUI side, entirely under locker_read. It moves every parsed data set
        /// into the viewer and recorder while chart updates are suspended, keeping only the last
        /// set's state string, torque and speed. It then shows the last command line, reports the
        /// queued errors and shows both buffer fill rates.
        /// </summary>
        public void showData(DataViewer dataViewer)
        {
            DataHandlers.DataSet dataSet;
            lock (locker_read)
            {
                systemState.setLastDataReceive(lastDataReceive);
                dataViewer.updateSystemInformation(dataHandler);
                string systemStateStr = "";
                // The -1 values are shown only if a set carried a non-empty state string, so the
                // values shown always come from the last set read.
                double torque = -1;
                double speed = -1;
                dataViewer.suspendChartUpdates();
                try
                {
                    while (dataHandler.readNextDataSet(out dataSet))
                    {
                        dataViewer.addData(dataSet.getWatchdog(), dataSet.getTorque(), dataSet.getSpeed());
                        systemStateStr = dataSet.getSystemState();
                        torque = dataSet.getTorque();
                        speed = dataSet.getSpeed();
                        dataRecorder.AddData(dataSet);
                    }
                }
                finally
                {
                    // Charts resume even if adding a data set throws.
                    dataViewer.resumeChartUpdates();
                }
                // Empty when no data set was read in this call, so the state and single values are
                // left as they are.
                if (systemStateStr != "")
                {
                    bool changed = systemState.updateSystemState(systemStateStr);
                    // The state is pushed on change, on the first reception, or once when forced.
                    if (changed || !systemStateReceived || forceSystemStateUpdate)
                    {
                        systemStateReceived = true;
                        forceSystemStateUpdate = false;
                        dataViewer.updateSystemState(getSystemState(), systemStateStr);
                    }
                    dataViewer.setSingleValues(torque, speed);
                }
                dataViewer.showLastReceiveLine(dataHandler.getLastCommandLine());
                // Errors are removed even when there is no GUI, so the list does not keep growing.
                while (errors.Count > 0)
                {
                    if (gui != null)
                        gui.handleException(errors[0]);
                    errors.RemoveAt(0);
                }
                dataViewer.setBufferOccupationRates(dataHandler.getBufferOccupationRate(), this.portBufferOccupationRate);
            }
        }

        /// <summary>
        /// Returns false and queues nothing when the last known state already shows zeroing active;
        /// the other toggle commands below follow the same pattern.
        /// </summary>
        public bool cmdTriggerZeroing()
        {
            if (!systemState.zeroingActive())
            {
                sendCommand("Z");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// The digits are appended unchecked, and the method always returns true.
        /// </summary>
        public bool cmdResetVSupplyTest(string digits)
        {
            sendCommand("V" + digits);
            return true;
        }
        /// <summary>
        /// The alert is also recorded in the shared system state at once, under locker_read,
        /// because showData reads that object concurrently.
        /// </summary>
        public bool cmdTriggerAlert()
        {
            if (!systemState.alertActive())
            {
                sendCommand("A");
                lock (locker_read)
                {
                    systemState.alertTriggered();
                }
                return true;
            }
            else
                return false;
        }
        public bool cmdActivateTestSignal()
        {
            if (!systemState.testSignalActive())
            {
                sendCommand("K");
                return true;
            }
            else
                return false;
        }
        public bool cmdDeactivateTestSignal()
        {
            if (systemState.testSignalActive())
            {
                sendCommand("L");
                return true;
            }
            else
                return false;
        }
        public bool cmdActivateShortCiruit()
        {
            if (!systemState.shortCircuitActive())
            {
                sendCommand("Q");
                return true;
            }
            else
                return false;
        }
        public bool cmdDeactivateShortCiruit()
        {
            if (systemState.shortCircuitActive())
            {
                sendCommand("W");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Each rate maps to "T" plus a digit, with sr2000 wrapping to "T0". An unknown value
        /// throws before anything is queued.
        /// </summary>
        public void cmdSetSamplingRate(Basic.SamplingRates rate)
        {
            switch (rate)
            {
                case Basic.SamplingRates.sr2:
                    sendCommand("T1");
                    break;
                case Basic.SamplingRates.sr5:
                    sendCommand("T2");
                    break;
                case Basic.SamplingRates.sr10:
                    sendCommand("T3");
                    break;
                case Basic.SamplingRates.sr20:
                    sendCommand("T4");
                    break;
                case Basic.SamplingRates.sr50:
                    sendCommand("T5");
                    break;
                case Basic.SamplingRates.sr100:
                    sendCommand("T6");
                    break;
                case Basic.SamplingRates.sr200:
                    sendCommand("T7");
                    break;
                case Basic.SamplingRates.sr500:
                    sendCommand("T8");
                    break;
                case Basic.SamplingRates.sr1000:
                    sendCommand("T9");
                    break;
                case Basic.SamplingRates.sr2000:
                    sendCommand("T0");
                    break;
                default:
                    throw new Exception("Sampling rate unknown!");
            }
        }
        public void cmdSetSimulationValue(Basic.SimulationValues simVal)
        {
            switch (simVal)
            {
                case Basic.SimulationValues.svOff:
                    sendCommand("B0");
                    break;
                case Basic.SimulationValues.svMinus100:
                    sendCommand("B1");
                    break;
                case Basic.SimulationValues.svMinus50:
                    sendCommand("B2");
                    break;
                case Basic.SimulationValues.svZero:
                    sendCommand("B3");
                    break;
                case Basic.SimulationValues.svPlus50:
                    sendCommand("B4");
                    break;
                case Basic.SimulationValues.svPlus100:
                    sendCommand("B5");
                    break;
                default:
                    throw new Exception("Simulation value unknown!");
            }
        }
        /// <summary>
        /// The codes are not contiguous: U0, U2 to U5 and U9, with nothing sending U1 or U6 to U8.
        /// </summary>
        public void cmdSetDAC_Range(Basic.DAC_Ranges range)
        {
            switch (range)
            {
                case Basic.DAC_Ranges.dr10:
                    sendCommand("U0");
                    break;
                case Basic.DAC_Ranges.dr0_3:
                    sendCommand("U2");
                    break;
                case Basic.DAC_Ranges.dr3:
                    sendCommand("U3");
                    break;
                case Basic.DAC_Ranges.dr0_5:
                    sendCommand("U4");
                    break;
                case Basic.DAC_Ranges.dr5:
                    sendCommand("U5");
                    break;
                case Basic.DAC_Ranges.dr0_10:
                    sendCommand("U9");
                    break;
                default:
                    throw new Exception("DAC range unknown!");
            }
        }
        public void cmdUpdateDataSheet()
        {
            sendCommand("S");
        }
        /// <summary>
        /// Writes the oldest queued command immediately instead of waiting for a receive event;
        /// that is "N" unless commands were queued while the port was closed.
        /// </summary>
        public void cmdStartSending()
        {
            sendCommand("N");
            writeNextCommand();
        }
        public void cmdStopSending()
        {
            // Commands still queued are dropped, so "*" goes out now and none of them after the next
            // Open.
            lock (locker_write)
            {
                writeCommands.Clear();
            }
            sendCommand("*");
            writeNextCommand();
        }
        public DataHandlers.SystemState getSystemState()
        {
            return systemState;
        }
        public bool getSystemStateReceived()
        {
            return systemStateReceived;
        }
    }
}
