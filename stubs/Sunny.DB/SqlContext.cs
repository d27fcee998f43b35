// Stand-in for the maker's Sunny.DB library, which cannot be had here: the SQL Server database behind it
// is replaced by the SQLite file that the connection string names, opened through Mono.Data.Sqlite.
using Mono.Data.Sqlite;
using System.Data;
using System.Text.RegularExpressions;

namespace Sunny.DB
{
    public class SqlContext
    {
        private readonly string connectionString;

        public SqlContext(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public DataSet ExecuteDataSet(string sql)
        {
            // SQLite has no schema part: [dbo].[Table] becomes [Table]. A database part stays, and SQLite reads it as
            // another database, not the file that the connection string opens.
            string sqliteSql = Regex.Replace(sql, @"\[dbo\]\.(?=\[)", string.Empty);
            DataSet result = new DataSet();
            using (SqliteConnection connection = new SqliteConnection(this.connectionString))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(sqliteSql, connection))
            {
                adapter.Fill(result);
            }
            return result;
        }
    }
}
