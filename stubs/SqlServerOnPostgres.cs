// Stand-in for SQL Server, which can't be had here: an EF6 provider that lets EF's own
// SQL Server provider write the T-SQL of each command, changes only what this project's
// commands need to run on PostgreSQL, and runs them through Npgsql with the same parameters.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using System.Text.RegularExpressions;
using Npgsql;

namespace Stubs
{
    public class SqlServerOnPostgres : DbProviderServices
    {
        public static readonly SqlServerOnPostgres Instance = new SqlServerOnPostgres();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest manifest, DbCommandTree tree)
        {
            DbCommand sql = SqlProviderServices.Instance.CreateCommandDefinition(tree).CreateCommand();
            var cmd = new NpgsqlCommand(ToPostgres(sql.CommandText));
            foreach (DbParameter p in sql.Parameters)
                cmd.Parameters.Add(new NpgsqlParameter(p.ParameterName, p.DbType) { Value = p.Value });
            return CreateCommandDefinition(cmd);
        }

        static string ToPostgres(string sql)
        {
            sql = Regex.Replace(sql, @"\[([^\]]*)\]", "\"$1\"");
            sql = Regex.Replace(sql, @"^SELECT TOP \((\d+)\)(.*)$", "SELECT$2 LIMIT $1", RegexOptions.Singleline);
            sql = Regex.Replace(sql, @"^INSERT ", "INSERT INTO ");
            return Regex.Replace(sql, @"\s+SELECT (.*?)\s+FROM .*scope_identity\(\)", " RETURNING $1", RegexOptions.Singleline);
        }
    }
}
