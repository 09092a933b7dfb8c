/*
 * Keeps a millisecond offset between the device clock and server time, and uses it to give a
 * server-adjusted "now". It also converts between DateTime and Unix milliseconds or seconds, and
 * formats instants and durations as Chinese date and time strings. Most converters rebuild the
 * epoch as local time by passing an unspecified-kind 1970-01-01 through ToLocalTime, which treats
 * it as UTC. In UTC+8, for example, that epoch becomes 1970-01-01 08:00 local time.
 */
using System;
using UnityEngine;
using LuaFramework;

public class DateTimeUtil
{
    /// <summary>
    /// 服務器時間
    /// </summary>
    public static long timeDifference
    {
        // Holds milliseconds, and getNow adds this offset to DateTime.Now.
        set { _timeDifference = value; }
        get { return _timeDifference; }
    }
    public static long trueTimeDifference
    {
        set { _trueTimeDifference = value; }
        get { return _trueTimeDifference; }
    }
    static long _timeDifference;
    static long _trueTimeDifference;

    public static void SetTimeDifference(int _time)
    {
        // The input is in seconds, so 30 becomes 30000 ms. The product is computed as int, so
        // inputs above 2147483 seconds overflow before being stored.
        timeDifference = _time * 1000;
    }

    public static DateTime getNow()
    {
        return DateTime.Now.AddMilliseconds(timeDifference);
    }

    public static DateTime FromUnixTime(long unixTime)
    {
        DateTime date = new System.DateTime(1970, 1, 1, 0, 0, 0,DateTimeKind.Utc);
        // The epoch here is UTC, so the result has Kind Utc, unlike the local-time epoch the other
        // helpers use.
        return date.AddMilliseconds(unixTime);
    }

    public static long GetNowLong()
    {
        return GetUnixTime(DateTimeUtil.getNow());
    }

    public static long GetUnixTime(DateTime date)
    {
        // Subtracting the local-time epoch from a local DateTime gives true Unix milliseconds. In
        // UTC+8, 1970-01-01 08:00:01 local yields 1000.
        return System.Convert.ToInt64((date - time1970).TotalMilliseconds);
    }

    public static int GetNowInt()
    {
        return (int)(DateTimeUtil.getNow() - time1970).TotalSeconds;
    }

    public static string getNowDate()
    {
        return DateTimeUtil.getNow().ToString("yyyy-MM-dd");
    }
    internal static string getNowTime()
    {
        return DateTimeUtil.getNow().ToString("HH:mm:ss");
    }
    internal static string getNowDateTime()
    {
        return DateTimeUtil.getNow().ToString("yyyy-MM-dd HH:mm:ss");
    }
    internal static string getDateTimeByLong(long time)
    {
        // 当地时区 1970年1月1日时间      
        DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0));
        // Appending "0000" multiplies the milliseconds by 10000, turning them into 100-nanosecond
        // ticks. For example, 1500 becomes 15000000 ticks, which is 1.5 seconds.
        long v = long.Parse(time + "0000");
        System.TimeSpan toNow = new System.TimeSpan(v);
        return startTime.Add(toNow).ToString("yyyy-MM-dd HH:mm:ss");
    }
    internal static string getTimeByLong(long time)
    {
        // 当地时区 1970年1月1日时间      
        DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0));
        long v = long.Parse(time + "0000");
        System.TimeSpan toNow = new System.TimeSpan(v);
        return startTime.Add(toNow).ToString("HH:mm:ss");
    }
    public static string getTimeByInt(int time)
    {
        // 当地时区 1970年1月1日时间      
        DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0));
        // The input here is in seconds, not milliseconds.
        return startTime.AddSeconds(time).ToString("HH:mm:ss");
    }
    public static string getDateTimeByInt(int time)
    {
        // 当地时区 1970年1月1日时间      
        DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0));
        return startTime.AddSeconds(time).ToString("yyyy-MM-dd HH:mm:ss");
    }

    public static string getResidueTime(string _time)
    {
        DateTime infoDateTime = DateTimeUtil.getNow();
        // _time is a time of day such as "22:00:00", combined with today's server-adjusted date.
        // At 21:30:15 the difference is 29m45s, which gives "29分45秒". A time already past gives
        // negative components and so "0".
        DateTime endTime = DateTime.Parse(infoDateTime.ToString("yyyy-MM-dd ") + _time);
        TimeSpan _chaTime = endTime - infoDateTime;
        if (_chaTime.Hours > 0)
            return _chaTime.Hours + "小时" + _chaTime.Minutes + "分";
        else if (_chaTime.Minutes > 0)
            return _chaTime.Minutes + "分" + _chaTime.Seconds + "秒";
        else if (_chaTime.Seconds > 0)
            return _chaTime.Seconds + "秒";
        else
            return "0";
    }
    /// <summary>
    /// This public static field is the local-time epoch that GetUnixTime and GetNowInt subtract
    /// from.
    /// </summary>
    public static DateTime time1970 = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0));
    public static string showTimeHour(int time)
    {
        DateTime start = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0));
        // "t" is the current culture's short time pattern.
        return start.AddSeconds(time).ToString("t");
    }
    public static string showTimeDate(int time)
    {
        DateTime start = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0));
        DateTime date = start.AddSeconds(time);
        // The invariant culture fixes the "/" separator, so Split always yields month and day.
        // March 5 gives "3月5日".
        string[] split = date.ToString("M/d", System.Globalization.CultureInfo.InvariantCulture).Split('/');
        return split[0] + "月" + split[1] + "日";
    }
    public static string showTimeWeek(int time)
    {
        DateTime start = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0));
        DateTime date = start.AddSeconds(time);
        switch (date.DayOfWeek)
        {
            case DayOfWeek.Sunday:
                return "星期日";
            case DayOfWeek.Monday:
                return "星期一";
            case DayOfWeek.Tuesday:
                return "星期二";
            case DayOfWeek.Wednesday:
                return "星期三";
            case DayOfWeek.Thursday:
                return "星期四";
            case DayOfWeek.Friday:
                return "星期五";
            case DayOfWeek.Saturday:
                return "星期六";
        }
        // Unreachable for valid DayOfWeek values.
        return "";
    }


    /// <summary>
    /// 秒 转 2小时4分3秒
    /// </summary>
    /// <param name="_time"></param>
    /// <returns></returns>
    public static string showHourMinuteSecondString(int _time)
    {
        if (_time <= 0)
            return "00:00:00";

        long time = _time;
        int seconds = (int)time % 60;

        int minute = 0;
        if (time >= 60)
            minute = (int)(time / 60);

        int hour = 0;
        if (minute >= 60)
        {
            hour = minute / 60;
            minute = minute % 60;
        }
        int day = 0;
        if (hour >= 24)
        {
            day = hour / 24;
            hour = hour % 24;
        }
		// For 93784 s: seconds 4, minutes 1563, then hours 26 and minutes 3, then 1 day and 2
		// hours, giving "1天2小时". For 3725 s it gives "1:02:05", with the hour unpadded.
		if(day>0)
			return string.Format("{0}天{1}小时", day, hour);
		else if (hour>0)
            return string.Format("{0}:{1}:{2}", hour, minute.ToString("00"), seconds.ToString("00"));
        else if (minute > 0)
            return string.Format("00:{0}:{1}", minute.ToString("00"), seconds.ToString("00"));
        else
            return string.Format("00:00:{0}", seconds.ToString("00"));
    }

    /// <summary>
    /// 秒 转 59分3秒
    /// </summary>
    /// <param name="_time"></param>
    /// <returns></returns>
    public static string showMinuteSecondString(int _time)
    {
        if (_time <= 0)
            return "00:00";

        long time = _time;
        int seconds = (int)time % 60;

        int minute = 0;
        if (time >= 60)
            minute = (int)(time / 60);
        // Minutes are not capped at 60, so 3725 s gives "62:05".
        if (minute > 0)
            return string.Format("{0}:{1}", minute.ToString("00"), seconds.ToString("00"));
        else
            return string.Format("00:{0}", seconds.ToString("00"));
    }

    /// <summary>
    /// 剩余时间
    /// </summary>
    /// <param name="_time"></param>
    /// <returns></returns>
    public static string showSurplusTimeString(int _time)
    {
        if (_time <= 0)
            return "0秒";

        long time = _time;
        int seconds = (int)time % 60;

        int minute = 0;
        if (time >= 60)
            minute = (int)(time / 60);

        int hour = 0;
        if (minute >= 60)
        {
            hour = minute / 60;
            minute = minute % 60;
        }
        int day = 0;
        if (hour >= 24)
        {
            day = hour / 24;
            hour = hour % 24;
        }
        // For 3725 s this gives "1小时02分". Minutes are padded only in the hour branch, and seconds
        // only in the minute branch.
        if (day > 0)
            return string.Format("{0}天{1}小时", day, hour);
        else if (hour > 0)
            return string.Format("{0}小时{1}分", hour, minute.ToString("00"));
        else if (minute > 0)
            return string.Format("{0}分{1}秒", minute, seconds.ToString("00"));
        else
            return string.Format("{0}秒", seconds);
    }
    public static string ShowSimpleTimeString(int _time)
    {
        if (_time <= 0)
            return "0秒";

        long time = _time;
        int seconds = (int)time % 60;

        int minute = 0;
        if (time >= 60)
            minute = (int)(time / 60);

        int hour = 0;
        if (minute >= 60)
        {
            hour = minute / 60;
            minute = minute % 60;
        }
        int day = 0;
        if (hour >= 24)
        {
            day = hour / 24;
            hour = hour % 24;
        }
        // Shows only the largest non-zero unit, so 3725 s gives "1时".
        if (day > 0)
            return string.Format("{0}天", day);
        else if (hour > 0)
            return string.Format("{0}时", hour);
        else if (minute > 0)
            return string.Format("{0}分", minute);
        else
            return string.Format("{0}秒", seconds);
    }

    public static string ShowSplitTime(int _time)
    {
        if (_time <= 0)
            return "0秒";

        long time = _time;
        int seconds = 0;
        seconds = (int)time;
        int minute = 0;
        minute = seconds / 60;
        seconds = seconds % 60;
        // Neither part is padded, so 65 s gives "1:5".
        return string.Format("{0}:{1}", minute, seconds);
    }
    /// <summary>
    /// 截取字符串
    /// </summary>
    /// <param name="oldString"></param>
    /// <param name="len">字符串长度</param>
    /// <param name="_isEllipsis">是否显示省略符(...)</param>
    /// <returns></returns>
    public static string CutString(string oldString, int len, bool _isEllipsis)
    {
        string str;
        // When Util.ContainEmoji reports an emoji, the length check below applies to the string
        // returned by Util.SubEmoji.
        if (Util.ContainEmoji(oldString))
            str = Util.SubEmoji(oldString);
        else
            str = oldString;

        // len counts UTF-16 chars. The "..." is added only when the string is actually cut, so a
        // 5-char string with len 8 comes back unchanged.
        if (str.Length > len)
        {
            if (_isEllipsis == true)
                return str.Substring(0, len) + "...";
            else
                return str.Substring(0, len);
        }
        return str;
    }
}
