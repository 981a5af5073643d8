// Stand-in for SQL Server, which can't be had here. EF6's own SQL Server provider
// writes each command's SQL; SQLite runs it through Mono.Data.Sqlite, after the few
// dialect rewrites that this model's SQL needs.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace IxlaZo.Stubs
{
    public class SqlServerStandIn : DbProviderServices
    {
        public static readonly SqlServerStandIn Instance = new SqlServerStandIn();

        /// <summary>
        /// Fixed at 2012; SQL Server's own provider reads the token from the connected server's
        /// version.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2012";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand sqlCommand = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            SqliteCommand command = new SqliteCommand(ToSqlite(sqlCommand.CommandText));
            foreach (DbParameter parameter in sqlCommand.Parameters)
            {
                // Only name, type and value carry over; size, direction and precision do not.
                SqliteParameter copy = new SqliteParameter(parameter.ParameterName, parameter.DbType);
                copy.Value = parameter.Value;
                command.Parameters.Add(copy);
            }
            return CreateCommandDefinition(command);
        }

        private static string ToSqlite(string sql)
        {
            sql = Regex.Replace(sql, @"^SELECT TOP \((\d+)\)(.*)$", "SELECT$2 LIMIT $1", RegexOptions.Singleline);
            sql = Regex.Replace(sql, @"^INSERT \[", "INSERT INTO [");
            sql = Regex.Replace(sql, @"\r?\nSELECT", ";$0");
            return sql.Replace("@@ROWCOUNT", "changes()").Replace("scope_identity()", "last_insert_rowid()");
        }
    }
}
