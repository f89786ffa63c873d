using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace SELLEVEL
{
    public static class Utils
    {
        // No analytics service exists here: the event is only written to the trace log.
        public static void TrackEvent(string category, string action, string label)
        {
            Trace.WriteLine(string.Format("TrackEvent {0}/{1}/{2}", category, action, label));
        }

        private static readonly CultureInfo Dutch = new CultureInfo("nl-NL");
        private static readonly string[] Units = { "bytes", "KB", "MB", "GB", "TB", "PB", "EB" };

        /// <summary>
        /// Dutch size text with at most two decimals, e.g. "4,5 GB". The unit is chosen after
        /// rounding, so StrDeFormatByteSize gives a number that formats to the same text again.
        /// </summary>
        public static string StrFormatByteSize(long bytes)
        {
            double value = bytes;
            int unit = 0;
            for (; Math.Round(value, 2) >= 1024; unit++)
                value /= 1024;
            return string.Format(Dutch, "{0:0.##} {1}", value, Units[unit]);
        }

        public static long StrDeFormatByteSize(string size)
        {
            string[] parts = size.Split(' ');
            return (long)Math.Round(double.Parse(parts[0], Dutch) * Math.Pow(1024, Array.IndexOf(Units, parts[1])));
        }

        public static bool ContainsIC(this string s, string value)
        {
            return s.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public static bool EqualsIC(this string s, string value)
        {
            return string.Equals(s, value, StringComparison.OrdinalIgnoreCase);
        }

        public static bool StartsWithIC(this string s, string value)
        {
            return s.StartsWith(value, StringComparison.OrdinalIgnoreCase);
        }

        public static bool EndsWithIC(this string s, string value)
        {
            return s.EndsWith(value, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Appends a decimal digit: 4 with '2' gives 42.</summary>
        public static int AppendValue(this int value, char digit)
        {
            return int.Parse(string.Format("{0}{1}", value, digit));
        }

        public static string ToString<T>(this IEnumerable<T> items, string separator)
        {
            return string.Join(separator, items);
        }
    }
}
