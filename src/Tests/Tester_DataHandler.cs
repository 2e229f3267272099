/*
 * Tests the stream parser DataHandler, used through DataHandlerDebug, by feeding it text fragments
 * and reading back the data sets it parses. performTests first runs a scripted simulation, then
 * replays a recorded trace file if one is present. Each handler gets handleDataLineError attached,
 * which throws, so any data-line error the handler reports stops the run unless addLine was told
 * to expect one. The static fileLineIndex is shared between the replay loop and that error
 * handler, so errors raised during a replay can name the file line.
 */
using System;
using System.Collections.Generic;
using CalnoNix.Code.DataHandlers;

namespace CalnoNix.Code.Tests {
	public static class Tester_DataHandler {

		////////////////////////////////////////////////////////////////

		public static void performTests() {
			// The simulation runs before the replay, while fileLineIndex is still -1, so its error
			// messages carry no file line suffix.
			Simulate_CompleteFile();
			// Test_CompleteFile returns without doing anything when this trace is not present
			// under Dirs.Traces().
			Test_CompleteFile(Dirs.Traces() + "Debug_20220916_1451.txt");
			Test_DebugTrace();
		}

		////////////////////////////////////////////////////////////////

		private static void addLine(DataHandler hdl, string line, bool addPrefix=true, bool addSuffix=true, string terminator="\r\n", bool errorExpected=false) {
			// With both flags set, addLine(h, "1;59966.4;00119.4;40000000001000") sends
			// csi_main_prefix + that text + csi_main_suffix + "\r\n". Clearing the flags lets a
			// call send a bare fragment that starts or continues a record split across calls.
			if ( addPrefix ) { line = DataHandler.csi_main_prefix + line; }
			if ( addSuffix ) { line += DataHandler.csi_main_suffix; }

			try {
				// -1 is passed as the line index, where the file replay passes the index of the
				// current file line.
				hdl.addString(line + terminator, -1);
			} catch {
				// The catch takes every exception, including the one thrown by
				// handleDataLineError, so errorExpected only suppresses an error. A call with
				// errorExpected set also passes when no error is raised.
				if ( !errorExpected ) {
					throw;
				}
			}
		}

		/// <summary>
		/// Compares the handler's next data set with the expected watchdog, torque, speed and state
		/// values; throws when there is none or one differs.
		/// </summary>
		private static void checkData(DataHandler dataHandler, int watchdog, double torque, double speed, string state) {
			DataSet dataSet;
			// Each successful call takes one data set, so the checkData calls must follow the
			// order in which the records were completed.
			if ( !dataHandler.readNextDataSet(out dataSet) ) {
				// The message lists the expected values as watchdog;torque;speed;state, in the
				// same field order as the records.
				throw new Exception("Data check: no data set, expected " + watchdog + ";" + torque + ";" + speed + ";" + state);
			}
			// Values are compared through Utils.SameValue and Utils.SameText, not with ==. The
			// state is held as text, so "00000000000100" is compared as a string, not as a number.
			if ( dataSet.getWatchdog() != watchdog || !Utils.SameValue(dataSet.getTorque(), torque)
				|| !Utils.SameValue(dataSet.getSpeed(), speed) || !Utils.SameText(dataSet.getSystemState(), state) ) {
				throw new Exception("Data check: expected " + watchdog + ";" + torque + ";" + speed + ";" + state
					+ ", found " + dataSet.getWatchdog() + ";" + dataSet.getTorque() + ";" + dataSet.getSpeed() + ";" + dataSet.getSystemState());
			}
		}

		////////////////////////////////////////////////////////////////

		/// <summary>
		/// Replays a recorded stream line by line, when the file exists (it is a developer's
		/// recording); a bad line stops the run naming its line.
		/// </summary>
		private static void Test_CompleteFile(string fileName) {
			if ( !System.IO.File.Exists(fileName) ) { return; }

			List<string> lines = new List<string>();
			Utils.loadStringList(lines, fileName);

			DataHandlerDebug dataHandler = new DataHandlerDebug();
			// Attaching the throwing handler makes the first bad file line end the replay with an
			// exception.
			dataHandler.dataLineErrorHandler += new DataLineErrorHandler(Tester_DataHandler.handleDataLineError);
			try {
				for ( fileLineIndex = 0; fileLineIndex < lines.Count; fileLineIndex++ ) {
					// Each file line gets "\r\n" appended so the handler receives it as a
					// terminated line. The loop index is passed to addString and is also kept in
					// fileLineIndex for handleDataLineError.
					dataHandler.addString(lines[fileLineIndex] + "\r\n", fileLineIndex);
				}
			} finally {
				// Resetting in finally keeps a stale index out of later error messages, even when
				// a data-line error has ended the loop with an exception.
				fileLineIndex = -1;
			}
		}

		////////////////////////////////////////////////////////////////

		private static int fileLineIndex = -1;
		private static void handleDataLineError(int totalErrorCount, string dataLine, int lineIndex) {
			string fileLineInfo = "";
			if ( fileLineIndex >= 0) { fileLineInfo = " (" + fileLineIndex + ")"; }

			throw new Exception("Data line error at: "+dataLine+fileLineInfo);
		}

		private static void Simulate_CompleteFile() {
			// Reset so that a data-line error in the simulation is reported without a file line.
			fileLineIndex = -1;

			DataHandlerDebug dataHandler = new DataHandlerDebug();
			dataHandler.dataLineErrorHandler += new DataLineErrorHandler(Tester_DataHandler.handleDataLineError);
			// A trailing fragment with no prefix, as when a capture starts mid-record. No data set
			// is checked for it, and because the error handler throws, the test expects it to pass
			// without a reported error.
			addLine(dataHandler, "142.5;40000000001000", false);
			addLine(dataHandler, "9;59966.4;00119.4;40000000001000");
			checkData(dataHandler, 9, 59966.4, 119.4, "40000000001000");
			// A record split across two calls. The first part has the prefix but no suffix or line
			// end; the second supplies the state, the suffix and "\r\n". The check expects one
			// joined data set.
			addLine(dataHandler, "0;59966.4;00119.4;", true, false, "");
			addLine(dataHandler, "40000000001000", false);
			checkData(dataHandler, 0, 59966.4, 119.4, "40000000001000");
			addLine(dataHandler, "1;59966.4;00119.4;40000000001000");
			checkData(dataHandler, 1, 59966.4, 119.4, "40000000001000");
			addLine(dataHandler, "2;59966.4;00119.4;40000000001000");
			checkData(dataHandler, 2, 59966.4, 119.4, "40000000001000");
			// Here the split falls just before the semicolon in front of the state field.
			addLine(dataHandler, "3;59966.5;00119.6", true, false, "");
			addLine(dataHandler, ";40000000001000", false);
			checkData(dataHandler, 3, 59966.5, 119.6, "40000000001000");
			addLine(dataHandler, "4;59970.2;00150.0;40000000001000");
			checkData(dataHandler, 4, 59970.2, 150.0, "40000000001000");
			// Two framed records in one call give two data sets, read back in order.
			addLine(dataHandler, "4;59970.2;00150.0;40000000001000" + DataHandler.csi_main_suffix + "\r\n" + DataHandler.csi_main_prefix + "5;59789.0;00050.0;40000000001000");
			checkData(dataHandler, 4, 59970.2, 150.0, "40000000001000");
			checkData(dataHandler, 5, 59789.0, 50.0, "40000000001000");
			// The first record lacks its suffix before the line end, so an error is expected. The
			// following check expects neither record from this call to come back as a data set.
			addLine(dataHandler, "4;59970.2;00150.0;40000000001000" + "\r\n" + DataHandler.csi_main_prefix + "5;59789.0;00050.0;40000000001000", true, true, "\r\n", true);
			// This record is sent without a line end; the next call supplies only "\r\n" to
			// complete it.
			addLine(dataHandler, "5;59966.4;00119.4;40000000001000", true, true, "");
			addLine(dataHandler, "", false, false);
			checkData(dataHandler, 5, 59966.4, 119.4, "40000000001000");
			addLine(dataHandler, "6;59966.4;00119.4;40000000001000");
			checkData(dataHandler, 6, 59966.4, 119.4, "40000000001000");
			// The watchdog jumps from 6 to 8, and the test expects the gap to pass without a
			// reported data-line error.
			addLine(dataHandler, "8;59966.4;00119.4;40000000001000");
			checkData(dataHandler, 8, 59966.4, 119.4, "40000000001000");
			// This record is ended by a lone "\n" from the next call instead of "\r\n".
			addLine(dataHandler, "9;59966.4;00119.1;40000000000000", true, true, "");
			addLine(dataHandler, "", false, false, "\n");
			checkData(dataHandler, 9, 59966.4, 119.1, "40000000000000");
			addLine(dataHandler, "0;59996.9;00119.1;10000000000000");
			checkData(dataHandler, 0, 59996.9, 119.1, "10000000000000");
			// Blank lines ended in turn by "\r\n", "\n" and "\r" between records are expected to
			// pass without error and without producing a data set.
			addLine(dataHandler, "", false, false, "\r\n");
			addLine(dataHandler, "0;59996.9;00119.1;10000000000000");
			checkData(dataHandler, 0, 59996.9, 119.1, "10000000000000");
			addLine(dataHandler, "", false, false, "\n");
			addLine(dataHandler, "0;59996.9;00119.1;10000000000000");
			checkData(dataHandler, 0, 59996.9, 119.1, "10000000000000");
			addLine(dataHandler, "", false, false, "\r");
			addLine(dataHandler, "0;59996.9;00119.1;10000000000000");
			checkData(dataHandler, 0, 59996.9, 119.1, "10000000000000");
			// The escape character and the cursor-up command arrive in separate calls, ahead of an
			// unprefixed record that carries the suffix.
			addLine(dataHandler, DataHandler.csi_escape.ToString(), false, false, "");
			addLine(dataHandler, DataHandler.csi_cmd_SetCursorUp1, false, false, "");
			addLine(dataHandler, "0;59996.1;00119.2;10000000000000", false);
			checkData(dataHandler, 0, 59996.1, 119.2, "10000000000000");
			// Records framed by literal sequences built from csi_escape instead of the named
			// prefix and suffix. The speed 00000.0 is checked as 0.
			addLine(dataHandler, DataHandler.csi_escape + "[1A9;59930.8;00000.0;00000000000000" + DataHandler.csi_escape + "[K", false, false);
			checkData(dataHandler, 9, 59930.8, 0, "00000000000000");
			addLine(dataHandler, DataHandler.csi_escape + "[1A0;59935.7;00000.0;00000000000000" + DataHandler.csi_escape + "[K", false, false);
			checkData(dataHandler, 0, 59935.7, 0, "00000000000000");
			addLine(dataHandler, DataHandler.csi_escape + "[1A1;59938.2;00000.0;00000000000000" + DataHandler.csi_escape + "[K", false, false);
			checkData(dataHandler, 1, 59938.2, 0, "00000000000000");
			addLine(dataHandler, DataHandler.csi_escape + "[1A2;59932.3;00000.0;00000000000000" + DataHandler.csi_escape + "[K", false, false);
			checkData(dataHandler, 2, 59932.3, 0, "00000000000000");
			// Records are cut at arbitrary points over three calls. The state "00000000" is
			// completed by "000000" in the next call (8 + 6 = 14 characters), and "00" by
			// "000000000000" (2 + 12 = 14). The checks after each call read only the records whose
			// suffix has arrived by then.
			addLine(dataHandler, "3;59967.9;00000.0;00000000000000" + DataHandler.csi_main_suffix + DataHandler.csi_main_prefix + "4;59964.4;00000.0;00000000000000" + DataHandler.csi_main_suffix + DataHandler.csi_main_prefix + "5;59977.4;00000.0;00000000", true, false);
			checkData(dataHandler, 3, 59967.9, 0, "00000000000000");
			checkData(dataHandler, 4, 59964.4, 0, "00000000000000");
			addLine(dataHandler, "000000" + DataHandler.csi_main_suffix + DataHandler.csi_main_prefix + "6;59969.4;00000.0;00000000000000" + DataHandler.csi_main_suffix + DataHandler.csi_main_prefix + "7;59974.9;00000.0;00", false, false);
			checkData(dataHandler, 5, 59977.4, 0, "00000000000000");
			checkData(dataHandler, 6, 59969.4, 0, "00000000000000");
			addLine(dataHandler, "000000000000" + DataHandler.csi_main_suffix + DataHandler.csi_main_prefix + "8;59971.4;00000.0;00000000000000" + DataHandler.csi_main_suffix + DataHandler.csi_main_prefix + "9;59972.9;00000.0;00000000000000", false);
			checkData(dataHandler, 7, 59974.9, 0, "00000000000000");
			checkData(dataHandler, 8, 59971.4, 0, "00000000000000");
			checkData(dataHandler, 9, 59972.9, 0, "00000000000000");
			// The escape sequence between two records is split right after "[", and the next call
			// begins with "1A".
			addLine(dataHandler, "8;59933.3;00000.0;00000000000000" + DataHandler.csi_main_suffix + DataHandler.csi_escape + "[", true, false);
			addLine(dataHandler, "1A9;59937.2;00000.0;00000000000000" + DataHandler.csi_main_suffix + DataHandler.csi_main_prefix + "0;59946.1;00000.0;00000000000000", false);
			checkData(dataHandler, 8, 59933.3, 0, "00000000000000");
			checkData(dataHandler, 9, 59937.2, 0, "00000000000000");
			checkData(dataHandler, 0, 59946.1, 0, "00000000000000");
			// Here the split falls right after the escape character, and the next call carries
			// "[K" and a line end.
			addLine(dataHandler, "0;59933.3;00000.0;00000000000000" + DataHandler.csi_escape, true, false);
			addLine(dataHandler, "[K\r\n" + DataHandler.csi_main_prefix + "1;59937.2;00000.0;00000000000000", false);
			checkData(dataHandler, 0, 59933.3, 0, "00000000000000");
			checkData(dataHandler, 1, 59937.2, 0, "00000000000000");
			// Here the split falls between "[" and "K".
			addLine(dataHandler, "2;59933.3;00000.0;00000000000000" + DataHandler.csi_escape + "[", true, false);
			addLine(dataHandler, "K\r\n" + DataHandler.csi_main_prefix + "3;59937.2;00000.0;00000000000000", false);
			checkData(dataHandler, 2, 59933.3, 0, "00000000000000");
			checkData(dataHandler, 3, 59937.2, 0, "00000000000000");
			// A line end arrives before the prefix, with no record pending.
			addLine(dataHandler, "\r\n" + DataHandler.csi_main_prefix + "1;59922.3;00000.0;00000000000000", false);
			checkData(dataHandler, 1, 59922.3, 0, "00000000000000");
			// An information block opened by cursor-up, clear-screen and set-cursor commands and
			// closed by "# #" and a blank line. No data set is expected from it, and the test
			// expects none of its lines to raise a data-line error.
			addLine(dataHandler, DataHandler.csi_escape + DataHandler.csi_cmd_SetCursorUp1 + DataHandler.csi_escape + DataHandler.csi_cmd_DeleteScreen + DataHandler.csi_escape + DataHandler.csi_cmd_SetCursor11 + "* *", false, false);
			addLine(dataHandler, "Serial: 06235", false, false);
			addLine(dataHandler, "Firmw. Rotor: 01.09", false, false);
			addLine(dataHandler, "Firmw. Stator: 01.01", false, false);
			addLine(dataHandler, "Rated Torque [Nm]: 00020", false, false);
			// The sensitivity arrives with a decimal comma here and with a decimal point in the
			// next block.
			addLine(dataHandler, "Sensitivity [Hz/Nm]: 02000,5000", false, false);
			addLine(dataHandler, "Vs-Rotor [digit]: 0364", false, false);
			addLine(dataHandler, "Temp. [digit]: 0640", false, false);
			addLine(dataHandler, "Temp.-Max [digit]: 1877", false, false);
			addLine(dataHandler, "Temp.-Fault [digit]: 0", false, false);
			addLine(dataHandler, "EEPROM-Fault [digit]: 0", false, false);
			addLine(dataHandler, "DAC-Value [digit]: 48924", false, false);
			addLine(dataHandler, "Comp.-Value [digit]: 39107", false, false);
			addLine(dataHandler, "# #", false, false);
			addLine(dataHandler, "", false, false);
			
			addLine(dataHandler, DataHandler.csi_escape + DataHandler.csi_cmd_SetCursorUp1 + DataHandler.csi_escape + DataHandler.csi_cmd_DeleteScreen + DataHandler.csi_escape + DataHandler.csi_cmd_SetCursor11 + "* *", false, false);
			addLine(dataHandler, "Serial: 06235", false, false);
			addLine(dataHandler, "Firmw. Rotor: 01.09", false, false);
			addLine(dataHandler, "Firmw. Stator: 01.02", false, false);
			addLine(dataHandler, "Rated Torque [Nm]: 00020", false, false);
			addLine(dataHandler, "Sensitivity [Hz/Nm]: 02000.0000", false, false);
			addLine(dataHandler, "Vs-Rotor [digit]: 0364", false, false);
			addLine(dataHandler, "Temp. [digit]: 0640", false, false);
			addLine(dataHandler, "Temp.-Max [digit]: 2240", false, false);
			addLine(dataHandler, "Temp.-Fault [digit]: 0", false, false);
			addLine(dataHandler, "EEPROM-Fault [digit]: 0", false, false);
			addLine(dataHandler, "DAC-Value [digit]: 48924", false, false);
			addLine(dataHandler, "Comp.-Value [digit]: 39107", false, false);
			addLine(dataHandler, "# #", false, false);
			addLine(dataHandler, "", false, false);
			
			// After the old title row, a following record is still expected to parse into a data
			// set.
			addLine(dataHandler, DataHandler.titleRow_old, false, false);
			addLine(dataHandler, "8;59998.5;00111.3;40000000000000");
			checkData(dataHandler, 8, 59998.5, 111.3, "40000000000000");
			// An empty record, with only the prefix and suffix, is expected to pass without error.
			addLine(dataHandler, "");
			addLine(dataHandler, DataHandler.csi_escape + DataHandler.csi_cmd_SetCursorUp1 + DataHandler.csi_escape + DataHandler.csi_cmd_DeleteScreen + DataHandler.csi_escape + DataHandler.csi_cmd_SetCursor11 + "* *", false, false);
			addLine(dataHandler, "Serial: 06236", false, false);
			addLine(dataHandler, "Firmw. Rotor: 01.09", false, false);
			addLine(dataHandler, "Firmw. Stator: 01.04", false, false);
			addLine(dataHandler, "Rated Torque [Nm]: 00020", false, false);
			// This block reports separate positive and negative sensitivities in place of a single
			// Sensitivity line.
			addLine(dataHandler, "Sens.-Pos. [Hz/Nm]: 02100.0000", false, false);
			addLine(dataHandler, "Sens.-Neg. [Hz/Nm]: 01900.0000", false, false);
			addLine(dataHandler, "Vs-Rotor [digit]: 0364", false, false);
			addLine(dataHandler, "Temp. [digit]: 0640", false, false);
			addLine(dataHandler, "Temp.-Max [digit]: 1877", false, false);
			addLine(dataHandler, "Temp.-Fault [digit]: 0", false, false);
			addLine(dataHandler, "EEPROM-Fault [digit]: 0", false, false);
			addLine(dataHandler, "DAC-Value [digit]: 48924", false, false);
			addLine(dataHandler, "Comp.-Value [digit]: 39107", false, false);
			addLine(dataHandler, "# #", false, false);
			addLine(dataHandler, "", false, false);

			// A title row using MD [Nm], sent unframed, is expected to pass without error.
			addLine(dataHandler, "W;MD [Nm];N [Rpm];State [indices]", false, false);
			addLine(dataHandler, "");

			// The first five lines of the block arrive in a single call with embedded "\r\n".
			addLine(dataHandler, DataHandler.csi_escape + DataHandler.csi_cmd_SetCursorUp1 + DataHandler.csi_escape + DataHandler.csi_cmd_DeleteScreen + DataHandler.csi_escape + DataHandler.csi_cmd_SetCursor11 + "* *\r\nSerial: 06231\r\nFirmw. Rotor: 01.09\r\nFirmw. Stator: 01.04\r\nRated Torque [Nm]: 00020\r\n", false, false);
			addLine(dataHandler, "Sens.-Pos. [Hz/Nm]: 02050.0000", false, false);
			addLine(dataHandler, "Sens.-Neg. [Hz/Nm]: 01700.0000", false, false);
			addLine(dataHandler, "Vs-Rotor [digit]: 0364", false, false);
			addLine(dataHandler, "Temp. [digit]: 0640", false, false);
			addLine(dataHandler, "Temp.-Max [digit]: 1877", false, false);
			addLine(dataHandler, "Temp.-Fault [digit]: 0", false, false);
			addLine(dataHandler, "EEPROM-Fault [digit]: 0", false, false);
			addLine(dataHandler, "DAC-Value [digit]: 48924", false, false);
			addLine(dataHandler, "Comp.-Value [digit]: 39107", false, false);
			addLine(dataHandler, "# #", false, false);
			addLine(dataHandler, "", false, false);
			addLine(dataHandler, "W;MD [Nm];N [Rpm];State [indices]", false, false);
			// One call carries a record, then a prefix followed directly by a clear-screen and a
			// full block, a title row with MD [Hz], and three more records. The four checks expect
			// the records on both sides of the block, in order.
			addLine(dataHandler, DataHandler.csi_main_prefix + "9;59913.4;00000.0;00000000000100" + DataHandler.csi_main_suffix + "\r\n" + DataHandler.csi_main_prefix + DataHandler.csi_escape + DataHandler.csi_cmd_DeleteScreen + DataHandler.csi_escape + DataHandler.csi_cmd_SetCursor11 + "* *\r\nSerial: 06239\r\nFirmw. Rotor: 01.09\r\nFirmw. Stator: 01.04\r\nRated Torque [Nm]: 00020\r\nSensitivity [Hz/Nm]: 01425.1234\r\nVs-Rotor [digit]: 0362\r\nTemp. [digit]: 1258\r\nTemp.-Max [digit]: 1461\r\nTemp.-Fault [digit]: 0\r\nEEPROM-Fault [digit]: 0\r\nDAC-Value [digit]: 51484\r\nComp.-Value [digit]: 32966\r\n# #\r\n\r\nW;MD [Hz];N [Rpm];State [indices]\r\n5;59915.4;00000.0;00000000000000" + DataHandler.csi_main_suffix + "\r\n" + DataHandler.csi_main_prefix + "6;59920.8;00000.0;00000000000000" + DataHandler.csi_main_suffix + "\r\n" + DataHandler.csi_main_prefix + "7;59919.9;00000.0;00000000000000" + DataHandler.csi_main_suffix + "\r\n", false, false, "");
			checkData(dataHandler, 9, 59913.4, 0, "00000000000100");
			checkData(dataHandler, 5, 59915.4, 0, "00000000000000");
			checkData(dataHandler, 6, 59920.8, 0, "00000000000000");
			checkData(dataHandler, 7, 59919.9, 0, "00000000000000");
			addLine(dataHandler, "");
			// A block that stops after Sens.-Pos., without "# #", is followed directly by thirteen
			// records.
			addLine(dataHandler, DataHandler.csi_escape + DataHandler.csi_cmd_SetCursorUp1 + DataHandler.csi_escape + DataHandler.csi_cmd_DeleteScreen + DataHandler.csi_escape + DataHandler.csi_cmd_SetCursor11 + "* *", false, false);
			addLine(dataHandler, "Serial: 06236", false, false);
			addLine(dataHandler, "Firmw. Rotor: 01.09", false, false);
			addLine(dataHandler, "Firmw. Stator: 01.04", false, false);
			addLine(dataHandler, "Rated Torque [Nm]: 00020", false, false);
			addLine(dataHandler, "Sens.-Pos. [Hz/Nm]: 02100.0000", false, false);
			addLine(dataHandler, "0;59966.4;00119.4;40000000001000");
			addLine(dataHandler, "1;59966.4;00119.4;40000000001000");
			addLine(dataHandler, "2;59966.4;00119.4;40000000001000");
			addLine(dataHandler, "3;59966.4;00119.4;40000000001000");
			addLine(dataHandler, "4;59966.4;00119.4;40000000001000");
			addLine(dataHandler, "5;59966.4;00119.4;40000000001000");
			addLine(dataHandler, "6;59966.4;00119.4;40000000001000");
			addLine(dataHandler, "7;59966.4;00119.4;40000000001000");
			addLine(dataHandler, "8;59966.4;00119.4;40000000001000");
			addLine(dataHandler, "9;59966.4;00119.4;40000000001000");
			addLine(dataHandler, "0;60004.9;00240.1;40000000001000");
			addLine(dataHandler, "1;60004.9;00240.1;40000000001000");
			addLine(dataHandler, "2;60004.9;00240.1;40000000001000");
			// Only the last two of those records are checked. The test expects the next data set
			// read to be watchdog 1, so the eleven records before it are expected not to come back
			// from readNextDataSet.
			checkData(dataHandler, 1, 60004.9, 240.1, "40000000001000");
			checkData(dataHandler, 2, 60004.9, 240.1, "40000000001000");
		}

		////////////////////////////////////////////////////////////////

		private static void Test_DebugTrace() {
			
		}

	}
}
