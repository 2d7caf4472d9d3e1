/*
 * Checks that GetStartAndEndDayForMonth gives day-of-year bounds that follow leap years: February
 * 2020 spans days 32 to 60 (31 + 29), and March 2019 starts on day 60 (31 + 28 + 1).
 */
using Raltalin.Utilities;
using Xunit;

namespace Raltalin.Tests
{
    public class UtilitiesTests
    {
        [Fact]
        public void MonthDaysFollowLeapYears()
        {
            int start, end;
            DateTimeUtility.GetStartAndEndDayForMonth(2020, 2, out start, out end);
            Assert.Equal(32, start);
            Assert.Equal(60, end);
            DateTimeUtility.GetStartAndEndDayForMonth(2019, 3, out start, out end);
            Assert.Equal(60, start);
        }
    }
}
