/*
 * Tests the static helpers in CommonFunctions: whether a date falls in a fiscal year, the first
 * and last moment of a date's month, and the Left and Right substring functions. Every test runs
 * under the invariant culture set in the constructor, and all dates are parsed with that culture
 * too.
 */
using System;
using System.Globalization;
using CYBELIO.Trends.Common;
using Xunit;

namespace Tests.Base
{
    public class CommonFunctionsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with the invariant
        /// culture as current, whatever the machine's regional settings are.
        /// </summary>
        public CommonFunctionsTests() => CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

        /// <summary>
        /// Fiscal year 2024 runs from 2023-07-01 00:00:00 to 2024-06-30 23:59:59. Each row sits one
        /// second inside or outside an edge, and year 0 or -1 gives false for any date.
        /// </summary>
        [Theory]
        [InlineData(2024, "2023-07-01T00:00:00", true)]
        [InlineData(2024, "2024-06-30T23:59:59", true)]
        [InlineData(2024, "2024-07-01T00:00:00", false)]
        [InlineData(2024, "2023-06-30T23:59:59", false)]
        [InlineData(0, "2024-01-01T00:00:00", false)]
        [InlineData(-1, "2024-01-01T00:00:00", false)]
        public void FiscalYearRunsJulyToJune(int year, string date, bool expected)
        {
            Assert.Equal(expected, CommonFunctions.CheckDateInFiscalYear(year, DateTime.Parse(date, CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// The end is the last millisecond of the last day. February 2024 ends on the 29th because
        /// it is a leap year, February 2023 ends on the 28th, and December ends on the 31st of the
        /// same year.
        /// </summary>
        [Theory]
        [InlineData("2024-02-15T13:45:00", "2024-02-01T00:00:00", "2024-02-29T23:59:59.999")]
        [InlineData("2023-02-28T00:00:00", "2023-02-01T00:00:00", "2023-02-28T23:59:59.999")]
        [InlineData("2024-12-31T23:59:59", "2024-12-01T00:00:00", "2024-12-31T23:59:59.999")]
        public void MonthBeginsOnTheFirstAndEndsOnItsLastMillisecond(string current, string begin, string end)
        {
            var day = DateTime.Parse(current, CultureInfo.InvariantCulture);
            Assert.Equal(DateTime.Parse(begin, CultureInfo.InvariantCulture), CommonFunctions.GetMonthBeginningDate(day));
            Assert.Equal(DateTime.Parse(end, CultureInfo.InvariantCulture), CommonFunctions.GetMonthEndingDate(day));
        }

        /// <summary>
        /// Left keeps the first length characters and Right keeps the last. A length at or above
        /// the text's length gives the whole text, zero gives "", and null is treated as "".
        /// </summary>
        [Theory]
        [InlineData("abcdef", 2, "ab", "ef")]
        [InlineData("abcdef", 6, "abcdef", "abcdef")]
        [InlineData("abc", 10, "abc", "abc")]
        [InlineData("abc", 0, "", "")]
        [InlineData(null, 3, "", "")]
        public void LeftAndRightTakeTheEnds(string text, int length, string left, string right)
        {
            Assert.Equal(left, CommonFunctions.Left(text, length));
            Assert.Equal(right, CommonFunctions.Right(text, length));
        }

        /// <summary>
        /// A negative length throws ArgumentException from both functions instead of giving "".
        /// </summary>
        [Fact]
        public void LeftAndRightRefuseANegativeLength()
        {
            Assert.Throws<ArgumentException>(() => CommonFunctions.Left("abc", -1));
            Assert.Throws<ArgumentException>(() => CommonFunctions.Right("abc", -1));
        }
    }
}
