/*
 * Carries the line, value text, value name and line index of a failed conversion. Message is
 * overridden to report only the name, e.g. valueName speed gives: Convert error at value "speed"!,
 * so the "Error" passed to the base is never shown.
 */
using System;

namespace CalnoNix.Code.Basic
{
    public class ValueConvertException : Exception
    {
        public readonly string valueName;
        public readonly string valueText;
        public readonly string parseLine;
        public readonly int debugLineIndex;

        public ValueConvertException(string parseLine, string valueText, string valueName, int debugLineIndex)
            : base("Error")
        {
            this.valueText = valueText;
            this.parseLine = parseLine;
            this.valueName = valueName;
            this.debugLineIndex = debugLineIndex;
        }

        private string getMessage()
        {
            return "Convert error at value \"" + valueName + "\"!";
        }

        public override string Message
        {
            get { return getMessage(); }
        }
    }
}
