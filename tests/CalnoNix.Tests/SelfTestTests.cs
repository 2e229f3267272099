/*
 * Exercises DataHandler, which parses the device's record stream, and the self-test
 * Tester_DataHandler.performTests, which is also run against a debug recording written to the
 * trace directory. Records are built by wrapping semicolon-separated fields in the handler's
 * prefix and suffix. The tests cover a stream split between records and a data-sheet block, and a
 * first chunk that starts in the middle of the stream.
 */
using System;
using System.IO;
using CalnoNix.Code;
using CalnoNix.Code.Basic;
using CalnoNix.Code.DataHandlers;
using CalnoNix.Code.Tests;
using Xunit;

namespace CalnoNix.Tests
{
    public class SelfTestTests
    {
        private static string record(string fields)
        {
            return DataHandler.csi_main_prefix + fields + DataHandler.csi_main_suffix;
        }

        private static void performTestsWithRecording(params string[] lines)
        {
            Dirs.init();
            // The recording is written where performTests is expected to replay it. It is deleted
            // in finally, so a failing replay leaves no file behind for later tests.
            string file = Dirs.Traces() + "Debug_20220916_1451.txt";
            File.WriteAllLines(file, lines);
            try
            {
                Tester_DataHandler.performTests();
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void PerformTestsPassesWithTheComparisonsInForce()
        {
            Tester_DataHandler.performTests();
        }

        [Fact]
        public void RecordingIsReplayed()
        {
            performTestsWithRecording(record("0;60000.0;00000.0;30000000000000"), record("1;60001.0;00000.0;30000000000000"));

            // The third record has one field fewer than the others, so the replay must throw, and
            // the message must name that record as (2), matching its first field.
            Exception e = Assert.Throws<Exception>(() => performTestsWithRecording(
                record("0;60000.0;00000.0;30000000000000"), record("1;60001.0;00000.0;30000000000000"), record("2;60002.0;00000.0")));
            Assert.Contains("(2)", e.Message);
        }

        [Fact]
        public void DataSheetSplitAfterAWholeRecordIsCompleteAndReadsTheFaults()
        {
            DataHandler handler = new DataHandler();
            handler.addString(record("0;60000.0;00000.0;30000000000000") + record("1;60001.0;00000.0;30000000000000"));
            // The data-sheet header arrives in its own chunk after two whole records. The
            // Temp.-Fault value 3 must read as stError and the EEPROM value 0 as stOK, and the # #
            // line completes the sheet.
            handler.addString("\r\n" + DataHandler.hdr_Begin + "\r\nSerial: 06239\r\nTemp.-Fault [digit]: 3\r\n");
            handler.addString("EEPROM-Fault [digit]: 0\r\n# #\r\n");

            Assert.True(handler.getDatasheetComplete());
            Assert.Equal("06239", handler.getSerial());
            Assert.Equal(StateType.stError, handler.getFaultTemperature());
            Assert.Equal(StateType.stOK, handler.getEepromFault());
        }

        [Fact]
        public void FirstChunkStartingAtALineEndIsParsed()
        {
            DataHandler handler = new DataHandler();
            // The first chunk opens with a suffix and line end left over from an earlier record.
            // That fragment must be skipped, so the first data set read is the one whose first
            // field is 5.
            handler.addString(DataHandler.csi_main_suffix + "\r\n" + record("5;60005.0;00010.0;30000000000000") + "\r\n");
            handler.addString(record("6;60006.0;00010.0;30000000000000") + "\r\n");

            DataSet dataSet;
            Assert.True(handler.readNextDataSet(out dataSet));
            Assert.Equal(5, dataSet.getWatchdog());
            Assert.True(handler.readNextDataSet(out dataSet));
            Assert.Equal(6, dataSet.getWatchdog());
        }
    }
}
