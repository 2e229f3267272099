/*
 * Collects two kinds of trace data while a trace is active: raw text lines and parsed data sets.
 * It writes them to files on request. Each startTrace after the first adds a null marker to the
 * data list and another entry to gateTimes, so the list holds several traces one after another.
 * saveDataSets walks that list and numbers the traces from 1. It uses the marker to move to the
 * next trace ID and to look up that trace's gate time. Clear empties all collected data and resets
 * the trace count, but it leaves the active flag and the trace modes as they are.
 */
using CalnoNix.Code.Basic;
using System;
using System.Collections.Generic;
using System.IO;

namespace CalnoNix.Code.DataHandlers
{
    public class DataRecorder
    {
        private bool active;
        private readonly List<string> tracedLines;
        private readonly List<DataSet> tracedData;
        /// <summary>
        /// Filled only by startTrace. Each start overwrites both modes, so Store uses the modes
        /// from the most recent start.
        /// </summary>
        private Dictionary<TraceMode, bool> traceModes;
        private DateTime startTime;
        private int traceCount;
        private List<double> gateTimes;

        public DataRecorder()
        {
            active = false;
            tracedLines = new List<string>();
            tracedData = new List<DataSet>();
            traceModes = new Dictionary<TraceMode, bool>();
            gateTimes = new List<double>();
            traceCount = 0;
        }

        public bool getTraceActive()
        {
            return active;
        }

        public void Clear()
        {
            tracedLines.Clear();
            tracedData.Clear();
            gateTimes.Clear();
            traceCount = 0;
        }

        public void startTrace(TraceConfig cfg, double gateTime)
        {
            // After Clear the count is back to zero, so the next start is treated as a fresh first
            // trace again.
            if (traceCount <= 0)
            {
                startTime = DateTime.Now;
            }
            else
            {
                // processed steps are seperated by an sperated line
                // A null entry separates traces. saveDataSets reads it to step the trace ID and
                // reset the time, so it is added even when no data set was recorded yet.
                tracedData.Add(null);
                if ((tracedLines.Count > 0) && cfg.line_separateTraces)
                {
                    tracedLines.Add("***Trace paused***");
                }
            }

            // One gate time per started trace. With traces 1..n, the time step for trace k is read
            // from gateTimes[k - 1].
            gateTimes.Add(gateTime);

            traceModes[TraceMode.tmPlainLine] = cfg.tracePlainLine;
            traceModes[TraceMode.tmData] = cfg.traceData;

            ++traceCount;

            active = true;
        }

        public void stopTrace()
        {
            active = false;
        }

        /// <summary>
        /// Returns true if at least one file was written. When no trace was ever started, both file
        /// names stay empty and nothing is saved.
        /// </summary>
        public bool Store(GUI gui, TraceConfig cfg, out string fileNamePlainLines, out string fileNameData)
        {
            bool result = false;
            fileNamePlainLines = "";
            fileNameData = "";

            // traceCount above zero means startTrace has run, so both traceModes keys exist before
            // they are looked up.
            if (traceCount > 0)
            {
                // get file name
                // strt saving to file
                // produce next filename

                if (traceModes[TraceMode.tmPlainLine])
                {
                    fileNamePlainLines = Files.traceFilePlainLines();
                    Utils.saveStringList(tracedLines, fileNamePlainLines, gui, false);
                    result = true;
                }

                if (traceModes[TraceMode.tmData])
                {
                    fileNameData = Files.traceFileData();
                    saveDataSets(cfg, fileNameData, gui);
                    result = true;
                }
            }

            return result;
        }

        public bool AddPlainLine(string dataLine)
        {
            // Because of the short-circuit on active, the dictionary is not indexed before the
            // first startTrace, when it has no keys yet.
            if (active && traceModes[TraceMode.tmPlainLine])
            {
                tracedLines.Add(dataLine);
                return true;
            }
            return false;

        }

        /// <summary>
        /// should this be added or should we loose this data record
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        public bool AddData(DataSet dataSet)
        {
            if (active && traceModes[TraceMode.tmData])
            {
                tracedData.Add(dataSet);
                return true;
            }
            return false;
        }

        public int getTraceCount()
        {
            return traceCount;
        }

        /// <summary>
        /// Writes one CSV row per recorded data set, using cfg.data_separator between cells. The
        /// header row is optional, as is the trailing state column. Null entries produce no row;
        /// they only start the next trace.
        /// </summary>
        private void saveDataSets(TraceConfig cfg, string fileName, GUI gui)
        {
            StreamWriter sw = new StreamWriter(fileName);
            char sep = cfg.data_separator;
            double secs_elapsed = 0.0;
            // -1 means no previous sample; the first record of a trace is at time 0.
            int old_watchdog_value = -1; // watchdog values 0 to 9

            // Title Row?
            if (cfg.data_writeHeader)
            {
                sw.Write("Time [ms]" + sep);
                sw.Write("Watchdog" + sep);
                sw.Write("Torque [Hz]" + sep);
                sw.Write("Torque [Nm]" + sep);
                sw.Write("Speed [rpm]" + sep);
                sw.Write("Trace ID" + sep);
                sw.Write("Serial number" + sep);
                sw.Write("Sensitivity clockwise" + sep);
                sw.Write("Sensitivity counter-clockwise");
                if (cfg.data_addStateLine)
                {
                    sw.Write(sep + "State line");
                }
                sw.Write(Environment.NewLine);
            }

            // Trace IDs start at 1 and go up by one at each null marker. They therefore match both
            // the order of startTrace calls and the index into gateTimes.
            int traceId = 1;
            gui.setProgress("Export csv", 0);
            try
            {
                double sensCW;
                double sensCCW;
                bool sensitivityAvailable;
                string serialNumber;
                // Sensitivities and serial number are read from the GUI once, before the loop.
                // Every row in the file therefore carries the same values.
                gui.getSensitivites(out sensCW, out sensCCW, out sensitivityAvailable);
                gui.getProductInformation(out serialNumber);
                for (int line = 0; line < tracedData.Count; line++)
                {
                    DataSet dataRec = tracedData[line];
                    if (dataRec != null)
                    {
                        double torque_f = dataRec.getTorque();
                        double convertedTorque;
                        bool isFrequency;
                        bool isCW;
                        // convertTorque reports, through isFrequency, when the torque could not be
                        // converted to Nm. The cell then gets "--".
                        convertedTorque = gui.convertTorque(torque_f, sensCW, sensCCW, sensitivityAvailable,
                            out isFrequency, out isCW);
                        // The time is advanced before it is written. The first row of a trace
                        // therefore shows 0.000000, and later rows add watchdog steps times that
                        // trace's gate time.
                        incElapsedTime(ref secs_elapsed, dataRec.getWatchdog(), old_watchdog_value, gateTimes[traceId - 1]);
                        old_watchdog_value = dataRec.getWatchdog();
                        sw.Write(secs_elapsed.ToString("F6") + sep); // time
                        sw.Write(dataRec.getWatchdog().ToString() + sep); // Watchdog
                        sw.Write(torque_f.ToString("F1") + sep);
                        if (!isFrequency)
                            sw.Write(convertedTorque.ToString("F3") + sep);
                        else
                            sw.Write("--" + sep);
                        sw.Write(dataRec.getSpeed().ToString("F1") + sep);
                        sw.Write(traceId.ToString() + sep);
                        sw.Write(serialNumber + sep);
                        if (sensitivityAvailable)
                        {
                            sw.Write(sensCW.ToString("F3") + sep);
                            sw.Write(sensCCW.ToString("F3"));
                        }
                        else
                        {
                            // Without sensitivity data, both sensitivity cells are written as 0.
                            sw.Write("0" + sep);
                            sw.Write("0");
                        }
                        if (cfg.data_addStateLine)
                        {
                            sw.Write(sep + dataRec.getSystemState());
                        }
                        sw.Write(Environment.NewLine);

                        gui.setProgress("Export csv", line / (double)tracedData.Count * 100.0);
                    }
                    else
                    {
                        // A marker restarts the clock for the next trace. Without resetting the
                        // watchdog, the first sample of the new trace would be timed against the
                        // last sample of the old one.
                        ++traceId;
                        secs_elapsed = 0.0;
                        old_watchdog_value = -1;
                    }
                }
            }
            finally
            {
                // Runs even when writing fails, so the file is closed and the progress display is
                // reset in every case.
                sw.Close();
                gui.setProgress("", 0, true);
            }
        }

        // calculate the time between two datasets using the watchdog which is increased every other sample
        private void incElapsedTime(ref double secs_elapsed, int watchdog, int old_watchdog, double systemGateTime)
        {
            // handling modulo 10 wrap around
            // Without a previous sample (old_watchdog -1) no time has passed.
            int increment_watchdog = 0;
            if (old_watchdog >= 0)
            {
                if (watchdog > old_watchdog)
                {
                    increment_watchdog = watchdog - old_watchdog;
                }
                else
                {
                    // Wrap-around case. For example, old 8 and new 1 gives 10 + 1 - 8 = 3 steps;
                    // with a gate time of 0.1 that adds 0.3. Equal values also land here and count
                    // as 10 steps.
                    increment_watchdog = 10 + watchdog - old_watchdog;
                }
            }
            secs_elapsed += increment_watchdog * systemGateTime;
        }
    }
}
