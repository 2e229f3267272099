/*
 * Defines three simulated port data sources, each deriving from SerialPortSimulationBase and
 * passing only a display name to the base constructor. Each overrides initData to fill two
 * collections, data_hdr and data_loop, through addLine, and then calls addSine. Every addLine call
 * passes a target collection, a text line and three flags; the meaning of the flags and how the
 * lines are played back lie in the base class. The three loop scripts match line for line,
 * including their flags. The classes differ only in the labelled header lines and in the column
 * header, so a change to the loop data has to be made three times to keep them alike.
 */
using System.Windows.Forms;
using static CalnoNix.Code.DataHandlers.DataHandler;

namespace CalnoNix.Code.SerialPorts
{
    /// <summary>
    /// Supplies the V1.01 script. Its header states stator firmware 01.01 and writes the single
    /// Sensitivity value with a comma, 01000,8000. Its loop records match those of
    /// SerialPortSimulation102 and SerialPortSimulation104.
    /// </summary>
    public class SerialPortSimulation101 : SerialPortSimulationBase
    {
        /// <summary>
        /// Hands the base constructor the text "Port Simulation V1.01"; the rest of this class's
        /// data comes through initData.
        /// </summary>
        public SerialPortSimulation101() : base( "Port Simulation V1.01" ) { }

        /// <summary>
        /// Runs strictly top to bottom: all data_hdr lines first, then all data_loop lines, then
        /// addSine. Moving a call therefore changes the order in which the base class receives the
        /// lines.
        /// </summary>
        protected override void initData()
        {
            // The header opens with three complete four-field records, counter;value;value;state,
            // each passing true for all three flags and each carrying state 30000000001000.
            addLine( data_hdr, $"0;59966.4;00111.3;30000000001000", true, true, true );
            addLine( data_hdr, $"1;59966.4;00111.2;30000000001000", true, true, true );
            addLine( data_hdr, $"2;59967.4;00111.4;30000000001000", true, true, true );
            // From this line to the end of the header, every call passes false, false, true. The
            // text is built from the csi_ constants brought in by the using static DataHandler
            // directive and ends with "* *", which opens the labelled block that "# #" closes.
            addLine( data_hdr, $"{csi_escape}{csi_cmd_SetCursorUp1}{csi_escape}{csi_cmd_DeleteScreen}{csi_escape}{csi_cmd_SetCursor11}* *", false, false, true );
            // Each line from here to "# #" is a label, a colon, a space and a value. The only
            // differences between the three classes' headers are in this block and in the column
            // header.
            addLine( data_hdr, $"Serial: 06235", false, false, true );
            addLine( data_hdr, $"Firmw. Rotor: 01.09", false, false, true );
            // The stator firmware value matches the version in the name passed to the base
            // constructor: 01.01 here, 01.02 and 01.04 in the other classes.
            addLine( data_hdr, $"Firmw. Stator: 01.01", false, false, true );
            addLine( data_hdr, $"Rated Torque [Nm]: 00020", false, false, true );
            // The value is written with a comma as separator, 01000,8000. SerialPortSimulation102
            // writes the same digits with a point, 01000.8000.
            addLine( data_hdr, $"Sensitivity [Hz/Nm]: 01000,8000", false, false, true );
            addLine( data_hdr, $"Vs-Rotor [digit]: 0364", false, false, true );
            addLine( data_hdr, $"Temp. [digit]: 0640", false, false, true );
            addLine( data_hdr, $"Temp.-Max [digit]: 1877", false, false, true );
            addLine( data_hdr, $"Temp.-Fault [digit]: 0", false, false, true );
            addLine( data_hdr, $"EEPROM-Fault [digit]: 0", false, false, true );
            addLine( data_hdr, $"DAC-Value [digit]: 48924", false, false, true );
            addLine( data_hdr, $"Comp.-Value [digit]: 39107", false, false, true );
            // Closes the block opened by "* *" on the escape line.
            addLine( data_hdr, $"# #", false, false, true );
            // An empty string with the same flags as the labelled lines. It puts one blank line
            // between "# #" and the column header.
            addLine( data_hdr, $"", false, false, true );
            // The column header names the four fields of every record in order: W, MD [Nm], N
            // [Rpm] and State [indices]. It is the last of the 19 header lines in this class.
            addLine( data_hdr, $"W;MD [Nm];N [Rpm];State [indices]", false, false, true );

            // The loop records start here. Field one counts 0 to 9 and wraps back to 0. Field two
            // (MD) has one decimal. Field three (N) is zero-padded to five digits plus one
            // decimal. Field four is a 14-digit state string.
            addLine( data_loop, $"0;59994.3;00106.0;30000000000000", true, true, true );
            // This record is split across two calls. The text stops at "00104." and passes true,
            // false, false; the next call supplies "0;30000000000000" with false, true, true.
            // Joined, they read 1;59997.3;00104.0;30000000000000, the record for counter 1.
            addLine( data_loop, $"1;59997.3;00104.", true, false, false );
            // The leading 0 here is the last digit of N's 00104.0, not a counter value. Read
            // alone, this line has only two fields.
            addLine( data_loop, $"0;30000000000000", false, true, true );
            // The counter resumes at 2, so the two-part record above occupies the slot for counter
            // 1.
            addLine( data_loop, $"2;59994.3;00101.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;59997.6;00100.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;59996.1;00100.0;30000000000000", true, true, true );
            // From counter 5, MD rises 61000.0, 62002.0, 63004.0, then falls to 62510.0 and
            // 61505.0. Over the same span N climbs from 00101.0 to 00495.0 at counter 8 and drops
            // to 00306.0.
            addLine( data_loop, $"5;61000.0;00101.0;30000000000000", true, true, true );
            // This is the only complete loop record whose first flag is false; the records around
            // it pass true, true, true.
            addLine( data_loop, $"6;62002.0;00172.0;30000000000000", false, true, true );
            addLine( data_loop, $"7;63004.0;00414.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;62510.0;00495.0;30000000000000", true, true, true );
            addLine( data_loop, $"9;61505.0;00306.0;30000000000000", true, true, true );
            // From here MD holds at 61505.3 and N reads 00000.0 for 29 records: counter 0 through
            // two full cycles up to counter 8.
            addLine( data_loop, $"0;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"9;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;61505.3;00000.0;30000000000000", true, true, true );
            // State reads 30000000001000 only in this record and in the one at counter 5 below.
            // Every other loop record carries 30000000000000.
            addLine( data_loop, $"2;61505.3;00000.0;30000000001000", true, true, true );
            addLine( data_loop, $"3;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;61505.3;00000.0;30000000000000", true, true, true );
            // This is the second of the two loop records with state 30000000001000, three counts
            // after the first.
            addLine( data_loop, $"5;61505.3;00000.0;30000000001000", true, true, true );
            addLine( data_loop, $"6;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"9;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;61505.3;00000.0;30000000000000", true, true, true );
            // MD steps down by 300.0 per record: 61505.3 - 300.0 = 61205.3, then 60905.3, and so
            // on. Nine steps (2700.0 in total) reach 58805.3 at counter 7.
            addLine( data_loop, $"9;61205.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;60905.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;60605.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;60305.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;60005.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;59705.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;59405.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;59105.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;58805.3;00000.0;30000000000000", true, true, true );
            // MD holds at 58805.3 from counter 7 through counter 8 of the next cycle.
            addLine( data_loop, $"8;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"9;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;58805.3;00000.0;30000000000000", true, true, true );
            // MD falls by 1000.0 per record to 52805.3. Next comes a single 2000.0 step to 50805.3
            // at counter 5, then 1000.0 steps again down to 45805.3 at counter 0.
            addLine( data_loop, $"9;57805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;56805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;55805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;54805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;53805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;52805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;50805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;49805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;48805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;47805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"9;46805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;45805.3;00000.0;30000000000000", true, true, true );
            // MD now jumps to whole values held in plateaus: 40000.0 twice, 50000.0 five times,
            // 55000.0 four times and 60000.0 for the last eight records.
            addLine( data_loop, $"1;40000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;40000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;50000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;50000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;50000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;50000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;50000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;55000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"9;55000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;55000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;55000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;60000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;60000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;60000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;60000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;60000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;60000.0;00000.0;30000000000000", true, true, true );
            // The counter over the last three records runs 7, 9, 1 rather than 7, 8, 9. The other
            // two classes use the same sequence.
            addLine( data_loop, $"9;60000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;60000.0;00000.0;30000000000000", true, true, true );
            // Called once per initData, after every data_loop line has been passed. What it adds,
            // and to which collection, is defined in the base class.
            addSine();
        }
    }

    /// <summary>
    /// Supplies the V1.02 script. It is identical to SerialPortSimulation101 except that stator
    /// firmware reads 01.02 and Sensitivity is written with a point, 01000.8000.
    /// </summary>
    public class SerialPortSimulation102 : SerialPortSimulationBase
    {
        /// <summary>
        /// Hands the base constructor the text "Port Simulation V1.02"; the line data is supplied
        /// only through initData.
        /// </summary>
        public SerialPortSimulation102() : base( "Port Simulation V1.02" ) { }

        /// <summary>
        /// Uses the same call order as the V1.01 script: the 19 header lines, then the loop
        /// records, then addSine.
        /// </summary>
        protected override void initData()
        {
            // The same three opening records as the other classes, with all flags true and state
            // 30000000001000.
            addLine( data_hdr, $"0;59966.4;00111.3;30000000001000", true, true, true );
            addLine( data_hdr, $"1;59966.4;00111.2;30000000001000", true, true, true );
            addLine( data_hdr, $"2;59967.4;00111.4;30000000001000", true, true, true );
            // The escape-sequence line opens the labelled block and begins the run of header lines
            // that pass false, false, true.
            addLine( data_hdr, $"{csi_escape}{csi_cmd_SetCursorUp1}{csi_escape}{csi_cmd_DeleteScreen}{csi_escape}{csi_cmd_SetCursor11}* *", false, false, true );
            addLine( data_hdr, $"Serial: 06235", false, false, true );
            addLine( data_hdr, $"Firmw. Rotor: 01.09", false, false, true );
            // Stator firmware 01.02 matches the version in this class's display name.
            addLine( data_hdr, $"Firmw. Stator: 01.02", false, false, true );
            addLine( data_hdr, $"Rated Torque [Nm]: 00020", false, false, true );
            // The point separator here is the only other header difference from the V1.01 script.
            addLine( data_hdr, $"Sensitivity [Hz/Nm]: 01000.8000", false, false, true );
            addLine( data_hdr, $"Vs-Rotor [digit]: 0364", false, false, true );
            addLine( data_hdr, $"Temp. [digit]: 0640", false, false, true );
            addLine( data_hdr, $"Temp.-Max [digit]: 1877", false, false, true );
            addLine( data_hdr, $"Temp.-Fault [digit]: 0", false, false, true );
            addLine( data_hdr, $"EEPROM-Fault [digit]: 0", false, false, true );
            addLine( data_hdr, $"DAC-Value [digit]: 48924", false, false, true );
            addLine( data_hdr, $"Comp.-Value [digit]: 39107", false, false, true );
            addLine( data_hdr, $"# #", false, false, true );
            addLine( data_hdr, $"", false, false, true );
            // The column header keeps the MD unit [Nm], as in SerialPortSimulation101.
            addLine( data_hdr, $"W;MD [Nm];N [Rpm];State [indices]", false, false, true );

            addLine( data_loop, $"0;59994.3;00106.0;30000000000000", true, true, true );
            // The same two-part record as in the V1.01 loop: "00104." with true, false, false,
            // completed by "0;30000000000000" with false, true, true, which together give
            // 1;59997.3;00104.0;30000000000000.
            addLine( data_loop, $"1;59997.3;00104.", true, false, false );
            addLine( data_loop, $"0;30000000000000", false, true, true );
            addLine( data_loop, $"2;59994.3;00101.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;59997.6;00100.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;59996.1;00100.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;61000.0;00101.0;30000000000000", true, true, true );
            // This complete record passes false as its first flag, as in the other two classes.
            addLine( data_loop, $"6;62002.0;00172.0;30000000000000", false, true, true );
            addLine( data_loop, $"7;63004.0;00414.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;62510.0;00495.0;30000000000000", true, true, true );
            addLine( data_loop, $"9;61505.0;00306.0;30000000000000", true, true, true );
            // This starts the 29-record plateau at MD 61505.3 with N 00000.0.
            addLine( data_loop, $"0;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"9;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;61505.3;00000.0;30000000000000", true, true, true );
            // This is the first of the two loop records with state 30000000001000. The second
            // follows at counter 5.
            addLine( data_loop, $"2;61505.3;00000.0;30000000001000", true, true, true );
            addLine( data_loop, $"3;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;61505.3;00000.0;30000000001000", true, true, true );
            addLine( data_loop, $"6;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"9;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;61505.3;00000.0;30000000000000", true, true, true );
            // This starts the descent in 300.0 steps, from 61205.3 down to 58805.3.
            addLine( data_loop, $"9;61205.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;60905.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;60605.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;60305.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;60005.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;59705.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;59405.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;59105.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"9;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;58805.3;00000.0;30000000000000", true, true, true );
            // This starts the 1000.0 steps, with one 2000.0 step from 52805.3 to 50805.3.
            addLine( data_loop, $"9;57805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;56805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;55805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;54805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;53805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;52805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;50805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;49805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;48805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;47805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"9;46805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;45805.3;00000.0;30000000000000", true, true, true );
            // These are the whole-value plateaus: 40000.0, 50000.0, 55000.0 and then 60000.0.
            addLine( data_loop, $"1;40000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;40000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;50000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;50000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;50000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;50000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;50000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;55000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"9;55000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;55000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;55000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;60000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;60000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;60000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;60000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;60000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;60000.0;00000.0;30000000000000", true, true, true );
            // The counter runs 7, 9, 1 over the last three records, matching the other classes.
            addLine( data_loop, $"9;60000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;60000.0;00000.0;30000000000000", true, true, true );
            // Called after the last data_loop line, as in the other classes.
            addSine();
        }
    }

    /// <summary>
    /// Supplies the V1.04 script. Its header splits sensitivity into positive and negative values
    /// and labels the MD column [Hz]. Its loop records have the same text and flags as the other
    /// two classes.
    /// </summary>
    public class SerialPortSimulation104 : SerialPortSimulationBase
    {
        /// <summary>
        /// Hands the base constructor the text "Port Simulation V1.04".
        /// </summary>
        public SerialPortSimulation104() : base( "Port Simulation V1.04" ) { }

        /// <summary>
        /// Uses the same call order as the other classes, but adds 20 header lines instead of 19
        /// because of the extra sensitivity line.
        /// </summary>
        protected override void initData()
        {
            // The same three complete opening records, all flags true, with state 30000000001000.
            addLine( data_hdr, $"0;59966.4;00111.3;30000000001000", true, true, true );
            addLine( data_hdr, $"1;59966.4;00111.2;30000000001000", true, true, true );
            addLine( data_hdr, $"2;59967.4;00111.4;30000000001000", true, true, true );
            // The escape-sequence line opens the labelled block, and header lines switch to false,
            // false, true from here.
            addLine( data_hdr, $"{csi_escape}{csi_cmd_SetCursorUp1}{csi_escape}{csi_cmd_DeleteScreen}{csi_escape}{csi_cmd_SetCursor11}* *", false, false, true );
            addLine( data_hdr, $"Serial: 06235", false, false, true );
            addLine( data_hdr, $"Firmw. Rotor: 01.09", false, false, true );
            // Stator firmware 01.04 matches the version in this class's display name.
            addLine( data_hdr, $"Firmw. Stator: 01.04", false, false, true );
            addLine( data_hdr, $"Rated Torque [Nm]: 00020", false, false, true );
			// The single Sensitivity line of the other classes is replaced by two lines.
			// Sens.-Pos. keeps 01000.8000, and Sens.-Neg. follows with 01001.6000.
			addLine( data_hdr, $"Sens.-Pos. [Hz/Nm]: 01000.8000", false, false, true );
			addLine( data_hdr, $"Sens.-Neg. [Hz/Nm]: 01001.6000", false, false, true );
			addLine( data_hdr, $"Vs-Rotor [digit]: 0364", false, false, true );
            addLine( data_hdr, $"Temp. [digit]: 0640", false, false, true );
            addLine( data_hdr, $"Temp.-Max [digit]: 1877", false, false, true );
            addLine( data_hdr, $"Temp.-Fault [digit]: 0", false, false, true );
            addLine( data_hdr, $"EEPROM-Fault [digit]: 0", false, false, true );
            addLine( data_hdr, $"DAC-Value [digit]: 48924", false, false, true );
            addLine( data_hdr, $"Comp.-Value [digit]: 39107", false, false, true );
            addLine( data_hdr, $"# #", false, false, true );
            addLine( data_hdr, $"", false, false, true );
			// MD is labelled [Hz] here instead of [Nm], yet the loop records below carry the same
			// numbers as the other classes, for example 59994.3 at counter 0.
			addLine( data_hdr, $"W;MD [Hz];N [Rpm];State [indices]", false, false, true );

            // The loop starts with the same record as in the V1.01 and V1.02 scripts.
            addLine( data_loop, $"0;59994.3;00106.0;30000000000000", true, true, true );
            // The same split record as in the other loops. Joined with the next line, it reads
            // 1;59997.3;00104.0;30000000000000.
            addLine( data_loop, $"1;59997.3;00104.", true, false, false);
            addLine( data_loop, $"0;30000000000000", false, true, true );
            addLine( data_loop, $"2;59994.3;00101.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;59997.6;00100.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;59996.1;00100.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;61000.0;00101.0;30000000000000", true, true, true );
            // This complete record passes false as its first flag, as in the other two loops.
            addLine( data_loop, $"6;62002.0;00172.0;30000000000000", false, true, true );
            addLine( data_loop, $"7;63004.0;00414.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;62510.0;00495.0;30000000000000", true, true, true );
            addLine( data_loop, $"9;61505.0;00306.0;30000000000000", true, true, true );
            // This starts the 29-record plateau at MD 61505.3.
            addLine( data_loop, $"0;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"9;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;61505.3;00000.0;30000000000000", true, true, true );
            // State 30000000001000 appears here and three counts later, at counter 5; all other
            // loop records carry 30000000000000.
            addLine( data_loop, $"2;61505.3;00000.0;30000000001000", true, true, true );
            addLine( data_loop, $"3;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;61505.3;00000.0;30000000001000", true, true, true );
            addLine( data_loop, $"6;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"9;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;61505.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;61505.3;00000.0;30000000000000", true, true, true );
            // This starts the descent by 300.0 per record to 58805.3.
            addLine( data_loop, $"9;61205.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;60905.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;60605.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;60305.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;60005.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;59705.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;59405.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;59105.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"9;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;58805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;58805.3;00000.0;30000000000000", true, true, true );
            // This starts the 1000.0 steps, with the single 2000.0 step at counter 5 down to
            // 50805.3.
            addLine( data_loop, $"9;57805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;56805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;55805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;54805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;53805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;52805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;50805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;49805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;48805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;47805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"9;46805.3;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;45805.3;00000.0;30000000000000", true, true, true );
            // This starts the whole-value plateaus, ending at 60000.0 for the last eight records.
            addLine( data_loop, $"1;40000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;40000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;50000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;50000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;50000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;50000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;50000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"8;55000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"9;55000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"0;55000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;55000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"2;60000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"3;60000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"4;60000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"5;60000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"6;60000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"7;60000.0;00000.0;30000000000000", true, true, true );
            // The counter runs 7, 9, 1 over the last three records, as in the other two scripts.
            addLine( data_loop, $"9;60000.0;00000.0;30000000000000", true, true, true );
            addLine( data_loop, $"1;60000.0;00000.0;30000000000000", true, true, true );
            // Called last, after every loop record, in the same position as in the other classes.
            addSine();
        }
    }
}
