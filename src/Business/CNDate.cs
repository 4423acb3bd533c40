/*
 * Builds the space-separated holiday names for the date in today. It looks up a Gregorian match in
 * solar by month and day, then converts the date with ChineseLunisolarCalendar and looks up a
 * lunar match in lunar. It adds New Year's Eve when tomorrow starts a new lunar year. Both tables
 * use a two-digit month plus a two-digit day as the key, so one date can yield up to three names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace EVVIZO.Business
{
    /// <summary>
    /// 公历和农历节日
    /// </summary>
    public class CNDate
    {
        private static readonly Dictionary<string, string> solar = new Dictionary<string, string>
        {
            { "0101", "元旦" }, { "0214", "情人节" }, { "0308", "妇女节" }, { "0312", "植树节" }, { "0501", "劳动节" },
            { "0504", "青年节" }, { "0601", "儿童节" }, { "0701", "建党节" }, { "0801", "建军节" }, { "0910", "教师节" },
            { "1001", "国庆节" }, { "1225", "圣诞节" },
        };

        private static readonly Dictionary<string, string> lunar = new Dictionary<string, string>
        {
            { "0101", "春节" }, { "0115", "元宵节" }, { "0505", "端午节" }, { "0707", "七夕节" }, { "0815", "中秋节" },
            { "0909", "重阳节" }, { "1208", "腊八节" },
        };

        public DateTime today = DateTime.Today;

        //今天的节日名称，多个用空格分开，没有时为""
        public string GetAllHoliday()
        {
            List<string> names = new List<string>();
            string s;
            if (solar.TryGetValue(today.ToString("MMdd"), out s)) names.Add(s);

            ChineseLunisolarCalendar cal = new ChineseLunisolarCalendar();
            int year = cal.GetYear(today);
            int month = cal.GetMonth(today);
            int leap = cal.GetLeapMonth(year);
            //闰年中闰月及其后的月份序号要减一
            bool isLeapMonth = leap > 0 && month == leap;
            if (leap > 0 && month >= leap) month--;
            if (!isLeapMonth && lunar.TryGetValue(month.ToString("00") + cal.GetDayOfMonth(today).ToString("00"), out s)) names.Add(s);
            //除夕：农历新年的前一天
            if (cal.GetYear(today.AddDays(1)) != year) names.Add("除夕");
            return string.Join(" ", names);
        }
    }
}
