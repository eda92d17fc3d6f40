/*
 * Checks the lunar date text for fixed Gregorian dates, including the first day of a leap month
 * and the thirtieth day of a long month, and checks that the week day matches the zh-CN culture's
 * name for today.
 */
using System;
using System.Globalization;
using Xunit;

namespace WindowServiceApp.Tests
{
    public class CommandTests
    {
        [Theory]
        [InlineData(2026, 12, 13, "丙午年十一月初五")]
        [InlineData(2026, 12, 19, "丙午年十一月十一")]
        [InlineData(2026, 12, 28, "丙午年十一月二十")]
        [InlineData(2027, 1, 6, "丙午年十一月廿九")]
        [InlineData(2023, 3, 22, "癸卯年闰二月初一")]
        [InlineData(2023, 4, 20, "癸卯年三月初一")]
        [InlineData(2024, 2, 9, "癸卯年十二月三十")]
        public void LunarDateNamesYearMonthAndDay(int year, int month, int day, string expected)
        {
            Assert.Equal(expected, Command.GetLunarCalendar(new DateTime(year, month, day)));
        }

        [Fact]
        public void WeekDayIsTheChineseDayName()
        {
            Assert.Equal(new CultureInfo("zh-CN").DateTimeFormat.GetDayName(DateTime.Now.DayOfWeek), Command.GetWeekDay());
        }
    }
}
