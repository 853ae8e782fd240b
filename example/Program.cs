/*
 * Writes the first argument to the day's log and inserts it into his_log, then sends the second as
 * XML and prints each result.
 */
using System;

namespace HisSITest.Example
{
    class Program
    {
        /// <summary>
        /// 用法: Example.exe 日志文本 XML报文
        /// </summary>
        static void Main(string[] args)
        {
            Logs.WriteLog(args[0]);
            Console.WriteLine(OracleHelper.ExecuteSql("insert into his_log(content) values(:content)", args[0]));
            Console.WriteLine(OracleHelper.RunBusinessHandle(args[1]));
        }
    }
}
