using System;
using System.Diagnostics;
using System.Text;

namespace ComponentSpace.Ftp
{	
	/// <summary>
	/// Useful internal FTP methods.
	/// </summary>
	class Ftp
	{
		// Trace switch.
		private static BooleanSwitch traceSwitch = new BooleanSwitch("ComponentSpace.Ftp", "FTP Class Library");

        public static void ShowNagDialog()
        {
        }

		/// <summary>
		/// Check if trace is enabled.
		/// </summary>
		/// <returns>True if enabled.</returns>
		public static bool TraceEnabled
		{
			get {return traceSwitch.Enabled;}
		}

		/// <summary>
		/// Trace the text.
		/// </summary>
		/// <param name="text">The text to trace.</param>
		public static void Trace(string text)
		{
			// Returns before building the string, so tracing costs almost nothing while the switch
			// is off.
			if (!TraceEnabled)
				return;

			StringBuilder tracedText = new StringBuilder();

			// "T" is the current culture's long time pattern and has no date, so lines from
			// different days cannot be told apart.
			tracedText.Append(DateTime.Now.ToString("T"));
			tracedText.Append(": ");
			tracedText.Append(text);

			if (traceSwitch.Enabled)
			{
				System.Diagnostics.Trace.WriteLine(tracedText.ToString());
				// Flushes after every line so that trace output is not lost if the process ends
				// unexpectedly.
				System.Diagnostics.Trace.Flush();
			}
		}
	}
}
