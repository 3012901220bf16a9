/*
 * Date and time helpers for display and input. They build relative time-ago text, format dates,
 * convert between a named system time zone and UTC, parse a time of day, and build option lists
 * for year and time zone pickers. Text formats come from StringResources. Failed conversions fall
 * back to the value they were given instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ResumeBuilderApp.Utilities
{
    internal class DateTimeHelpers
    {
        // Describes how long ago the given time was, relative to the current UTC time.
        public static string GetTimeAgo(DateTime date)
        {
            // The date is taken as UTC; a future date gives a negative span and falls into the
            // seconds band.
            var now = DateTime.UtcNow;
            var elapsed = now.Subtract(date);
            // Each band shows only its own component, and the plural suffix appears only above 1;
            // e.g. 90 seconds falls in the minutes band and shows Minutes = 1.
            if (elapsed < new TimeSpan(0, 0, 0, 60))
                return string.Format(StringResources.GetString(8149), elapsed.Seconds, (elapsed.Seconds > 1) ? StringResources.GetString(8131) : "");
            if (elapsed < new TimeSpan(0, 0, 60, 0))
                return string.Format(StringResources.GetString(8129), elapsed.Minutes, (elapsed.Minutes > 1) ? StringResources.GetString(8131) : "");
            if (elapsed < new TimeSpan(0, 24, 0, 0))
                return string.Format(StringResources.GetString(7743), elapsed.Hours, (elapsed.Hours > 1) ? StringResources.GetString(8131) : "");
            // Spans under 31 days show days; from 31 days on, calendar months are counted.
            if (elapsed < new TimeSpan(31, 0, 0, 0))
                return string.Format(StringResources.GetString(7727), elapsed.Days, (elapsed.Days > 1) ? StringResources.GetString(8131) : "");

            // Counts calendar month changes, not elapsed days; e.g. a date in month 3 of one year
            // and now in month 4 of the next give 1 + 12 = 13 months.
            int months = (now.Month - date.Month) + 12 * (now.Year - date.Year);
            if (months < 12)
                return string.Format(StringResources.GetString(7710), months, (months > 1) ? StringResources.GetString(8131) : "");

            // Integer division rounds down, so 23 months show as one year.
            int years = months / 12;
            return string.Format(StringResources.GetString(7695), years, (years > 1) ? StringResources.GetString(8131) : "");
        }

        // Formats the date with the fixed date format, or returns an empty string when there is none.
        public static string FormatDate(DateTime? date)
        {
            // A missing date gives an empty string, not an exception.
            if (!date.HasValue)
                return "";

            return date.Value.ToString(StringResources.GetString(7807));
        }

        // Converts given DateTime for specified timezone and converts it to string.
        public static string FormatDateInTimeZoneWithFormat(DateTime? date, string timeZoneId, string format)
        {
            if (!date.HasValue)
                return "";

            DateTime converted;
            // Any failure, such as an unknown zone id, leaves the value unconverted.
            try
            {
                // Try to convert to the specified timezone using its Id.
                converted = TimeZoneInfo.ConvertTimeBySystemTimeZoneId(
                    date.Value, timeZoneId);
            }
            catch
            {
                converted = date.Value;
            }

            // A null or empty format falls back to the resource default; FormatDateInTimeZone
            // relies on this.
            if (string.IsNullOrEmpty(format))
                format = StringResources.GetString(7787);

            // Convert to string using the specified format.
            return converted.ToString(format);
        }

        // Formats the date in the given timezone using the default format.
        public static string FormatDateInTimeZone(DateTime? date, string timeZoneId)
        {
            return FormatDateInTimeZoneWithFormat(date, timeZoneId, null);
        }

        // Parses a time of day in the fixed time format; returns null when it cannot.
        public static TimeSpan? ParseTimeSpan(string value)
        {
            // Exact parse in the invariant culture; any other layout gives null instead of
            // throwing.
            if (!string.IsNullOrEmpty(value))
                if (TimeSpan.TryParseExact(value, StringResources.GetString(7746), System.Globalization.CultureInfo.InvariantCulture, out var parsed))
                    return parsed;

            return null;
        }

        // Converts a time in the specified timezone to UTC.
        public static DateTime? ConvertToUtc(DateTime? date, string timeZoneId)
        {
            if (!date.HasValue)
                return null;

            try
            {
                // A Kind that does not match the zone, an unknown id or an invalid local time
                // makes this throw, and the catch then returns the input as is.
                return TimeZoneInfo.ConvertTimeToUtc(date.Value, TimeZoneInfo.FindSystemTimeZoneById(timeZoneId));
            }
            catch
            {
                return date;
            }
        }

        // Converts given DateTime to specified timezone.
        public static DateTime? ConvertToTimeZone(DateTime? date, string timeZoneId)
        {
            if (!date.HasValue)
                return null;

            try
            {
                // Converts from the value's own Kind into the named zone.
                return TimeZoneInfo.ConvertTimeBySystemTimeZoneId(date.Value, timeZoneId);
            }
            catch
            {
                return date.Value;
            }
        }

        public static IList<KeyValuePair<string, string>> GetYears()
        {
            // A blank pair first for no selection, then the years from ten ahead down to seventy
            // back, newest first: 81 years plus the blank entry.
            var years = new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("", "") };
            for (int year = DateTime.Now.Year + 10; year >= DateTime.Now.Year - 70; year--)
                years.Add(new KeyValuePair<string, string>(year.ToString(CultureInfo.InvariantCulture), year.ToString(CultureInfo.InvariantCulture)));
            return years;
        }

        public static IList<KeyValuePair<string, string>> GetTimeZoneOptions()
        {
            // A blank pair first for no selection, followed by twelve pairs whose keys and values
            // are resource strings.
            return new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>(StringResources.GetString(7753), StringResources.GetString(7860)), new KeyValuePair<string, string>(StringResources.GetString(7868), StringResources.GetString(7867)),
            new KeyValuePair<string, string>(StringResources.GetString(7840), StringResources.GetString(7855)), new KeyValuePair<string, string>(StringResources.GetString(7849), StringResources.GetString(7828)), new KeyValuePair<string, string>(StringResources.GetString(7838), StringResources.GetString(7837)),
            new KeyValuePair<string, string>(StringResources.GetString(7833), StringResources.GetString(7812)), new KeyValuePair<string, string>(StringResources.GetString(7809), StringResources.GetString(7820)), new KeyValuePair<string, string>(StringResources.GetString(7817), StringResources.GetString(7924)),
            new KeyValuePair<string, string>(StringResources.GetString(7935), StringResources.GetString(7930)), new KeyValuePair<string, string>(StringResources.GetString(7904), StringResources.GetString(7919)), new KeyValuePair<string, string>(StringResources.GetString(7895), StringResources.GetString(7890)),
            new KeyValuePair<string, string>(StringResources.GetString(7899), StringResources.GetString(7878))
            };
        }
    }
}
