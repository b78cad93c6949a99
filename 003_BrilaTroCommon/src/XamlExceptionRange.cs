/*
 * Exception that carries a message, an inner error, and a start and end line and column span.
 */
using System;

namespace BrilaTro.Common
{
    public sealed class XamlExceptionRange : Exception
    {
        public uint StartLine { get; set; }
        public uint StartColumn { get; set; }
        public uint EndLine { get; set; }
        public uint EndColumn { get; set; }

        /// <summary>
        /// Stores the four positions exactly as given, with no check that start precedes end.
        /// </summary>
        public XamlExceptionRange(string message, Exception error, uint startline, uint startcol, uint endline, uint endcol) : base(message, error)
        {
            StartLine = startline;
            StartColumn = startcol;
            EndLine = endline;
            EndColumn = endcol;
        }
    }
}
