using System;
using System.Text.RegularExpressions;

namespace CYBELIO.Trends.Common
{
    public static class CommonFunctions
    {
        /// <summary>
        /// Fiscal year `year` starts July 1 of year-1; e.g. 2024 starts 7/1/2023 00:00:00 and ends
        /// 6/30/2024 23:59:59. A year of zero or less, or a date outside those bounds, returns false.
        /// </summary>
        public static bool CheckDateInFiscalYear(int year, DateTime date)
        {
            if (year <= 0) return false;

            try
            {
                var startDate = DateTime.Parse($"07-01-{(year - 1)}");
                // The end is one second before the next July 1, so every time on June 30 still
                // counts.
                var endDate = startDate.AddYears(1).AddSeconds(-1);

                return (date >= startDate && date <= endDate);
            }
            catch (Exception)
            {
                // A parse failure returns false instead of throwing.
                return false;
            }
        }

        public static DateTime GetMonthBeginningDate(DateTime current)
        {
            return new DateTime(current.Year, current.Month, 1);
        }

        /// <summary>
        /// Returns the last millisecond of the month; e.g. any time in Feb 2024 gives 2/29/2024
        /// 23:59:59.999.
        /// </summary>
        public static DateTime GetMonthEndingDate(DateTime current)
        {

            var monthEnd = new DateTime(current.Year, current.Month, DateTime.DaysInMonth(current.Year, current.Month));
            // Moving to the next midnight and back one millisecond covers the whole final day.
            monthEnd = monthEnd.AddDays(1);
            return monthEnd.AddMilliseconds(-1);
        }

        /// <summary>
        /// Returns the right end of the passed string
        /// </summary>
        public static string Right(string str, int Length)
        {
            if (Length < 0)

                throw (new ArgumentException());

            // A null string gives an empty result; a negative length throws before this check.
            if (Length == 0 || str == null)
                return ("");

            int StrLength;

            // A length at or past the string's length returns the string unchanged; e.g.
            // Right("abcdef", 2) gives "ef".
            if (Length >= (StrLength = str.Length))
                return str;

            return str.Substring(StrLength - Length, Length);
        }

        /// <summary>
        /// Returns the left end of the passed string
        /// </summary>
        public static string Left(string str, int Length)
        {
            if (Length < 0)

                throw (new ArgumentException());

            if (Length == 0 || str == null)
                return ("");

            if (Length >= str.Length)
                return str;

            // e.g. Left("abcdef", 2) gives "ab".
            return str.Substring(0, Length);
        }
        public static bool ValidateEmailAddress(string address)
        {
            // The whole string must match. The domain must end in 2 to 4 letters or be four
            // dot-separated groups of 1 to 3 digits.
            string patternStrict =
                @"^[\w!#$%&'*+\-/=?\^_`{|}~]+(\.[\w!#$%&'*+\-/=?\^_`{|}~]+)*"
                + @"@((([\-\w]+\.)+[a-zA-Z]{2,4})|(([0-9]{1,3}\.){3}[0-9]{1,3}))$";

            Regex reStrict = new Regex(patternStrict);

            Match match = reStrict.Match(address);
            if (match.Success)
            {
                return true;
            }
            return false;

        }
        /// <summary>
        /// Compares values in two datarows.  Returns true iff all items are the same.
        /// </summary>
        public static bool AreRowsEqual(System.Data.DataRow row1, System.Data.DataRow row2)
        {
            if (row1.ItemArray.Length != row2.ItemArray.Length) return false;

            for (int iCtr = 0; iCtr < row1.ItemArray.Length; iCtr++)
            {
                // Columns are compared by position with Equals on boxed values, so an Int32 5 and
                // an Int64 5 are unequal.
                if (row1[iCtr] == null && row2[iCtr] != null) return false;
                if (row1[iCtr] != null && !row1[iCtr].Equals(row2[iCtr])) return false;
            }

            return true;
        }

        /// <summary>
        /// Counts the valid email addresses contained in a string of text
        /// </summary>
        /// <returns>Count of valid email addresses</returns>
        public static int ValidateEmailAddresses(string addresses)
        {
            // Matches are unanchored and counted anywhere in the text, whatever separates the
            // addresses.
            Regex exp = new Regex(@"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*",
                RegexOptions.Compiled | RegexOptions.IgnoreCase);
            return exp.Matches(addresses).Count;
        }
    }
}
