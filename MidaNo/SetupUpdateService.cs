using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace MidaNo
{
    /// <summary>
    /// Applies the database update scripts that ship in DbScripts/ beside the setup, each once,
    /// in name order, and notes them in dbo.TalderixDbScripts.
    /// </summary>
    public static class SetupUpdateService
    {
        /// <summary>
        /// True when a script ran; the connection is opened even when none ships, so a database
        /// that cannot be reached is reported.
        /// </summary>
        public static bool RunDbScripts(string server, string user, string password, string database, bool trustedConnection, string serviceName)
        {
            var builder = new SqlConnectionStringBuilder { DataSource = server, InitialCatalog = database, IntegratedSecurity = trustedConnection, ConnectTimeout = 15 };
            if (!trustedConnection)
            {
                builder.UserID = user ?? string.Empty;
                builder.Password = password ?? string.Empty;
            }
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DbScripts");
            var scripts = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.sql").OrderBy(f => f).ToList() : new System.Collections.Generic.List<string>();
            var ran = false;
            using (var connection = new SqlConnection(builder.ConnectionString))
            {
                connection.Open();
                new SqlCommand(@"IF OBJECT_ID('dbo.TalderixDbScripts') IS NULL
CREATE TABLE dbo.TalderixDbScripts (Name nvarchar(260) NOT NULL PRIMARY KEY, ServiceName nvarchar(100) NULL, Applied datetime NOT NULL)", connection).ExecuteNonQuery();
                foreach (var script in scripts)
                {
                    var check = new SqlCommand("SELECT COUNT(*) FROM dbo.TalderixDbScripts WHERE Name = @name", connection);
                    check.Parameters.AddWithValue("@name", Path.GetFileName(script));
                    if ((int)check.ExecuteScalar() > 0)
                        continue;
                    new SqlCommand(File.ReadAllText(script), connection).ExecuteNonQuery();
                    var note = new SqlCommand("INSERT INTO dbo.TalderixDbScripts (Name, ServiceName, Applied) VALUES (@name, @serviceName, GETDATE())", connection);
                    note.Parameters.AddWithValue("@name", Path.GetFileName(script));
                    note.Parameters.AddWithValue("@serviceName", serviceName ?? string.Empty);
                    note.ExecuteNonQuery();
                    ran = true;
                }
            }
            return ran;
        }
    }
}
