using System;
using System.IO;
using CalnoNix.Code;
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

            Exception e = Assert.Throws<Exception>(() => performTestsWithRecording(
                record("0;60000.0;00000.0;30000000000000"), record("1;60001.0;00000.0;30000000000000"), record("2;60002.0;00000.0")));
            Assert.Contains("(2)", e.Message);
        }
    }
}
