/*
 * Builds two SQL Server connection strings from one set of login details, one for the company
 * database and one for the configuration database, and reads the setup window's lists through
 * them. SetConnectionString must run before any Get method; until then both strings are null, the
 * connection cannot open and every list comes back null. Each Get method passes a fixed query to
 * strings or dictionary, which both go through query. query opens a fresh connection per call and
 * fills a DataTable. strings keeps the first column as text; dictionary maps the first column to
 * an int key and the second to text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace MidaNo.ServiceOptima
{
    /// <summary>
    /// Reads the lists the setup window offers from the Optima company database, and the print
    /// definitions from its configuration database. A list that cannot be read is null, so the
    /// window keeps what it shows.
    /// </summary>
    public class DatabaseService
    {
        private string connectionString;
        private string configConnectionString;

        /// <summary>
        /// Null arguments become empty strings. With trustedConnection true, UserID and Password
        /// stay unset and Windows authentication is used. ConnectTimeout is 15 seconds for both
        /// databases.
        /// </summary>
        public void SetConnectionString(string server, string user, string password, string database, bool trustedConnection, string configDatabase)
        {
            var builder = new SqlConnectionStringBuilder { DataSource = server ?? string.Empty, InitialCatalog = database ?? string.Empty, IntegratedSecurity = trustedConnection, ConnectTimeout = 15 };
            if (!trustedConnection)
            {
                builder.UserID = user ?? string.Empty;
                builder.Password = password ?? string.Empty;
            }
            connectionString = builder.ConnectionString;
            // The builder is reused and only InitialCatalog changes, so the configuration string
            // shares the company string's server, timeout and login.
            builder.InitialCatalog = configDatabase ?? string.Empty;
            configConnectionString = builder.ConnectionString;
        }

        /// <summary>
        /// Any exception, whether from connecting, running the SQL or filling the table, yields
        /// null rather than an empty table; that is how callers tell a failed read from an empty
        /// list. Fill opens and closes the connection itself.
        /// </summary>
        private DataTable query(string sql, bool configuration = false)
        {
            try
            {
                using (var connection = new SqlConnection(configuration ? configConnectionString : connectionString))
                using (var command = new SqlCommand(sql, connection))
                {
                    var table = new DataTable();
                    new SqlDataAdapter(command).Fill(table);
                    return table;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private List<string> strings(string sql)
        {
            // Null from query passes through as null. strings always reads the company database,
            // since it passes no configuration flag. Each cell becomes its ToString text, so a
            // NULL cell gives an empty string.
            return query(sql)?.AsEnumerable().Select(r => r[0].ToString()).ToList();
        }

        private Dictionary<int, string> dictionary(string sql, bool configuration = false)
        {
            // Convert.ToInt32 and ToDictionary run outside query's try, so a NULL id or a
            // duplicate id throws to the caller instead of giving null.
            return query(sql, configuration)?.AsEnumerable().ToDictionary(r => Convert.ToInt32(r[0]), r => r[1].ToString());
        }

        /// <summary>
        /// The article groups.
        /// </summary>
        public List<string> GetGroups()
        {
            return strings("SELECT TwG_Kod FROM cdn.TwrGrupy WHERE TwG_GIDTyp = -16 ORDER BY TwG_Kod");
        }

        public List<string> GetCustomerGroupsNames()
        {
            // DISTINCT with ISNULL drops NULL and empty group names, so each non-empty group name
            // appears once.
            return strings("SELECT DISTINCT Knt_Grupa FROM cdn.Kontrahenci WHERE ISNULL(Knt_Grupa, '') <> '' ORDER BY Knt_Grupa");
        }

        public List<string> GetWarehousesActiveSymbols()
        {
            // Only warehouses with Mag_Nieaktywny = 0 are listed.
            return strings("SELECT Mag_Symbol FROM cdn.Magazyny WHERE Mag_Nieaktywny = 0 ORDER BY Mag_Symbol");
        }

        public List<string> GetArticlesAttributesCodes()
        {
            // This reads the same definitions table as GetDocumentAttributesCodes, filtered on
            // DeA_Typ = 1 where that method uses 3.
            return strings("SELECT DeA_Kod FROM cdn.DefAtrybuty WHERE DeA_Typ = 1 ORDER BY DeA_Kod");
        }

        public Dictionary<int, string> GetArticlePriceListDic()
        {
            // Price definitions with DfC_Nieaktywna other than 0 are left out.
            return dictionary("SELECT DfC_DfCId, DfC_Nazwa FROM cdn.DefCeny WHERE DfC_Nieaktywna = 0 ORDER BY DfC_Lp");
        }

        public List<string> GetDocumentAttributesCodes()
        {
            return strings("SELECT DeA_Kod FROM cdn.DefAtrybuty WHERE DeA_Typ = 3 ORDER BY DeA_Kod");
        }

        /// <summary>
        /// The print definitions of the configuration database: id, name.
        /// </summary>
        public Dictionary<int, string> GetFSPrints()
        {
            // The true flag sends this query to the configuration database instead of the company
            // one.
            return dictionary("SELECT Wdr_Id, Wdr_Nazwa FROM CDN.Wydruki ORDER BY Wdr_Nazwa", true);
        }

        /// <summary>
        /// Nothing here tells release prints from sales-invoice prints, so this is the same list.
        /// </summary>
        public Dictionary<int, string> GetWZPrints()
        {
            return GetFSPrints();
        }
    }
}
