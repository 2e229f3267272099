namespace CalnoNix.Code
{
    using System;
    using System.IO;

    /// <summary>
    /// The program's folders: settings in "CalnoNix" under the user's application data, traces in
    /// "Traces" beside them.
    /// </summary>
    public static class Dirs
    {
        public static void init()
        {
            Directory.CreateDirectory(Traces());
        }

        public static string Program()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CalnoNix");
        }

        /// <summary>
        /// Ends with a separator, so a file name can be appended.
        /// </summary>
        public static string Traces()
        {
            return Path.Combine(Program(), "Traces") + Path.DirectorySeparatorChar;
        }

        public static string DefaultSensitivityExchangePath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }
    }
}
