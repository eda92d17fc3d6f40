/*
 * Builds display strings: a machine code from the network adapters, and today's date as Gregorian
 * text, as a Chinese lunisolar date with its sexagenary year name, and as a weekday. The date
 * helpers are static and read the clock on each call. The lunar formatter maps calendar numbers
 * onto the character tables below by 1-based index.
 */
using System;
using System.Globalization;
using System.Net.NetworkInformation;

namespace WindowServiceApp
{
    public class Command
    {
        private const string V_CELESTIAL_STEMS = "甲乙丙丁戊己庚辛壬癸";
        private const string V_TERRESTRIAL_BRANCHES = "子丑寅卯辰巳午未申酉戌亥";
        private static readonly string[] V_LUNAR_MONTHS = { "正", "二", "三", "四", "五", "六", "七", "八", "九", "十", "十一", "十二" };
        private const string V_CHINESE_NUMBERS = "一二三四五六七八九十";
        private const string V_WEEK_DAYS = "日一二三四五六";

        /// <summary>
        /// 获取机器码：第一块非回环网卡的物理地址
        /// </summary>
        public string GetSerialNumber()
        {
            // Returns the first adapter, in the order the system lists them, that is not loopback
            // and has a nonzero digit in its address. The address reads as uppercase hex without
            // separators, and if no adapter qualifies the result is empty.
            foreach (NetworkInterface vInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                string vAddress = vInterface.GetPhysicalAddress().ToString();
                if (vInterface.NetworkInterfaceType != NetworkInterfaceType.Loopback && vAddress.Trim('0') != "")
                    return vAddress;
            }
            return "";
        }

        /// <summary>
        /// 公历日期，如 2026年12月13日
        /// </summary>
        public static string GetFullYearName()
        {
            return DateTime.Now.ToString("yyyy年MM月dd日");
        }

        /// <summary>
        /// 农历日期，如 丙午年十一月初五
        /// </summary>
        public static string GetLunarCalendar()
        {
            return GetLunarCalendar(DateTime.Now);
        }

        public static string GetLunarCalendar(DateTime vDate)
        {
            ChineseLunisolarCalendar vCalendar = new ChineseLunisolarCalendar();
            int vYear = vCalendar.GetYear(vDate);
            int vMonth = vCalendar.GetMonth(vDate);
            int vDay = vCalendar.GetDayOfMonth(vDate);
            int vSexagenaryYear = vCalendar.GetSexagenaryYear(vDate);
            // GetCelestialStem gives 1 to 10 and GetTerrestrialBranch gives 1 to 12, hence the
            // minus one on each index.
            string vYearName = V_CELESTIAL_STEMS[vCalendar.GetCelestialStem(vSexagenaryYear) - 1].ToString() +
                V_TERRESTRIAL_BRANCHES[vCalendar.GetTerrestrialBranch(vSexagenaryYear) - 1] + "年";
            //闰月及其后的月份序号比月名多一
            int vLeapMonth = vCalendar.GetLeapMonth(vYear);
            string vMonthName = "";
            // With GetLeapMonth returning 7, ordinal 7 becomes 闰六月, ordinal 8 becomes 七月, and
            // ordinals below 7 stay as they are.
            if (vLeapMonth > 0 && vMonth >= vLeapMonth)
            {
                if (vMonth == vLeapMonth)
                    vMonthName = "闰";
                vMonth--;
            }
            vMonthName += V_LUNAR_MONTHS[vMonth - 1] + "月";
            string vDayName;
            // Day 10 reads 初十. Lunar months have 29 or 30 days, so the final branch only sees 30.
            if (vDay <= 10)
                vDayName = "初" + V_CHINESE_NUMBERS[vDay - 1];
            else if (vDay < 20)
                vDayName = "十" + V_CHINESE_NUMBERS[vDay - 11];
            else if (vDay == 20)
                vDayName = "二十";
            else if (vDay < 30)
                vDayName = "廿" + V_CHINESE_NUMBERS[vDay - 21];
            else
                vDayName = "三十";
            return vYearName + vMonthName + vDayName;
        }

        /// <summary>
        /// 星期，如 星期日
        /// </summary>
        public static string GetWeekDay()
        {
            return "星期" + V_WEEK_DAYS[(int)DateTime.Now.DayOfWeek];
        }
    }
}
