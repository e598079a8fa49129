/*
 * Holds one Blad row with its ID and Version, and writes edits through BladTableGateway under a
 * version check. It reaches its subscriptions and customers with new queries on each call.
 */
using System;
using System.Collections.Generic;
using BladhusInterfaceLibrary;
using BladhusClassLibraryDB.GateWays;

namespace BladhusClassLibraryDB
{
    class Blad_DB : IBlad
    {
        internal int ID { get; private set; }
        internal int Version { get; private set; }

        internal Blad_DB(int id, string navn, string udgivelsesfrekvens, int version)
        {
            this.ID = id;
            this.Version = version;
            this.BladNavn = navn;
            this.Udgivelsesfrekvens=udgivelsesfrekvens;
        }

        public string BladNavn { get; private set; }
        public string Udgivelsesfrekvens { get; private set; }
        public void RetStamdata(string navn, string udgivelsesfrekvens)
        {
            BladTableGateway.OpdaterBlad(ID, navn, udgivelsesfrekvens, Version);
            // Keeps the in-memory Version equal to the row's after the UPDATE raised it; this runs
            // only when the gateway did not throw.
            Version = Version + 1;
            BladNavn = navn;
            Udgivelsesfrekvens = udgivelsesfrekvens;
        }

        public override string ToString()
        {
            return BladNavn + "; " + Udgivelsesfrekvens;
        }

        public List<IAbonnement> FindAlleBladetsAbonnementer()
        {
            return AbonnementTableGateway.FindAlleBladetsAbonnementer(this.ID);
        }
        public List<IKunde> FindAlleBladetsKunder()
        {
            List<IKunde> kunder = new List<IKunde>();
            foreach (IAbonnement abonnement in FindAlleBladetsAbonnementer())
            {
                Kunde_DB kunden = abonnement.FindKunden() as Kunde_DB;
                // Each FindKunden call builds a new object, so duplicates are caught by ID:
                // subscriptions from customers 5, 5 and 7 yield two customers, and subscriptions
                // whose customer is not found are skipped.
                if (kunden != null && !kunder.Exists(k => (k as Kunde_DB).ID == kunden.ID))
                    kunder.Add(kunden);
            }
            return kunder;
        }


    }
}
