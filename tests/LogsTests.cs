/*
 * Checks Logs.WriteLog against the current day's file: each call appends a labelled block closed
 * by a separator line, trailing line breaks are dropped, and empty or null text adds nothing.
 */
using System;
using System.IO;
using Xunit;

namespace HisSITest.Tests
{
    public class LogsTests
    {
        /// <summary>
        /// The day's file sits in a folder named for the year, named yyyy-MM-dd.txt.
        /// </summary>
        private static readonly string DayFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs",
            DateTime.Now.Year.ToString(), DateTime.Now.ToString("yyyy-MM-dd") + ".txt");

        [Fact]
        public void WriteLog_AppendsBlockToDaysFile()
        {
            // A fresh GUID makes the block unique, so Contains cannot match text from an earlier
            // run.
            string text = "挂号 " + Guid.NewGuid();
            Logs.WriteLog(text);
            Assert.Contains("【日志内容】" + Environment.NewLine + text + Environment.NewLine + "=====", File.ReadAllText(DayFile));
        }

        [Fact]
        public void WriteLog_TrimsEveryTrailingLineBreak()
        {
            string text = Guid.NewGuid().ToString();
            Logs.WriteLog(text + "\r\n\r\n");
            Assert.Contains(text + Environment.NewLine + "=====", File.ReadAllText(DayFile));
        }

        [Fact]
        public void WriteLog_EmptyTextWritesNothing()
        {
            Logs.WriteLog("first");
            // The length is read after a real write, so the file exists before the empty calls.
            long length = new FileInfo(DayFile).Length;
            Logs.WriteLog("");
            Logs.WriteLog(null);
            Assert.Equal(length, new FileInfo(DayFile).Length);
        }
    }
}
