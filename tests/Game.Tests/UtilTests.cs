/*
 * Tests the game's utility classes: server-offset clock and time text from DateTimeUtil, table
 * lookups in XMLLoad, and archive packing and unpacking in ZipUtils. DateTimeUtil's offset and the
 * current culture are shared static state, so each test sets them inside try and puts them back in
 * finally. ZipUtils reports progress through static TotalCount and NowCount; NowCount keeps rising
 * after UnZipFile returns, so the tests wait on it. Problems are checked through the messages
 * collected in Host.Logs.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;
using LuaFramework;
using UnityEngine;
using Xunit;

public class UtilTests
{
    [Fact]
    public void DateTimeUtilKeepsServerTimeConvertsUnixTimeAndFormatsDurations()
    {
        // The offset is in seconds, so the server clock should run one hour ahead of local time.
        DateTimeUtil.SetTimeDifference(3600);
        try
        {
            // The one-second slack on each side covers the clock ticking between the two readings.
            Assert.InRange((DateTimeUtil.getNow() - DateTime.Now).TotalSeconds, 3599, 3601);
            long unixNow = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            // GetNowLong is in milliseconds and GetNowInt in seconds, so the same offset appears
            // as 3,600,000 and 3600.
            Assert.InRange(DateTimeUtil.GetNowLong() - unixNow, 3599_000, 3601_000);
            Assert.InRange(DateTimeUtil.GetNowInt() - unixNow / 1000, 3599, 3601);
        }
        finally { DateTimeUtil.SetTimeDifference(0); }
        // 86,401,000 ms is 86,401 s, which is one day and one second after the epoch.
        Assert.Equal(new DateTime(1970, 1, 2, 0, 0, 1, DateTimeKind.Utc), DateTimeUtil.FromUnixTime(86_401_000));
        // Converting to local time first shows that GetUnixTime gives the same milliseconds for a
        // local DateTime.
        Assert.Equal(86_401_000, DateTimeUtil.GetUnixTime(DateTimeUtil.FromUnixTime(86_401_000).ToLocalTime()));

        // 0, seconds, minutes, hours and days in each format.
        int[] t = { 0, 5, 65, 3725, 90000 };
        // 3725 s is 1 h 2 min 5 s, giving "1:02:05"; at 90,000 s, which is 25 h, the text switches
        // to days and hours.
        Assert.Equal(new[] { "00:00:00", "00:00:05", "00:01:05", "1:02:05", "1天1小时" }, Array.ConvertAll(t, DateTimeUtil.showHourMinuteSecondString));
        // Minutes are not wrapped into hours: 3725 s gives 62:05 and 90,000 s gives 1500:00.
        Assert.Equal(new[] { "00:00", "00:05", "01:05", "62:05", "1500:00" }, Array.ConvertAll(t, DateTimeUtil.showMinuteSecondString));
        Assert.Equal(new[] { "0秒", "5秒", "1分05秒", "1小时02分", "1天1小时" }, Array.ConvertAll(t, DateTimeUtil.showSurplusTimeString));
        // Only the largest whole unit is kept, so 3725 s reads as one hour.
        Assert.Equal(new[] { "0秒", "5秒", "1分", "1时", "1天" }, Array.ConvertAll(t, DateTimeUtil.ShowSimpleTimeString));
        Assert.Equal("1:30", DateTimeUtil.ShowSplitTime(90));

        // Month and day whatever the device's short date looks like.
        var culture = CultureInfo.CurrentCulture;
        // A cloned invariant culture with a year-first short date pattern shows the month and day
        // are not taken from the device's date layout.
        var yearFirst = (CultureInfo)CultureInfo.InvariantCulture.Clone();
        yearFirst.DateTimeFormat.ShortDatePattern = "yyyy-M-d";
        CultureInfo.CurrentCulture = yearFirst;
        // Noon UTC keeps the date on 5 July in most time zones.
        try { Assert.Equal("7月5日", DateTimeUtil.showTimeDate((int)new DateTimeOffset(2024, 7, 5, 12, 0, 0, TimeSpan.Zero).ToUnixTimeSeconds())); }
        finally { CultureInfo.CurrentCulture = culture; }

        // When the flag is true and the text is cut, "..." is added; text no longer than the limit
        // is returned as it is.
        Assert.Equal("abc...", DateTimeUtil.CutString("abcdef", 3, true));
        Assert.Equal("abc", DateTimeUtil.CutString("abcdef", 3, false));
        Assert.Equal("ab", DateTimeUtil.CutString("ab", 3, true));
        Assert.Equal("abc...", DateTimeUtil.CutString("a😀bc✨d", 3, true));   // emoji dropped before cutting
    }

    [Fact]
    public void XmlLoadReadsTheTablesRowsAndGrids()
    {
        World.Fresh();
        // LoadXML is private and static, so it is reached through reflection to get the SoduCfg
        // root node.
        var datas = (XmlNode)typeof(XMLLoad).GetMethod("LoadXML", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { "SoduCfg" });
        Assert.Equal("1;5,0,3;", XMLLoad.GetSoduCfgInfo(datas, "1"));
        Assert.Equal("7;wechat;", XMLLoad.GetFormInfo(datas, "7"));
        // An id with no match gives an empty string, and the miss is logged.
        Assert.Equal("", XMLLoad.GetSoduCfgInfo(datas, "9"));
        Assert.Equal("", XMLLoad.GetFormInfo(datas, "8"));
        Assert.Contains("can't find xml from:id, id:9", Host.Logs);

        // GetNodeById returns the row text unchanged.
        Assert.Equal("0,5,3,0,", XMLLoad.GetNodeById(datas, "rowList", "ShuDu"));
        Assert.Equal("2_5,3_3,4_ ", XMLLoad.GetSoduStageInfo(datas));             // numbered from 1, blanks keep their place
        // Items are numbered from 1 as index_value and a 0 becomes a space; the expected text
        // starts at the second item.
        Assert.Equal("2_5,3_ ,4_3", XMLLoad.GetSoduDataInfo("0,5,0,3"));
        Assert.Equal(new[] { "bgm", "click" }, XMLLoad.GetAudioClip(datas.SelectSingleNode("audio")));
        Assert.Equal("11;12;", XMLLoad.GetShopStoreInfoList(datas.SelectSingleNode("shop")));
        Assert.Equal("1;30;2;60;", XMLLoad.GettimeInfo(datas.SelectSingleNode("time")));
    }

    [Fact]
    public void ZipUtilsRoundTripsSkipsEntriesLeavingTheFolderAndLogsAMissingZip()
    {
        string dir = World.Fresh(), src = Path.Combine(dir, "src"), outDir = Path.Combine(dir, "out");
        Directory.CreateDirectory(Path.Combine(src, "sub"));
        File.WriteAllText(Path.Combine(src, "a.txt"), "hello");
        File.WriteAllText(Path.Combine(src, "sub", "b.txt"), "world");
        string zip = Path.Combine(dir, "x.zip");
        // The second argument is the prefix removed from each path, so the entries are named a.txt
        // and sub/b.txt.
        ZipUtils.ZipFile(new[] { src + "/a.txt", src + "/sub/b.txt" }, src + "/", zip, 5);
        ZipUtils.UnZipFile(zip, outDir);
        // TotalCount is already set when UnZipFile returns, while NowCount only reaches it as
        // extraction finishes.
        Assert.Equal(2, ZipUtils.TotalCount);
        Assert.True(SpinWait.SpinUntil(() => ZipUtils.NowCount == ZipUtils.TotalCount, 5000));
        Assert.Equal("hello", File.ReadAllText(Path.Combine(outDir, "a.txt")));
        Assert.Equal("world", File.ReadAllText(Path.Combine(outDir, "sub", "b.txt")));

        // The single entry's path climbs out of the target folder.
        using (var s = new ZipOutputStream(File.Create(zip)))
        {
            s.PutNextEntry(new ZipEntry("../evil.txt"));
            s.Write(new byte[] { 1 }, 0, 1);
        }
        ZipUtils.UnZipFile(zip, outDir);
        Assert.Contains("跳过解压目录之外的条目 ： ../evil.txt", Host.Logs);
        // The short pause gives any extraction still running time to write before the check.
        Thread.Sleep(100);
        Assert.False(File.Exists(Path.Combine(dir, "evil.txt")));
        // NowCount starts again at 0 for each call, and the skipped entry is never counted.
        Assert.Equal(0, ZipUtils.NowCount);

        // A missing archive is logged instead of throwing.
        ZipUtils.UnZipFile(Path.Combine(dir, "none.zip"), outDir);
        Assert.Contains("没找到该文件 ： " + Path.Combine(dir, "none.zip"), Host.Logs);

        // A folder entry, an empty file, and a streamed entry whose size follows its data.
        using (var s = new ZipOutputStream(new Unseekable(File.Create(zip))))
        {
            s.PutNextEntry(new ZipEntry("dir/"));
            s.PutNextEntry(new ZipEntry("dir/empty.txt"));
            s.PutNextEntry(new ZipEntry("c.txt"));
            s.Write("streamed"u8);
        }
        ZipUtils.UnZipFile(zip, outDir);
        // The folder entry is not counted, so the empty file and c.txt make 2.
        Assert.Equal(2, ZipUtils.TotalCount);
        Assert.True(SpinWait.SpinUntil(() => ZipUtils.NowCount == ZipUtils.TotalCount, 5000));
        Assert.Equal("", File.ReadAllText(Path.Combine(outDir, "dir", "empty.txt")));
        Assert.Equal("streamed", File.ReadAllText(Path.Combine(outDir, "c.txt")));
    }

    // A file written front to back only, as a streamed archive is: entries carry their sizes after their data.
    class Unseekable : Stream
    {
        readonly Stream inner;
        public Unseekable(Stream inner) => this.inner = inner;
        public override bool CanRead => false;
        /// <summary>
        /// Because the stream cannot seek, ZipOutputStream cannot go back to fill in sizes.
        /// </summary>
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override void Flush() => inner.Flush();
        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => inner.Write(buffer, offset, count);
        /// <summary>
        /// Disposing closes the inner file, so the archive is complete before UnZipFile opens it.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
    }
}
