using System;
using System.Globalization;

namespace ComponentSpace.Ftp
{
    /// <summary>
    /// Converts the date and time of a directory listing item to a DateTime.
    /// </summary>
    class DateHelper
    {
        // The Unix (ls -l) and MS-DOS (IIS) listing formats, with the date and time joined by a space.
        private static readonly string[] formats = {"MMM d yyyy H:mm", "MMM d yyyy", "MM-dd-yy h:mmtt", "MM-dd-yyyy h:mmtt"};

        /// <summary>
        /// Convert the date and time of a directory listing item to a DateTime.
        /// </summary>
        /// <param name="date">The date, for example "Mar 14", "Mar 14 2003" or "03-14-03".</param>
        /// <param name="time">The time, for example "10:30", "2003" (a year) or "10:30PM".</param>
        /// <returns>The DateTime.</returns>
        /// <exception cref="FormatException">The date and time cannot be read.</exception>
        public static DateTime ToDateTime(string date, string time)
        {
            DateTime now = DateTime.Now;
            string text = date + " " + time;
            DateTime dateTime;

            // Unix lists recent items with a time instead of a year: the current year, or the one
            // before where the current year would put the item more than a day ahead.
            if (TryParse(date + " " + now.Year + " " + time, out dateTime))
                return dateTime > now.AddDays(1) ? dateTime.AddYears(-1) : dateTime;

            if (TryParse(text, out dateTime))
                return dateTime;

            // Other formats are locale dependent, so they are read in the current culture.
            return DateTime.Parse(text);
        }

        // Month names and AM/PM are read in English whatever the current culture.
        private static bool TryParse(string text, out DateTime dateTime)
        {
            return DateTime.TryParseExact(text.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out dateTime);
        }
    }
}
