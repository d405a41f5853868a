using System;

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// CommandTraced event arguments.
	/// </summary>
	public class CommandTracedEventArgs : EventArgs
	{
        private CommandTraceEntryType commandTraceEntryType;
        private string traceText;

        // Constructor
		internal CommandTracedEventArgs(CommandTraceEntryType commandTraceEntryType, string traceText)
		{
            // Both values are set only here and exposed read-only, so a handler cannot change what
            // other handlers of the same event see.
            this.commandTraceEntryType = commandTraceEntryType;
            this.traceText = traceText;
		}

        /// <summary>
        /// Get the command trace entry type (command, reply or information).
        /// </summary>
        public CommandTraceEntryType CommandTraceEntryType
        {
            get {return commandTraceEntryType;}
        }

        /// <summary>
        /// Get the trace text.
        /// </summary>
        public string TraceText
        { 
            get {return traceText;}
        }
	}
}
