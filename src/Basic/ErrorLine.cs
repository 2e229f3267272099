/*
 * Keeps a faulty input line together with its full text and index; getText joins index and full
 * text, e.g. 7 and abc give "7: abc".
 */
namespace CalnoNix.Code.Basic
{
    public class ErrorLine
    {
        public readonly string line;
        public readonly string completeLine;
        public readonly int lineIndex;

        public ErrorLine(string line, string completeLine, int lineIndex)
        {
            this.line = line;
            this.completeLine = completeLine;
            this.lineIndex = lineIndex;
        }

        public string getText()
        {
            return this.lineIndex + ": " + this.completeLine;
        }
    }
}
