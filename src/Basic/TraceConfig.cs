/*
 * Holds trace options with their defaults and maps the data separator to IDs 0 to 3, the form
 * Config stores in its file.
 */
using System;

namespace CalnoNix.Code.Basic
{
    public class TraceConfig
    {
        public bool tracePlainLine;
        public bool traceData;
        public bool line_separateTraces;
        public char data_separator;
        public bool data_addStateLine;
        public bool data_writeHeader;

        public TraceConfig()
        {
            this.tracePlainLine = false;
            this.traceData = true;
            this.line_separateTraces = true;
            this.data_separator = ';';
            this.data_addStateLine = false;
            this.data_writeHeader = true;
        }

        /// <summary>
        /// Copies all six fields into an existing instance; dest must not be null.
        /// </summary>
        public void copyTo(TraceConfig dest)
        {
            dest.tracePlainLine = this.tracePlainLine;
            dest.traceData = this.traceData;
            dest.line_separateTraces = this.line_separateTraces;
            dest.data_separator = this.data_separator;
            dest.data_addStateLine = this.data_addStateLine;
            dest.data_writeHeader = this.data_writeHeader;
        }

        /// <summary>
        /// Any other character gives -1, which intToSeparator turns back into ';'.
        /// </summary>
        public static int separatorToInt(char separator)
        {
            switch (separator)
            {
                case ';':
                    return 0;
                case '\t':
                    return 1;
                case ',':
                    return 2;
                case '/':
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Unknown IDs, including -1, fall back to ';' rather than throwing.
        /// </summary>
        public static char intToSeparator(int id)
        {
            switch (id)
            {
                case 0:
                    return ';';
                case 1:
                    return '\t';
                case 2:
                    return ',';
                case 3:
                    return '/';
                default:
                    return ';';
            }
        }

        /// <summary>
        /// Display names for IDs 0 to 3; unlike intToSeparator, any other ID throws.
        /// </summary>
        public static string intToSeparatorName(int id)
        {
            switch (id)
            {
                case 0:
                    return "; (semi-colon)";
                case 1:
                    return "<tabulator>";
                case 2:
                    return ", (colon)";
                case 3:
                    return "/ (slash)";
                default:
                    throw new Exception("Internal Error: Unknown separator id: " + id);
            }
        }

        /// <summary>
        /// IDs 0 to separatorCount()-1 are exactly the ones intToSeparatorName accepts.
        /// </summary>
        public static int separatorCount()
        {
            return 4;
        }
    }
}
