/*
 * Hands out unopened connections to the table gateways and builds command parameters. The provider
 * name and connection string come from the BladhusDatabase entry in the application configuration,
 * read on first use and cached in static fields. Callers open, close and dispose each connection
 * themselves.
 */
using System.Data.SqlClient; 
using System.Data.Common;
using System.Data;
using System.Configuration;


namespace BladhusClassLibraryDB.GateWays
{
    static class DatabaseGateway
    {
        static bool dataFromConfigFile=true;
        static string databaseProviderName;
        static string databaseConnectionString;

        
        internal static IDbConnection GetConnection()
        {
            if (dataFromConfigFile==false)
                return GetConnectionFastDB();
            else
            {
                // Loads the settings only while either cached value is null, so the configuration
                // is read once per process.
                if (databaseConnectionString == null || databaseProviderName == null)
                    GetConnectionInfo();
                return GetConnectionFromFactory();
            }

        }

        internal static void AddParameter(IDbCommand dbCmd, string navn, object vaerdi)
        {
            IDbDataParameter parameter = dbCmd.CreateParameter();
            parameter.ParameterName = navn;
            // A null value is stored as an empty string, so OpretKunde with a null email writes ''
            // rather than NULL, and a null search text becomes ''.
            parameter.Value = vaerdi ?? string.Empty;
            dbCmd.Parameters.Add(parameter);
        }

        static IDbConnection GetConnectionFastDB()
        {
            SqlConnection conn = new SqlConnection("Data Source=.\\SQLEXPRESS; AttachDbFilename=|DataDirectory|\\BladhusDatabase.mdf; Integrated Security=True; User Instance=True");
            return conn;

        }

        static void GetConnectionInfo()
        {
            string databaseConfigName = "BladhusDatabase";
            ConnectionStringSettingsCollection settings = ConfigurationManager.ConnectionStrings;
            // If the entry is absent the indexer returns null, and the next line throws
            // NullReferenceException.
            ConnectionStringSettings dbCon = settings[databaseConfigName];
            databaseProviderName= dbCon.ProviderName;
            databaseConnectionString = dbCon.ConnectionString;
        }

        static IDbConnection GetConnectionFromFactory()
        {
            DbProviderFactory factory = DbProviderFactories.GetFactory(databaseProviderName);
            IDbConnection conn = factory.CreateConnection();
            conn.ConnectionString = databaseConnectionString;
            return conn;
        }
    }
}
