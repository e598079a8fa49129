/*
 * Holds one customer row with its ID and Version and is the starting point for that customer's
 * subscriptions. Edits are written through KundeTableGateway before the fields change.
 * Subscription creation, deletion and searches call AbonnementTableGateway with the customer's ID,
 * and each subscription's blad is resolved with a further query.
 */
using System;
using System.Collections.Generic;
using BladhusInterfaceLibrary;
using BladhusClassLibraryDB.GateWays;

namespace BladhusClassLibraryDB
{
    class Kunde_DB : IKunde
    {
        internal int ID { get; private set; }
        internal int Version { get; private set; }

        internal Kunde_DB(int id, int kundenr, string navn, string gade, string postnr, string postby, string email, int version)
        {
            this.ID = id;
            this.Version = version;
            
            Kundenr = kundenr;
            Navn = navn;
            Gade = gade;
            Postnr = postnr;
            Postby = postby;
            Email = email;
        }

        public override string ToString()
        {
            return Navn + "; " + Gade + "; " + Postnr + "; " + Postby + "; " + Email;
        }

        #region IKunde Members

        public int Kundenr { get; private set; }

        public string Navn { get; private set; }

        public string Gade { get; private set; }

        public string Postnr { get; private set; }

        public string Postby { get; private set; }

        public string Email { get; private set; }

        public void RetStamdata(string navn, string gade, string postnr, string postby, string email)
        {
            KundeTableGateway.OpdaterKunde(this.ID, navn, gade, postnr, postby, email, this.Version);
            // Matches the Version increment done by the UPDATE; it is skipped when the gateway
            // throws, so the old values remain.
            Version = Version + 1;
            Navn = navn;
            Gade = gade;
            Postnr = postnr;
            Postby=postby;
            Email = email;
        }

        public IAbonnement OpretAbonnement(string betalingsform, float rabatsats, IBlad bladet)
        {
            // bladet must be a Blad_DB from this library: the as-cast yields null for any other
            // IBlad, and reading ID then throws.
            return AbonnementTableGateway.OpretAbonnement(betalingsform, rabatsats, (bladet as Blad_DB).ID, this.ID);
        }

        public void SletAbonnement(IAbonnement valgtAbonnement)
        {
            AbonnementTableGateway.SletAbonnement((valgtAbonnement as Abonnement_DB).ID);
        }

        public List<IAbonnement> FindAlleKundesAbonnementer()
        {
           return AbonnementTableGateway.FindAlleKundensAbonnementer(this.ID);
        }
       



        public List<IAbonnement> FindKundesAbonnementPaaBlad(IBlad valgtBlad)
        {
            List<IAbonnement> abonnementer = new List<IAbonnement>();
            // A null IBlad, or one of another implementation, gives an empty list instead of an
            // error.
            Blad_DB blad = valgtBlad as Blad_DB;
            if (blad == null)
                return abonnementer;
            foreach (IAbonnement abonnement in FindAlleKundesAbonnementer())
            {
                Blad_DB abonnementetsBlad = abonnement.FindBladet() as Blad_DB;
                // IDs are compared because each FindBladet builds a new object; each subscription
                // costs one extra query.
                if (abonnementetsBlad != null && abonnementetsBlad.ID == blad.ID)
                    abonnementer.Add(abonnement);
            }
            return abonnementer;
        }



        public List<IBlad> FindAlleKundesBlade()
        {
            List<IBlad> blade = new List<IBlad>();
            foreach (IAbonnement abonnement in FindAlleKundesAbonnementer())
            {
                Blad_DB bladet = abonnement.FindBladet() as Blad_DB;
                // Duplicates are removed by ID: three subscriptions on blade 2, 2 and 9 give two
                // blade.
                if (bladet != null && !blade.Exists(b => (b as Blad_DB).ID == bladet.ID))
                    blade.Add(bladet);
            }
            return blade;
        }

        #endregion
    }
}
