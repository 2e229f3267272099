namespace CalnoNix.Code
{
    using System;
    using System.IO;

    public static class Files
    {
        public static string settingsXML()
        {
            return Path.Combine(Dirs.Program(), "settings.xml");
        }

        /// <summary>
        /// A new time-stamped name in the traces folder for each call.
        /// </summary>
        public static string traceFilePlainLines()
        {
            return Dirs.Traces() + "Lines_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".txt";
        }

        public static string traceFileData()
        {
            return Dirs.Traces() + "Data_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".csv";
        }
    }
}
