// Stands in for SQL Server: an ADO.NET provider on SQLite that turns the repository's T-SQL forms
// into SQLite's before they run.
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    public class SqlServerStandIn : DbProviderFactory
    {
        public static readonly SqlServerStandIn Instance = new SqlServerStandIn();

        public override DbConnection CreateConnection() => new StandInConnection();

        public override DbParameter CreateParameter() => new SqliteParameter();

        private class StandInConnection : SqliteConnection
        {
            public override SqliteCommand CreateCommand() => new StandInCommand { Connection = this };
        }

        private class StandInCommand : SqliteCommand
        {
            public override string CommandText
            {
                get => base.CommandText;
                set
                {
                    // Only these three T-SQL forms are rewritten; any other T-SQL that SQL Server
                    // accepts is passed to SQLite unchanged.
                    var returnValue = Regex.Replace(value, @"TOP\s+100\s+PERCENT\s*", "");
                    returnValue = Regex.Replace(returnValue, @"DELETE\s+(\w+)\s+FROM\s+(\w+)\s+\1\b", "DELETE FROM $2 AS $1");
                    base.CommandText = Regex.Replace(returnValue, @"UPDATE\s+(\w+)\s+SET(.*?)FROM\s+(\w+)\s+\1\b", "UPDATE $3 AS $1 SET$2", RegexOptions.Singleline);
                }
            }
        }
    }
}
