/*
 * Runs Oracle database work using a connection string that is read once from the HisSITest
 * configuration entry. ExecuteSql runs the given SQL with a bound varchar value and returns the
 * affected row count. RunBusinessHandle sends one input string to a packaged stored procedure and
 * returns its output string. Each call opens and closes its own connection, so the connection
 * string is the only shared state.
 */
using Oracle.ManagedDataAccess.Client;
using System;
using System.Configuration;
using System.Data;

namespace HisSITest
{

    public class OracleHelper
    {
        /// <summary>
        /// If the configuration entry is absent, the static initializer fails and no member of the
        /// class can be used.
        /// </summary>
        private static readonly string connectionString = ConfigurationManager.ConnectionStrings["HisSITest"].ConnectionString;
        public static int ExecuteSql(string SQLString, string content)
        {
            using (OracleConnection connection = new OracleConnection(connectionString))
            {
                OracleCommand command = new OracleCommand(SQLString, connection);
                OracleParameter parameter = new OracleParameter("@content", OracleDbType.Varchar2);
                parameter.Value = content;
                command.Parameters.Add(parameter);
                try
                {
                    connection.Open();
                    return command.ExecuteNonQuery();
                }
                catch (OracleException e)
                {
                    // Oracle errors are rethrown as a plain Exception that carries only the
                    // message text.
                    throw new Exception(e.Message);
                }
                finally
                {
                    command.Dispose();
                    connection.Close();
                }
            }
        }
        /// <summary>
        /// 业务系统对当前库的操作
        /// </summary>
        public static string RunBusinessHandle(string InXmll)
        {
            using (OracleConnection connection = new OracleConnection(connectionString))
            {
                OracleCommand cmd = new OracleCommand("pkg_ynumip_interface.prc_app_business_handle", connection);
                try
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    //一般使用相同的结构来查询输入和输出参数
                    OracleParameter p1 = new OracleParameter("prm_msgin", OracleDbType.Varchar2, 4000);
                    p1.Direction = ParameterDirection.Input;
                    p1.Value = InXmll;
                    OracleParameter p2 = new OracleParameter("prm_msgout", OracleDbType.Varchar2, 4000);
                    p2.Direction = ParameterDirection.Output;

                    cmd.Parameters.Add(p1);
                    cmd.Parameters.Add(p2);
                    connection.Open();
                    cmd.ExecuteNonQuery();

                    // The output is read by name after execution; a DBNull result becomes an empty
                    // string.
                    return cmd.Parameters["prm_msgout"].Value.ToString();
                }
                catch (Exception e)
                {
                    // Any failure is returned as message text instead of being thrown, so errors
                    // come back through the same channel as normal output.
                    return e.Message;
                }
                finally
                {
                    cmd.Dispose();
                    connection.Close();
                }
            }
        }

    }
}
