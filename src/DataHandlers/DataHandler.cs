using CalnoNix.Code.Basic;
using System;
using System.Collections.Generic;

namespace CalnoNix.Code.DataHandlers
{
    /// <summary>
    /// Splits the sensor's terminal text stream into datasheet lines and measurement lines.
    /// Datasheet values land in the header fields and measurement lines land as DataSet records in
    /// a ring buffer that readNextDataSet drains.
    /// </summary>
    public class DataHandler : DataHandlerBasic
    {
        /// <summary>
        /// Only the exact two-character pair CR LF counts as a terminator in Replace and
        /// CountOccurences. Split(lineTerminatorList) breaks on each of the two characters
        /// separately.
        /// </summary>
        public const string lineTerminators = "\r\n";

        // CSI (control sequence introducer) char string
        public static readonly char csi_escape = '\x1b';
        /// <summary>
        /// The main prefix is ESC plus this sequence, so every measurement line is expected to
        /// start with cursor-up-1 and end with erase-line.
        /// </summary>
        public static readonly string csi_cmd_SetCursorUp1 = "[1A";
        // ERASE LINE / similar to lf + delete line + cr but can come at the end or even at the beginning    
        public static readonly string csi_cmd_DeleteLine = "[K";
        // analgon to ? CURSOR BEGINNING OF THE LINE
        public static readonly string csi_cmd_LineFeed = "[0A";
        // analgon to CURSOR 0,0 - CURSOR HOME .. 
        public static readonly string csi_cmd_CarriageReturn = "[0D";
        public static readonly string csi_cmd_DeleteScreen = "[2J";    // /CLEAR SCREEN
        public static readonly string csi_cmd_SetCursor11 = "[H";      // CURSOR HOME POSITION

        /// <summary>
        /// Stripped from the start of a line by removeCSIControlSequences_Beginning. It is also the
        /// first part of hdr_Begin.
        /// </summary>
        public static readonly string csi_main_prefix = csi_escape + csi_cmd_SetCursorUp1;
        /// <summary>
        /// This suffix is the line delimiter in handleDataLinesRaw. Each text before it becomes one
        /// line.
        /// </summary>
        public static readonly string csi_main_suffix = csi_escape + csi_cmd_DeleteLine;

        /// <summary>
        /// The order matters, because only the first matching sequence is removed per pass. The
        /// _All loops repeat until none match.
        /// </summary>
        public readonly string[] CSIControlSequences;

        public readonly List<ErrorLine> errorLines;

        /// <summary>
        /// These line seperators cause a new line, that means after trimming the source data,
        /// the remaining string represent one single value
        /// </summary>
        public readonly string[] lineEndIndicators;

        // Titel row old und new format
        public static readonly string titleRow_old = "W;MD [Nm];N [Rpm];State [indices]";
        /// <summary>
        /// The title row is cut out of the text before line splitting, so its four semicolon fields
        /// never reach handleDataLine as a record.
        /// </summary>
        public static readonly string titleRow_new = "W;MD [Hz];N [Rpm];State [indices]";

        /// <summary>
        /// Holds split lines waiting for processData. While a datasheet is arriving it also holds
        /// the raw text collected so far.
        /// </summary>
        private List<string> dataList;
        /// <summary>
        /// When false, the last dataList entry is an unterminated tail, and the next addString
        /// prepends it to the incoming text.
        /// </summary>
        private bool lastLineComplete;
        private string lastStreamLine;
        /// <summary>
        /// The first segment ever delimited is dropped, because the stream may start in the middle
        /// of a line. Clear resets this flag.
        /// </summary>
        private bool veryFirstStreamLine;

        /// <summary>
        /// Starts one day in the past, so the update time shows that no datasheet has arrived yet.
        /// </summary>
        private DateTime dataSheetUpdTime;
        private bool datasheet_complete; // is getting true if one complete datasheet was transmitted
        private bool datasheet_StartTag_Found;

        // Header data from Datasheet
        private string serial;
        private string frmw_Rotor;
        private string frmw_Stator;
        /// <summary>
        /// -1 and the other -1 defaults below mean not received. The datasheet may omit any key.
        /// </summary>
        private int ratedTorque;

        // Man beachte, dass Header (incl.ST, End) + Trennzeilen maximal (im Speed Modus) 17 Zeilen ausmachen.
        // Darüber hinwaus werden bereits empfangene Zeilen keine Anwendung mehr finden (ältere Zeilen)
        public static readonly string hdr_Begin =
            csi_main_prefix + csi_escape + csi_cmd_DeleteScreen + csi_escape + csi_cmd_SetCursor11 + "* *";

        /// <summary>
        /// Once this tag is seen, the datasheet text is cut off right after it, and the remainder
        /// goes on as data.
        /// </summary>
        public static readonly string hdr_End = "# #";

        /// <summary>
        /// Indication if currently we are getting the datasheet (via the interface)
        /// 'datasheet_complete' is false, if also the datasheet was never received
        /// </summary>
        private bool isReceivingDatasheet;

        // Header data from Datasheet 

        private double sensitivityCW;
        private double sensitivityCCW;
        private bool sensitivityCWReceived;
        private bool sensitivityCCWReceived;
        private int vsRotor;
        private int sclTemp;
        private int maxTemp;
        private int faultTemp;
        private int EEPROM_fault;
        private int DAC_Value;
        private int compensation_value;

        // Data handling results

        private int dataLineErrorCount;
        private LastLineType lastLineType;
        private string lastCommandLine;

        // Trace

        /// <summary>
        /// The ring buffer which stores temporarly the data sets for the replay function
        /// </summary>
        private readonly DataSetRingBuffer dataBuffer;

        /// <summary>
        /// Built in the constructor, but nothing reads it.
        /// </summary>
        private readonly string[] lineSeparators;
        private readonly char[] lineTerminatorList;



        /// <summary>
        /// The arrays are filled in a fixed order. The csi_ fields are static readonly and
        /// initialised in textual order, so the prefix and suffix are complete before the
        /// constructor runs.
        /// </summary>
        public DataHandler()
        {
            dataList = new List<String>();

            lineTerminatorList = lineTerminators.ToCharArray();
            // Two single-char separators plus three CSI sequences give 5 entries.
            lineSeparators = new string[lineTerminatorList.Length + 3];
            for (int i = 0; i < lineTerminatorList.Length; i++)
            {
                lineSeparators[i] = "" + lineTerminatorList[i];
            }
            lineSeparators[lineTerminatorList.Length + 0]
                = csi_escape + csi_cmd_LineFeed;
            lineSeparators[lineTerminatorList.Length + 1]
                = csi_escape + csi_cmd_CarriageReturn;
            lineSeparators[lineTerminatorList.Length + 2]
                = csi_escape + csi_cmd_SetCursorUp1;

            lineEndIndicators = new string[2];
            lineEndIndicators[0] = csi_main_suffix;
            lineEndIndicators[1] = csi_main_suffix + lineTerminators;

            CSIControlSequences = new string[4];
            CSIControlSequences[0] = csi_main_prefix;
            CSIControlSequences[1] = csi_main_suffix;
            CSIControlSequences[2] = csi_escape + csi_cmd_DeleteScreen;
            CSIControlSequences[3] = csi_escape + csi_cmd_SetCursor11;

            // 120000 slots. Once full, new records overwrite unread ones without notice.
            dataBuffer = new DataSetRingBuffer(Utils.max_RingBuffer_Count);

            errorLines = new List<ErrorLine>();
            // Capacity is only a starting size. The list grows past 100 entries.
            errorLines.Capacity = 100;

            Clear();
        }



        /// <summary>
        /// Resets parser state, header values and the buffer. Any partial line or datasheet being
        /// collected is discarded.
        /// </summary>
        public void Clear()
        {
            lastLineComplete = true;
            datasheet_complete = false;
            datasheet_StartTag_Found = false;
            // Keeps the update time in the past until a real "# #" line is seen.
            dataSheetUpdTime = DateTime.Now.AddDays(-1);

            lastLineType = LastLineType.lltOthers;

            serial = "undefined";
            frmw_Rotor = "undefined";
            frmw_Stator = "undefined";

            lastStreamLine = ""; 
            veryFirstStreamLine = true;

            ratedTorque = -1;
            sensitivityCW = 0.0;
            sensitivityCCW = 0.0;
            sensitivityCWReceived = false;
            sensitivityCCWReceived = false;
            vsRotor = -1;
            sclTemp = -1;
            maxTemp = -1;
            faultTemp = -1;
            EEPROM_fault = -1;
            DAC_Value = -1;
            compensation_value = -1;

            dataLineErrorCount = 0;
            lastCommandLine = "";

            isReceivingDatasheet = false;

            errorLines.Clear();
            dataList.Clear();
            dataBuffer.Clear();
        }

        public void stop()
        {
        }

        /// <summary>
        ///  We do remove any terminal cursor movement commands 
        ///  since these will change the in-terminal text we are looking at.
        /// </summary>
        private bool removeCSIControlSequences_Beginning(ref string line)
        {
            // Removes at most one sequence per call and reports whether it did. Callers loop to
            // strip stacked sequences.
            for (int i = 0; i < CSIControlSequences.Length; i++)
            {
                if (line.StartsWith(CSIControlSequences[i], StringComparison.Ordinal))
                {
                    line = line.Remove(0, CSIControlSequences[i].Length);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes the line terminators from the line
        /// </summary>
        private void removeNewLineIntegrade(ref string line)
        {
            line = line.Replace(lineTerminators, "");
        }

        /// <summary>
        ///  We do remove any terminal cursor movement commands 
        ///  since these will change the in-terminal text we are looking at.
        /// </summary>
        private bool removeCSIControlSequences_Ending(ref string line)
        {
            // Like the start version, this removes only one trailing sequence per call.
            for (int i = 0; i < CSIControlSequences.Length; i++)
            {
                if (line.EndsWith(CSIControlSequences[i], StringComparison.Ordinal))
                {                    
                    line = line.Remove(line.Length - CSIControlSequences[i].Length, CSIControlSequences[i].Length);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Strips the leading sequences first, then the trailing ones. A sequence in the middle of
        /// the line stays.
        /// </summary>
        private void removeCSIControlSequences_All(ref string line)
        {
            // Handle Start
            while (removeCSIControlSequences_Beginning(ref line))
            {
                // nothing to do here
            }
            // Handle End
            while (removeCSIControlSequences_Ending(ref line))
            {
                // nothing to do here
            }
        }

        public bool readNextDataSet(out DataSet dataSet)
        {
            return dataBuffer.readNextDataSet(out dataSet);
        }

        public double getBufferOccupationRate()
        {
            return dataBuffer.occupationRate();
        }

        /// <summary>
        /// Im Falle eines neuen Datenworts versuchen, alle bislang in der Liste aufgelaufenen Zeilen zu interpretieren
        /// </summary>
        /// <param name="data"></param>
        public void addString(string data, int lineIndex = -1)
        {
            lastStreamLine = data;
            string dataX = data;
            // Joins the stored partial tail to this chunk, so a line split across two reads is
            // parsed whole.
            if (!lastLineComplete)
            {
                dataX = dataList[dataList.Count - 1] + data;
                dataList.RemoveAt(dataList.Count - 1);
            }

            // Daten-Zeilen / Datenblatt

            if (!isReceivingDatasheet)
            {
                // Es ist noch nicht der Eintritt in den Datenblatt-Zustand erfolgt...

                if (dataX.Contains(hdr_Begin))
                {
                    // Am Anfang des Datenblattes...
                    isReceivingDatasheet = true;
                    datasheet_complete = false;

                    // Text before the datasheet start belongs to measurement lines and is parsed
                    // first. The datasheet text is then rebuilt starting at the tag.
                    string subData = Utils.copyLeftOf(dataX, hdr_Begin);
                    handleDataLinesRaw(ref subData);
                    dataX = hdr_Begin + Utils.copyRightOf(dataX, hdr_Begin);
                }
            }

            if (isReceivingDatasheet)
            {
                // Handling der Datenblatt-Zeilen...
                // Die Datenblatt-Zeilen sind daran zu erkennen, dass sie alle einen Doppelpunkt enthalten
                // Die letzte Datenblatt-Zeile ist zu erkennen an einem Header-End (<end-of-string><end-of-string>)

                if (dataX.Contains(hdr_End))
                {
                    // Am Ende des Datenblattes...

                    handleDatasheetLinesRaw(Utils.copyLeftOf(dataX, hdr_End) + hdr_End);
                    // Anything after "# #" goes on to the measurement path in this same call.
                    dataX = Utils.copyRightOf(dataX, hdr_End);
                    isReceivingDatasheet = false;
                }
                else
                {
                    // make sure we do not get build a huge datalist

                    int lineCount = Utils.CountOccurences(dataX, lineTerminators);
                    // Caps datasheet collection at 16 CR LF pairs. Beyond that the collected text
                    // is discarded, and the datasheet is dropped as incomplete.
                    if (lineCount < maxDataSheetLines + 2)
                    {
                        dataList.Add(dataX);
                        // The next chunk is joined to this text.
                        lastLineComplete = false;
                        // processData is not run while collecting. The whole datasheet is
                        // interpreted in one pass once "# #" arrives.
                        return;
                    }
                    else
                    {
                        dataX = "";
                        isReceivingDatasheet = false;
                        // The partial text stays in dataList, but with this set to true the next
                        // call no longer merges it. processData will later read it as an ordinary
                        // line.
                        lastLineComplete = true;
                        return;
                    }
                }
            }

            // Only the first occurrence of each title row is removed.
            if (dataX.Contains(titleRow_old))
            {
                dataX = Utils.copyLeftOf(dataX, titleRow_old) + Utils.copyRightOf(dataX, titleRow_old);
            }
            if (dataX.Contains(titleRow_new))
            {
                dataX = Utils.copyLeftOf(dataX, titleRow_new) + Utils.copyRightOf(dataX, titleRow_new);
            }

            // Sonst Datenpunkt-Zeilen...

            if (handleDataLinesRaw(ref dataX))
            {
                // Die Zeilen wurden komplett Umgewandelt
                // Das heisst, der Rest ist leer...

                lastLineComplete = true;
            }
            else
            {
                // Der Rest muss ins Listchen...

                lastLineComplete = false;
                // The unterminated rest is kept as the last list entry, for the next chunk to
                // complete.
                dataList.Add(dataX.Trim());
            }
            processData(lineIndex);
        }

        /// <summary>
        /// Die letzte Zeile ist nur in jedem zweiten Zyklus trivial zu Identifizieren.
        /// Wenn Sie anders Formatiert wird oder ein fehlerhaftes Datum enthält, 
        /// wird sie Fälschlicher weise dem Datenblatt zugeschrieben.
        /// Das ziel muss also sein, die Trennung innerhalb des Datenblattes nicht nach einem
        /// Bestimmten Format sondern im Hinblick auf den Inhalt (Datum/Text) vorzunehmen.
        /// </summary>
        private void processData(int lineIndex)
        {
            // An incomplete trailing fragment is left in the list. For example, with 3 entries and
            // lastLineComplete false, only 2 are processed.
            int lineFragmentCount = lastLineComplete ? dataList.Count : dataList.Count - 1;
            // The finally block removes the processed entries even when handleDataLine throws
            // ValueConvertException. A bad line therefore cannot stall the queue, and later lines
            // in the same batch are lost.
            try
            {
                for (int i = 0; i < lineFragmentCount; i++)
                {
                    lastCommandLine = dataList[i];
                    // The datasheet check comes first. Measurement lines never match a key,
                    // because datasheet keys only apply after "* *".
                    if (handleDatasheetLine(lastCommandLine))
                    {
                        lastLineType = LastLineType.lltDatasheet;
                    }
                    else if (handleDataLine(lastCommandLine, lineIndex))
                    {
                        lastLineType = LastLineType.lltValue;
                    }
                    else
                    {
                        lastLineType = LastLineType.lltOthers;
                    }
                }
            }
            finally
            {
                dataList.RemoveRange(0, lineFragmentCount);
            }
        }

        private void handleDatasheetLinesRaw(string rawDatasheetLines)
        {
            // Empty entries from CR LF pairs are dropped, so each datasheet line becomes one list
            // entry.
            string[] lines = rawDatasheetLines.Split(lineTerminatorList, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < lines.Length; i++)
            {
                removeCSIControlSequences_All(ref lines[i]);
                dataList.Add(lines[i]);
            }
        }

        private const int maxDataSheetLines = 15;

        /// <summary>
        /// break the raw line tokens into line tokens.
        /// only allow one line between two line terminals
        /// </summary>
        /// <returns>true -  if processing went ok  - false - if rest is later to process </returns>
        private bool handleDataLinesRaw(ref string rawDataLines)
        {
            int index;
            // Each erase-line suffix ends one line. The text after the last suffix is returned as
            // the unfinished rest.
            while (Utils.IndexOf(rawDataLines, csi_main_suffix, out index))
            {
                if (!veryFirstStreamLine)
                {
                    string line = rawDataLines.Substring(0, index).Trim();
                    removeCSIControlSequences_Beginning(ref line);
                    dataList.Add(line);
                }
                veryFirstStreamLine = false;
                rawDataLines = rawDataLines.Substring(index + csi_main_suffix.Length);
            }

            // True only if the text ended exactly on a suffix, leaving nothing to carry over.
            return rawDataLines.Length <= 0;
        }

        private bool handleDatasheetLine(string datasheetLine)
        {
            string dataLine = datasheetLine.Trim();
            // Start and end tags are matched after CSI removal and trimming, which leaves the bare
            // "* *" and "# #".
            if (Utils.SameText(dataLine, "* *"))
            {
                datasheet_StartTag_Found = true;
                return true;
            }
            else if (Utils.SameText(dataLine, hdr_End))
            {
                // The datasheet counts as complete only if its start tag was also seen. An end tag
                // alone does not mark it complete.
                datasheet_complete = datasheet_StartTag_Found;
                dataSheetUpdTime = DateTime.Now;
                datasheet_StartTag_Found = false;
                return true;
            }
            else if (datasheet_StartTag_Found)
            {
                // R1.01 Fehlende Header-Zeilen erzeugen bei Auswertung Fehlermeldungen therefore
                // hier Default gesetzte Werte. Erst wenn sie im Datenblatt auftreken dann wir sie ÜBERSCHRIEBEN

                if (checkHeaderString(dataLine, key_serial, ref serial))
                {
                    return true;
                }
                else if (checkHeaderString(dataLine, key_frmw_Rotor, ref frmw_Rotor))
                {
                    return true;
                }
                else if (checkHeaderString(dataLine, key_frmw_Stator, ref frmw_Stator))
                {
                    return true;
                }
                else if (checkHeaderInt(dataLine, key_RatedTorque, ref ratedTorque))
                {
                    return true;
                }
                else if (checkSensitivitySingle(dataLine, key_Sense, ref sensitivityCW, ref sensitivityCCW))
                {
                    return true;
                }
                else if (checkSensitivityDual(dataLine, key_SenseCW, ref sensitivityCW, ref sensitivityCWReceived))
                {
                    return true;
                }
                else if (checkSensitivityDual(dataLine, key_SenseCCW, ref sensitivityCCW, ref sensitivityCCWReceived, -1))
                {
                    return true;
                }
                else if (checkHeaderInt(dataLine, key_vsRotor, ref vsRotor))
                {
                    return true;
                }
                else if (checkHeaderInt(dataLine, key_sclTemp, ref sclTemp))
                {
                    return true;
                }
                else if (checkHeaderInt(dataLine, key_maxTemp, ref maxTemp))
                {
                    return true;
                }
                else if (checkHeaderInt(dataLine, key_faultTemp, ref faultTemp))
                {
                    return true;
                }
                else if (checkHeaderInt(dataLine, key_EEPROM_fault, ref EEPROM_fault))
                {
                    return true;
                }
                else if (checkHeaderInt(dataLine, key_DAC_Value, ref DAC_Value))
                {
                    return true;
                }
                else if (checkHeaderInt(dataLine, key_comp_Value, ref compensation_value))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true for a valid four-field record, which is buffered. Returns false for an
        /// empty line or a wrong field count, and the latter also counts as an error. Throws
        /// ValueConvertException if a field does not parse.
        /// </summary>
        private bool handleDataLine(string dataLine, int lineIndex)
        {
            if (dataLine.Length > 0)
            {
                // Empty fields are dropped, so ";;" still counts as one separator. A line with an
                // empty field therefore fails the count of 4.
                string[] values = dataLine.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                if (values.Length == 4)
                {
                    int watchdog; // 11
                    double torque; // 57.88
                    double speed; // 29.972
                    string systemState; // * * * * * *

                    // make the monitor data decoupled from the gui
                    // change the data sets in a dataset number
                    // process the asynchronous input 
                    // using a ring buffer
                    if (!Int32.TryParse(values[0], out watchdog))
                    {
                        throw new ValueConvertException(dataLine, values[0], "watchdog", lineIndex);
                    }
                    // Torque and speed use the US format, with "." as the decimal point.
                    if (!Utils.TryParseDoubleUS(values[1], out torque))
                    {
                        throw new ValueConvertException(dataLine, values[1], "torque", lineIndex);
                    }
                    if (!Utils.TryParseDoubleUS(values[2], out speed))
                    {
                        throw new ValueConvertException(dataLine, values[2], "speed", lineIndex);
                    }
                    systemState = values[3];

                    DataSet ds = new DataSet(watchdog, torque, speed, systemState);
                    dataBuffer.add(ds);

                    return true;
                }
                else
                {
                    // Die Data Line ist leider nicht in korrektem Format
                    // vielleicht erscheint sie auch einfach nur verschoben
                    // durch eine Panne in einer CSI - Sequenz
                    // entgegen der Bedienungsanleitung, die nur von unseren
                    // Brutplatinen ausgeht

                    dataLineErrorCount++;
                    // Every malformed line is kept along with the raw chunk it came from. The list
                    // grows without bound until clearErrorLines is called.
                    errorLines.Add(new ErrorLine(dataLine, lastStreamLine, lineIndex));
                    // A hook for subclasses. DataHandlerDebug forwards the call to an event.
                    handleDataLineError(dataLineErrorCount, dataLine, lineIndex);
                    return false;
                }
            }
            else
            {
                // Die Data Line muss in irgend einer Form interpretiert
                // werden, aber sie ist 0 Zeichen lang
                return false;
            }
        }


        // Datenzeilen

        private const string key_serial = "Serial:";
        private const string key_frmw_Rotor = "Firmw. Rotor:";
        private const string key_frmw_Stator = "Firmw. Stator:";
        private const string key_RatedTorque = "Rated Torque [Nm]:";
        private const string key_Sense = "Sensitivity [Hz/Nm]:";
        private const string key_SenseCW = "Sens.-Pos. [Hz/Nm]:";
        private const string key_SenseCCW = "Sens.-Neg. [Hz/Nm]:";
        private const string key_vsRotor = "Vs-Rotor [digit]:";
        private const string key_sclTemp = "Temp. [digit]:";
        private const string key_maxTemp = "Temp.-Max [digit]:";
        private const string key_faultTemp = "Temp.-Fault [digit]:";
        private const string key_EEPROM_fault = "EEPROM-Fault [digit]:";
        private const string key_DAC_Value = "DAC-Value [digit]:";
        private const string key_comp_Value = "Comp.-Value [digit]:";

        /// <summary>
        /// Returns true whenever the key matches. If parsing fails, TryParse still sets the value
        /// to 0, so a malformed number reads as 0 rather than -1.
        /// </summary>
        private bool checkHeaderInt(string headerLineTrimmed, string key, ref int value)
        {
            if (headerLineTrimmed.StartsWith(key))
            {
                string valueStr = Utils.copyAfter(headerLineTrimmed, key);
                Int32.TryParse(valueStr, out value);
                return true;
            }
            return false;
        }
        private bool checkSensitivitySingle(string headerLineTrimmed, string key, ref double valueCW, ref double valueCCW)
        {
            if (headerLineTrimmed.StartsWith(key))
            {
                string valueStr = Utils.copyAfter(headerLineTrimmed, key);
                try
                {
                    // Stator firmware 01.00 and 01.01 send the value in German decimal format.
                    // This only works if the Firmw. Stator line arrives before the sensitivity
                    // line.
                    if ((frmw_Stator == "01.01") || (frmw_Stator == "01.00"))
                    {
                        // older format
                        Utils.TryParseDoubleGER(valueStr, out valueCW);
                        valueCCW = -valueCW;
                        sensitivityCWReceived = true;
                        sensitivityCCWReceived = true;
                    }
                    else
                    {
                        // new format
                        Utils.TryParseDoubleUS(valueStr, out valueCW);
                        sensitivityCWReceived = true;
                        sensitivityCCWReceived = true;
                        valueCCW = -valueCW;
                    }
                    return true;
                }
                catch
                {
                    // in case of any error CW and CCW will be set to zero
                    valueCW = 0;
                    valueCCW = 0;
                    sensitivityCCWReceived = false;
                    sensitivityCWReceived = false;
                }
            }
            return false;
        }
        /// <summary>
        /// Use sign -1 for the CCW key. The value read is multiplied by sign before it is stored.
        /// </summary>
        private bool checkSensitivityDual(string headerLineTrimmed, string key, ref double value, ref bool received, int sign = 1)
        {
            if (headerLineTrimmed.StartsWith(key))
            {
                string valueStr = Utils.copyAfter(headerLineTrimmed, key);
                try
                {
                    // old format
                    Utils.TryParseDoubleUS(valueStr, out value);
                    value = sign * value;
                    received = true;
                    return true;
                }
                catch
                {
                    // in case of any error CW and CCW will be set to zero
                    value = 0;
                    received = false;
                }
            }
            return false;
        }
        private bool checkHeaderDouble(string headerLineTrimmed, string key, ref double value)
        {
            if (headerLineTrimmed.StartsWith(key))
            {
                string valueStr = Utils.copyAfter(headerLineTrimmed, key);
                Utils.TryParseDoubleGER(valueStr, out value);
                return true;
            }
            return false;
        }
        private bool checkHeaderString(string headerLineTrimmed, string key, ref string value)
        {
            if (headerLineTrimmed.StartsWith(key))
            {
                value = Utils.copyAfter(headerLineTrimmed, key);
                return true;
            }
            return false;
        }


        // Abfragen

        public override bool getDatasheetComplete()
        {
            return datasheet_complete;
        }

        public override string getSerial()
        {
            return serial;
        }

        public override string getFirmwareRotor()
        {
            return frmw_Rotor;
        }

        public override string getFirmwareStator()
        {
            return frmw_Stator;
        }

        public override int getRatedTorque()
        {
            return ratedTorque;
        }

        public override double getSensitivityCW()
        {
            return sensitivityCW;
        }

        public override double getSensitivityCCW()
        {
            return sensitivityCCW;
        }

        public override bool getSensitivityReceived()
        {
            return (sensitivityCWReceived && sensitivityCCWReceived);
        }

        public override double get_U_SupplyRotor()
        {
            // Only reported after a complete datasheet. Example: vsRotor 402 gives 0.024862 * 400
            // = 9.9448.
            if (datasheet_complete)
            {
                return 0.024862 * (vsRotor - 2.0);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Converts sensor digits to degrees. Example: 1000 digits gives 62.5 - 40 = 22.5.
        /// </summary>
        private double scaleTemperature(int tempDigit)
        {
            return 0.0625 * tempDigit - 40.0;
        }

        public override double getActualTemperature()
        {
            if (datasheet_complete)
            {
                return scaleTemperature(sclTemp);
            }
            else
            {
                return -1;
            }
        }

        public override double getMaxTemperature()
        {
            if (datasheet_complete)
            {
                return scaleTemperature(maxTemp);
            }
            else
            {
                return -1;
            }
        }

        public override StateType getFaultTemperature()
        {
            if (datasheet_complete)
            {
                // Only 0 counts as OK. Any other value, including the -1 default for a missing
                // line, counts as an error.
                if (faultTemp == 0)
                {
                    return StateType.stOK;
                }
                else
                {
                    return StateType.stError;
                }
            }
            else
            {
                return StateType.stUnknown;
            }
        }

        public override StateType getEepromFault()
        {
            if (datasheet_complete)
            {
                if (EEPROM_fault == 0)
                {
                    return StateType.stOK;
                }
                else
                {
                    return StateType.stError;
                }
            }
            else
            {
                return StateType.stUnknown;
            }
        }

        public override int getDACValue()
        {
            return DAC_Value;
        }

        public override int getCompensationValue()
        {
            return compensation_value;
        }

        public override int getDataLineErrorCount()
        {
            return dataLineErrorCount;
        }

        public override LastLineType getLastLineType()
        {
            return lastLineType;
        }

        public override string getLastCommandLine()
        {
            return lastCommandLine;
        }

        /// <summary>
        /// Shows only the time of day, so the one-day-old default still shows a clock value.
        /// </summary>
        public override string getDatasheetUpdateTimeStr()
        {
            return dataSheetUpdTime.ToString("HH:mm:ss");
        }

        public override int getErrorLineCount()
        {
            return errorLines.Count;
        }

        public override ErrorLine getErrorLine(int index)
        {
            // Throws if index is outside 0 .. getErrorLineCount()-1.
            return errorLines[index];
        }

        public override void clearErrorLines()
        {
            errorLines.Clear();
        }
    }
}
