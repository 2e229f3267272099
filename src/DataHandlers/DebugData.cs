using System.Collections.Generic;
using System.IO;

namespace CalnoNix.Code.DataHandlers
{

    /// <summary>
    /// base class serves as collecting point for all debug data like full / high speed terminal trace
    /// you can switch between the debug output storage object modes by instantiating a diffenent class,
    /// i.e. DebugTraceStream or DebugTraceStringList, by chosing diffenent derived classes.
    /// All classes derived from this base class can be used by the debugger.
    /// </summary>
    public abstract class DebugTraceBase
    {
        /// <summary>
        /// remove all items from the log-list 
        /// since we settle with a new log
        /// </summary>
        public abstract void Clear();

        /// <summary>
        /// Save the log data to the file specificed by its path + name combination
        /// i.e. Macro: <c> this.saveToFile( @".\WriteDebugStreamTest.txt" ); </c>
        /// </summary>
        /// <param name="fileName"></param>
        public abstract void saveToFile(string fileName);

        /// <summary>
        /// Add a text block to the actual log list.
        /// here the sample program takes all GUI received
        /// string blocks from the input stream, and stores
        /// them in one of the debugging candidates.
        /// 
        /// <c> if ( debugStringList != null )
        ///        debugStringList.addText( data );
        ///     if ( debugStream != null )
        ///        debugStream.addText( data );
        ///     </c>
        /// </summary>
        /// <param name="text"></param>
        public abstract void addText(string text);

        /// <summary>
        /// the count of items / text blocks which are stored in the collection.
        /// the count method is used by the status output of the debugger.
        /// the debugger also uses this number-count to distinguish between empty
        /// file or not so that the file is not saved to disc if its empty.
        /// </summary>
        /// <returns></returns>
        public abstract int Count();

        /// <summary>
        /// The file extension is added to the file name when an event save is requested
        /// </summary>
        /// <returns></returns>
        public abstract string getFileExtension();
    }

    /// <summary>
    /// varation of the base class DebugTraceBase which writes the incoming 
    /// text data into an ordered list of strings.
    /// You can explore the log data by placing a break point and inspect the values inside.
    /// the list is automatically cleared when the work bench application starts
    /// and preserved between the starts of the application.
    /// </summary>
    public class DebugTraceStringList : DebugTraceBase
    {
        private readonly List<string> items;

        public DebugTraceStringList()
            : base()
        {
            items = new List<string>();
        }

        public override void Clear()
        {
            items.Clear();
        }

        public override void addText(string text)
        {
            items.Add(text);
        }

        public override void saveToFile(string fileName)
        {
            Utils.saveStringList(items, fileName, null, true);
        }

        public override int Count()
        {
            return items.Count;
        }

        /// <summary>
        /// The file extension is added to the file name when an event save is requested
        /// </summary>
        /// <returns></returns>
        public override string getFileExtension()
        {
            return "txt";
        }
    }

    /// <summary>
    /// another varation of the base class DebugTraceBase which writes the incoming 
    /// text data into an ordered list of byte arrays keeping the file name
    /// extention different, but not yet making a difference regarding the trace mode
    /// for the "enum TraceMode", this might change in the future...
    /// </summary>
    public class DebugTraceStream : DebugTraceBase
    {
        private List<byte[]> items;

        public DebugTraceStream()
            : base()
        {
            items = new List<byte[]>();
        }

        public override void Clear()
        {
            items.Clear();
        }

        public override void addText(string text)
        {
            // The block is encoded now, so the saved file holds UTF-8 bytes whatever encoding the
            // labels use.
            byte[] data = System.Text.Encoding.UTF8.GetBytes(text);
            items.Add(data);
        }

        public override void saveToFile(string fileName)
        {
            // FileMode.Create overwrites an existing file of the same name.
            FileStream fileStream = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite);
            BinaryWriter sw = new BinaryWriter(fileStream);
            try
            {
                for (int j = 0; j < items.Count; j++)
                {
                    // Writing a char array goes through the writer's UTF-8 encoding with no length
                    // prefix. Writing a string would add a length prefix.
                    sw.Write(("Line " + j.ToString() + ":\n").ToCharArray());
                    sw.Write(items[j]);
                    sw.Write("\n\n".ToCharArray());
                }
            }
            finally
            {
                // Closing the writer also closes the underlying FileStream.
                sw.Close();
            }
        }

        public override int Count()
        {
            return items.Count;
        }

        public override string getFileExtension()
        {
            return "bts";
        }
    }
}
