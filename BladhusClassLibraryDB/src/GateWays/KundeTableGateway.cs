/*
 * Reads and writes the Kunde table and offers lookups by ID, Kundenr, email and name, all through
 * the private FindKunder. FindKunder appends a WHERE clause and, for the email and name searches,
 * binds their values as parameters before building one Kunde_DB per row. An insert reloads the new
 * row to return it, and an update is guarded by the row's Version and throws when no row matches.
 */
using System;
using System.Collections.Generic;
using BladhusInterfaceLibrary;
using BladhusClassLibraryDB;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;

namespace BladhusClassLibraryDB.GateWays
{
    class KundeTableGateway
    {

        #region CRUD
        public static List<IKunde> FindAlleKunder()
        {



            return FindKunder();
        }

        public static IKunde FindKundeMedID(int kundeID)
        {
            List<IKunde> nogenKunder = FindKunder("WHERE ID="+kundeID);
            // Unlike the blad lookup, this takes the first row whenever one or more come back.
            if (nogenKunder.Count >= 1)
                return nogenKunder[0];
            else
                return null;
        }
  
        /// <summary>
        /// parametre maps each placeholder used in whereAndOrder to its value; null means the
        /// clause has no placeholders.
        /// </summary>
        static List<IKunde> FindKunder(string whereAndOrder="", Dictionary<string, object> parametre = null)
        {
            List<IKunde> kunder = new List<IKunde>();
            using (IDbConnection dbCon = DatabaseGateway.GetConnection())
            {
                dbCon.Open();
                IDbCommand dbCmd = dbCon.CreateCommand();

                dbCmd.CommandText = "SELECT * FROM Kunde " + whereAndOrder;
                if (parametre != null)
                    foreach (KeyValuePair<string, object> parameter in parametre)
                        DatabaseGateway.AddParameter(dbCmd, parameter.Key, parameter.Value);
                IDataReader dataReader = dbCmd.ExecuteReader();
                while (dataReader.Read())
                {
                    string strid = dataReader["ID"].ToString();
                    string strkundenr=dataReader["Kundenr"].ToString();
                    string strnavn = dataReader["Navn"].ToString();
                    string strgade = dataReader["Gade"].ToString();
                    string strpostnr = dataReader["Postnr"].ToString();
                    string strpostby =dataReader["Postby"].ToString();
                    string stremail = dataReader["Email"].ToString();
                    string strversion = dataReader["Version"].ToString();


                    int id = int.Parse(strid);
                    // Kundenr is parsed to int while Postnr stays a string, matching the Kunde_DB
                    // constructor.
                    int kundenr = int.Parse(strkundenr);
                    int version = int.Parse(strversion);

                    Kunde_DB nyKunde = new Kunde_DB(id, kundenr, strnavn, strgade, strpostnr, strpostby, stremail, version);
                    kunder.Add(nyKunde);
                }
                dbCon.Close();
                return kunder;
            }
        }


        public static IKunde OpretKunde(int kundenr, string navn, string gade, string postnr, string postby, string email)
        {
            IKunde opretKunde=null;
            using (IDbConnection dbCon = DatabaseGateway.GetConnection())
            {
                dbCon.Open();
                IDbCommand dbCmd = dbCon.CreateCommand();

                // kundenr is an int written straight into the SQL text; the other fields go in as
                // parameters, with null turned into ''.
                dbCmd.CommandText = "INSERT INTO Kunde (Kundenr, Navn, Gade, Postnr, Postby, Email) VALUES ("+kundenr+", @Navn, @Gade, @Postnr, @Postby, @Email)";
                DatabaseGateway.AddParameter(dbCmd, "@Navn", navn);
                DatabaseGateway.AddParameter(dbCmd, "@Gade", gade);
                DatabaseGateway.AddParameter(dbCmd, "@Postnr", postnr);
                DatabaseGateway.AddParameter(dbCmd, "@Postby", postby);
                DatabaseGateway.AddParameter(dbCmd, "@Email", email);
                int rowsAffected = dbCmd.ExecuteNonQuery();
                if (rowsAffected == 1)
                {
                    // Read before closing, as @@identity holds the key of this connection's latest
                    // insert.
                    dbCmd.CommandText = "SELECT @@identity AS lastinsertedkey";
                    string strnewid = dbCmd.ExecuteScalar().ToString();
                    int newid = Int32.Parse(strnewid);

                    dbCon.Close();
                    // Reloading returns the row with its database-assigned Version; any other
                    // result count leaves null.
                    List<IKunde> kundeliste = FindKunder("WHERE ID=" + strnewid);
                    if (kundeliste.Count == 1)
                        opretKunde = kundeliste[0];
                }
                return opretKunde;
            }
        }
        public static void OpdaterKunde(int id, string navn, string gade, string postnr, string postby, string email, int version)
        {
            using (IDbConnection dbCon = DatabaseGateway.GetConnection())
            {
                dbCon.Open();
                IDbCommand dbCmd = dbCon.CreateCommand();

                // The Version test rejects updates based on a stale copy: zero rows match and the
                // exception below is thrown, leaving the caller's object as it was.
                dbCmd.CommandText = "UPDATE Kunde SET Navn=@Navn, Gade=@Gade, Postnr=@Postnr, Postby=@Postby, Email=@Email, Version=Version+1 WHERE ID=" + id + " AND Version=" + version;
                DatabaseGateway.AddParameter(dbCmd, "@Navn", navn);
                DatabaseGateway.AddParameter(dbCmd, "@Gade", gade);
                DatabaseGateway.AddParameter(dbCmd, "@Postnr", postnr);
                DatabaseGateway.AddParameter(dbCmd, "@Postby", postby);
                DatabaseGateway.AddParameter(dbCmd, "@Email", email);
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
        #region LocalFind

        public static IKunde FindKundeMedKundenr(int kundenr)
        {
            // If several customers share a Kundenr, the first row returned wins.
            List<IKunde> kundeKendeMedKundenr= FindKunder("WHERE Kundenr=" + kundenr);
            if(kundeKendeMedKundenr.Count>=1)
                return kundeKendeMedKundenr[0];
            else
                return null;
        }

        public static IKunde FindKundeMedEmail(string email)
        {
           
            // A null email is bound as '', so it finds a customer whose Email is empty rather than
            // finding none.
            List<IKunde> kundeKendeMedEmail = FindKunder("WHERE Email=@Email", new Dictionary<string, object> { { "@Email", email } });
            if(kundeKendeMedEmail.Count>=1)
                return kundeKendeMedEmail[0];
            else
                return null;
        }
        public static List<IKunde> FindKundeMedNavn(string navn)
        {

            // Substring match: "ans" finds "Hansen"; a null or empty navn becomes the pattern '%%'
            // and returns every customer with a non-null name.
            return FindKunder("WHERE Navn like '%' + @Navn + '%'", new Dictionary<string, object> { { "@Navn", navn } });
            
        }

        #endregion


    }
}
