/*
 * Appends timestamped, framed text entries to a daily log file inside a per-year folder under the
 * application base directory. Each call builds the whole entry first, then creates the year folder
 * if needed and appends it in one write.
 */
using System;
using System.Text;

namespace HisSITest
{
    public class Logs
    {
        /// <summary>
        /// 文件存放路径
        /// </summary>
        private static string _fPath
        {
            get
            {
                return AppDomain.CurrentDomain.BaseDirectory;
            }
        }
        /// <summary>
        /// 写入日志方法
        /// </summary>
        /// <param name="log">日志内容</param>
        public static void WriteLog(string log)
        {
            // Null or empty input writes nothing and creates no folder.
            if (string.IsNullOrEmpty(log))
                return;
            ///拼接日志内容 
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("====================记录时间:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "==================");
            sb.AppendLine("【日志内容】");
            // Trailing CR and LF characters are removed so the closing frame line follows the
            // content directly.
            sb.AppendLine(log.TrimEnd('\r', '\n'));
            sb.AppendLine("==================================================================");
            sb.AppendLine();

            ///判断日志目录(yyyy)是否存在
            string _fLogPath = _fPath + "/Logs/" + DateTime.Now.Year;
            if (!System.IO.Directory.Exists(_fLogPath))
            {
                System.IO.Directory.CreateDirectory(_fLogPath);
            }
            // Entries from the same day share one file, named by the current date, which is
            // created on the first append.
            System.IO.File.AppendAllText(_fLogPath + "\\" + DateTime.Now.Date.ToString("yyyy-MM-dd") + ".txt", sb.ToString());
        }

    }
}
