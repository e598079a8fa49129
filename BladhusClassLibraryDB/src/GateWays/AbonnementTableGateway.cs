/*
 * Reads and writes the Abonnement table through connections from DatabaseGateway, turning each row
 * into an Abonnement_DB. Every public method opens its own connection. Searches and the re-read
 * after an insert share the private FindAbonnementer, which appends a caller-supplied WHERE clause
 * to the SELECT. Updates use the row's Version as an optimistic check, raise it in the same
 * statement, and throw when no row matches.
 */
using System;
using System.Collections.Generic;
using BladhusInterfaceLibrary;
using BladhusClassLibraryDB;
using System.Data.SqlClient;
using System.Data;

namespace BladhusClassLibraryDB.GateWays
{
    static class AbonnementTableGateway
    {
        #region CRUD
        
        public static List<IAbonnement> FindAlleKundensAbonnementer(int kundeID)
        {
            return FindAbonnementer("WHERE KundeID="+kundeID);
        }

        public static List<IAbonnement> FindAlleBladetsAbonnementer(int bladID)
        {
            return FindAbonnementer("WHERE BladID=" + bladID);
        }

        /// <summary>
        /// whereAndOrder is appended as raw SQL after the table name; the default empty string
        /// returns every row.
        /// </summary>
        static List<IAbonnement> FindAbonnementer(string whereAndOrder = "")
        {
            List<IAbonnement> Abonnementer = new List<IAbonnement>();
            using (IDbConnection dbCon = DatabaseGateway.GetConnection())
            {
                dbCon.Open();
                IDbCommand dbCmd = dbCon.CreateCommand();

                dbCmd.CommandText = "SELECT * FROM ABONNEMENT " + whereAndOrder;
            
                IDataReader dataReader = dbCmd.ExecuteReader();
                while (dataReader.Read())
                {
                    // Columns are read by name and converted through their string form, so a NULL
                    // in ID, Rabatsats, KundeID, BladID or Version becomes an empty string and
                    // makes its parse below throw.
                    string strid = dataReader["ID"].ToString();
                    string strbetalingsform = dataReader["Betalingsform"].ToString();
                    string strrabatsats = dataReader["Rabatsats"].ToString();
                    string strkundeID = dataReader["KundeID"].ToString();
                    string strbladID = dataReader["BladID"].ToString();
                    string strversion = dataReader["Version"].ToString();

                    int id = int.Parse(strid);
                    float rabatsats = float.Parse(strrabatsats);
                    int kundeid = int.Parse(strkundeID);
                    int bladid = int.Parse(strbladID);
                    int version = int.Parse(strversion);

                    // The constructor takes bladid before kundeid, the reverse of the reading
                    // order above.
                    Abonnement_DB nyAbonnement = new Abonnement_DB(id, strbetalingsform, rabatsats, bladid, kundeid, version);
                    Abonnementer.Add(nyAbonnement);
                }
                dbCon.Close();
                return Abonnementer;
            }
        }


        public static IAbonnement OpretAbonnement(string betalingsform, float rabatsats, int bladID, int kundeID)
        {
            IAbonnement opretAbonnement=null;
            using (IDbConnection dbCon = DatabaseGateway.GetConnection())
            {
                dbCon.Open();
                IDbCommand dbCmd = dbCon.CreateCommand();

                dbCmd.CommandText = "INSERT INTO Abonnement (Betalingsform, Rabatsats, KundeID, BladID) VALUES (@Betalingsform, @Rabatsats, " + kundeID + ", " + bladID + ")";
                DatabaseGateway.AddParameter(dbCmd, "@Betalingsform", betalingsform);
                DatabaseGateway.AddParameter(dbCmd, "@Rabatsats", rabatsats);
                // Exactly one affected row is needed to go on; otherwise null is returned.
                int rowsAffected = dbCmd.ExecuteNonQuery();
                if (rowsAffected == 1)
                {
                    // @@identity is read on the still-open connection because it belongs to that
                    // session; closing first would lose the new key.
                    dbCmd.CommandText = "SELECT @@identity AS lastinsertedkey";
                    string strnewid = dbCmd.ExecuteScalar().ToString();
                    int newid = Int32.Parse(strnewid);

                    dbCon.Close();
                    // The new row is loaded again so the returned object carries the Version the
                    // database assigned; null is returned if that lookup does not find exactly one
                    // row.
                    List<IAbonnement> abonnementliste = FindAbonnementer("WHERE ID=" + strnewid);
                    if (abonnementliste.Count == 1)
                        opretAbonnement = abonnementliste[0];
                }
                return opretAbonnement;
            }
        }

        public static void OpdaterAbonnement(int id, string betalingsform, float rabatsats, int version)
        {
            using (IDbConnection dbCon = DatabaseGateway.GetConnection())
            {
                dbCon.Open();
                IDbCommand dbCmd = dbCon.CreateCommand();

                // The Version condition makes this fail when the row changed after it was loaded:
                // an object holding Version 3, after another update moved the row to 4, matches no
                // row and throws below.
                dbCmd.CommandText = "UPDATE Abonnement SET Betalingsform=@Betalingsform, Rabatsats=@Rabatsats, Version=Version+1 WHERE ID=" + id + " AND Version=" + version;
                DatabaseGateway.AddParameter(dbCmd, "@Betalingsform", betalingsform);
                DatabaseGateway.AddParameter(dbCmd, "@Rabatsats", rabatsats);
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

        public static void SletAbonnement(int id)
        {
            using (IDbConnection dbCon = DatabaseGateway.GetConnection())
            {
                dbCon.Open();
                IDbCommand dbCmd = dbCon.CreateCommand();

                // The affected row count is not checked, so deleting an ID that no longer exists
                // does nothing.
                dbCmd.CommandText = "DELETE FROM Abonnement WHERE ID=@ID";
                DatabaseGateway.AddParameter(dbCmd, "@ID", id);
                dbCmd.ExecuteNonQuery();
                dbCon.Close();
            }
        }


        #endregion
    }
}
