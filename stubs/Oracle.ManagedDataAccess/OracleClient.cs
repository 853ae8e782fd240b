// Stand-in for Oracle's managed client (Oracle.ManagedDataAccess.Client), which has no .NET Framework
// build to be had here: only the members that HisSITest calls, handing the work on to Npgsql and the
// PostgreSQL server named by the connection string.
using Npgsql;
using NpgsqlTypes;
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace Oracle.ManagedDataAccess.Client
{
    public enum OracleDbType { Varchar2 }

    public class OracleException : Exception
    {
        internal OracleException(NpgsqlException inner) : base(inner.Message, inner) { }

        internal static T Raise<T>(Func<T> call)
        {
            try
            {
                return call();
            }
            catch (NpgsqlException e)
            {
                throw new OracleException(e);
            }
        }
    }

    public class OracleConnection : IDisposable
    {
        internal readonly NpgsqlConnection Npgsql;

        public OracleConnection(string connectionString)
        {
            Npgsql = new NpgsqlConnection(connectionString);
        }

        public void Open() { OracleException.Raise(() => { Npgsql.Open(); return 0; }); }

        public void Close() { Npgsql.Close(); }

        public void Dispose() { Npgsql.Dispose(); }
    }

    public class OracleParameter : NpgsqlParameter
    {
        public OracleParameter(string parameterName, OracleDbType type, int size = 0)
            : base(parameterName, NpgsqlDbType.Varchar, size) { }
    }

    public class OracleCommand : IDisposable
    {
        /// <summary>
        /// A quoted literal, kept as it is, or a bind placeholder (:name), bound by position.
        /// </summary>
        private static readonly Regex Placeholder = new Regex(@"'[^']*'|(?<![:\w]):\w+");
        private readonly NpgsqlCommand npgsql;

        public OracleCommand(string commandText, OracleConnection connection)
        {
            npgsql = new NpgsqlCommand(commandText, connection.Npgsql);
        }

        public CommandType CommandType { get { return npgsql.CommandType; } set { npgsql.CommandType = value; } }

        public NpgsqlParameterCollection Parameters { get { return npgsql.Parameters; } }

        public int ExecuteNonQuery()
        {
            if (CommandType == CommandType.Text)
            {
                int position = 0;
                npgsql.CommandText = Placeholder.Replace(npgsql.CommandText, m =>
                {
                    if (m.Value[0] == '\'' || position == Parameters.Count)
                        return m.Value;
                    Parameters[position].ParameterName = "p" + position;
                    return ":p" + position++;
                });
            }
            return OracleException.Raise(npgsql.ExecuteNonQuery);
        }

        public void Dispose() { npgsql.Dispose(); }
    }
}
