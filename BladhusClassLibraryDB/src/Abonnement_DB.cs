/*
 * Represents one subscription row loaded by AbonnementTableGateway, keeping its ID and Version for
 * updates and holding only the customer and blad keys rather than the objects. Edits go through
 * RetStamdata, which writes to the database before changing the in-memory values. FindKunden and
 * FindBladet query the database again on every call.
 */
using System;
using BladhusInterfaceLibrary;
using BladhusClassLibraryDB.GateWays;

namespace BladhusClassLibraryDB
{
    class Abonnement_DB : IAbonnement
    {
        private int kundeID, bladID;


        internal int ID { get; private set; }
        internal int Version { get; private set; }


        internal Abonnement_DB(int id, string betalingsform, float rabatsats, int bladID, int kundeID, int version)
        {
            this.ID = id;
            this.Version = version;

            this.Betalingsform = betalingsform;
            this.Rabatsats = rabatsats;
            this.bladID = bladID;
            this.kundeID = kundeID;
        }

        public override string ToString()
        {
            return Betalingsform + "; " + Rabatsats + "; " + FindKunden().Navn + "; "+ FindBladet().BladNavn;
        }

        #region IAbonnement Members

        public string Betalingsform { get; private set; }

        public float Rabatsats { get; private set; }

        #endregion
        #region IAbonnement Members

        public void RetStamdata(string betalingsform, float rabatsats)
        {
            AbonnementTableGateway.OpdaterAbonnement(this.ID, betalingsform, rabatsats, this.Version);
            // Mirrors the Version=Version+1 done by the UPDATE, so the next RetStamdata on this
            // object matches the stored row; if the gateway throws because the version was stale,
            // this and the fields below stay unchanged.
            this.Version = this.Version + 1;
            this.Betalingsform = betalingsform;
            this.Rabatsats = rabatsats;
        }

        #endregion
        #region IAbonnement Members


        public IKunde FindKunden()
        {
            return KundeTableGateway.FindKundeMedID(this.kundeID);
        }

        public IBlad FindBladet()
        {
            return BladTableGateway.FindBladMedID(this.bladID);
        }

        #endregion
    }
}
