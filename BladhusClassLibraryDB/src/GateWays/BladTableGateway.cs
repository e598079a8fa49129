/*
 * Reads and writes the Blad table, building Blad_DB objects from rows through the private
 * FindBlade, which every read shares. Each method opens and closes its own connection from
 * DatabaseGateway. OpretBlad inserts and then reloads the new row, and OpdaterBlad updates only
 * while the stored Version still matches.
 */
using System;
using System.Collections.Generic;
using BladhusInterfaceLibrary;
using System.Data.SqlClient;
using System.Data;

namespace BladhusClassLibraryDB.GateWays
{
    static class BladTableGateway
    {
        #region CRUD
        public static List<IBlad> FindAlleBlade()
        {
            return FindBlade();
        }

        public static IBlad FindBladMedID(int bladID)
        {
            // Exactly one row must come back; zero rows and, for a non-unique ID, several rows
            // both give null.
            List<IBlad> noeBlade = FindBlade("WHERE ID=" + bladID);
            if (noeBlade.Count == 1)
                return noeBlade[0];
            else
                return null;
        }

       
        static List<IBlad> FindBlade(string whereAndOrder="")
        {
            List<IBlad> blade = new List<IBlad>();
            using (IDbConnection dbCon = DatabaseGateway.GetConnection())
            {
                dbCon.Open();
                IDbCommand dbCmd = dbCon.CreateCommand();

                // An empty whereAndOrder selects every blad, in whatever order the database
                // returns.
                dbCmd.CommandText = "SELECT * FROM BLAD " + whereAndOrder;
                IDataReader dataReader = dbCmd.ExecuteReader();
                while (dataReader.Read())
                {
                    string strid = dataReader["ID"].ToString();
                    string strnavn = dataReader["Bladnavn"].ToString();
                    string strudgivelsesfrekvens = dataReader["Udgivelsesfrekvens"].ToString();
                    string strversion = dataReader["Version"].ToString();

                    int id = int.Parse(strid);
                    // Only ID and Version need parsing; name and frequency keep their string form,
                    // so NULL columns arrive as empty strings.
                    int version = int.Parse(strversion);

                    Blad_DB nytBlad = new Blad_DB(id, strnavn, strudgivelsesfrekvens, version);
                    blade.Add(nytBlad);
                }
                dbCon.Close();
                return blade;
            }
        }

        public static IBlad OpretBlad(string navn, string udgivelsesfrekvens)
        {
            IBlad opretBlad = null;
            using (IDbConnection dbCon = DatabaseGateway.GetConnection())
            {
                dbCon.Open();
                IDbCommand dbCmd = dbCon.CreateCommand();

                dbCmd.CommandText = "INSERT INTO Blad (Bladnavn, udgivelsesfrekvens) VALUES (@Bladnavn, @Udgivelsesfrekvens)";
                DatabaseGateway.AddParameter(dbCmd, "@Bladnavn", navn);
                DatabaseGateway.AddParameter(dbCmd, "@Udgivelsesfrekvens", udgivelsesfrekvens);
                int rowsAffected = dbCmd.ExecuteNonQuery();
                if (rowsAffected == 1)
                {
                    // Must run before the connection closes, because @@identity is tied to this
                    // session's last insert.
                    dbCmd.CommandText = "SELECT @@identity AS lastinsertedkey";
                    string strnewid = dbCmd.ExecuteScalar().ToString();
                    int newid = Int32.Parse(strnewid);

                    dbCon.Close();
                    // Re-reading gives the caller a Blad_DB with the database's starting Version;
                    // a failed insert or lookup leaves the result null.
                    List<IBlad> bladliste = FindBlade("WHERE ID=" + strnewid);
                    if (bladliste.Count == 1)
                        opretBlad = bladliste[0];
                }
                return opretBlad;
            }
        }

        public static void OpdaterBlad(int id, string navn, string udgivelsesfrekvens, int version)
        {
            using (IDbConnection dbCon = DatabaseGateway.GetConnection())
            {
                dbCon.Open();
                IDbCommand dbCmd = dbCon.CreateCommand();

                // Version=Version+1 in the same statement joins the check and the increment; a
                // stale version or a missing ID affects zero rows and throws below.
                dbCmd.CommandText = "UPDATE Blad SET Bladnavn=@Bladnavn, Udgivelsesfrekvens=@Udgivelsesfrekvens, Version=Version+1 WHERE ID=" + id + " AND Version=" + version;
                DatabaseGateway.AddParameter(dbCmd, "@Bladnavn", navn);
                DatabaseGateway.AddParameter(dbCmd, "@Udgivelsesfrekvens", udgivelsesfrekvens);
                int rowsAffected = dbCmd.ExecuteNonQuery();
                if (rowsAffected == 1)
                { }
                else
                {
                    throw new Exception("Fejl i update");
                }
                dbCon.Close();
            }
        }


        #endregion
    }
}
