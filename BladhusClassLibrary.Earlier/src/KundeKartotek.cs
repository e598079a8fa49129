/*
 * Keeps the list of all customers and creates them. Each Kunde made by OpretKunde is added to the
 * list before it is returned. Lookups are linear scans. Searches by number and by email return the
 * first match or null. The search by name returns every customer whose name contains the search
 * text.
 */
using System;
using System.Collections.Generic;
using BladhusInterfaceLibrary;
using System.Runtime.Serialization;

namespace BladhusClassLibrary
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Kunde))]
    class KundeKartotek : IKundeKartotek
    {
        [DataMember]
        private List<IKunde> alleKunderne = new List<IKunde>();

        public IKunde OpretKunde(int kundenr, string navn, string gade, string postnr, string postby, string email)
        {
            Kunde kunde = new Kunde(kundenr, navn, gade, postnr, postby, email);
            alleKunderne.Add(kunde);
            return kunde;
        }

        public List<IKunde> FindAlleKunder()
        {
            return new List<IKunde>(alleKunderne);
        }

        /// <summary>
        /// OpretKunde does not check numbers for uniqueness, so if several customers share a
        /// number, the earliest one added is returned.
        /// </summary>
        public IKunde FindKundeMedKundenr(int valgtKundenr)
        {
            foreach (IKunde item in alleKunderne) // item her er en IKunde!!
            {
                if (item.Kundenr == valgtKundenr)
                    return item;   // item her er en IKunde!!
            }
            return null;
        }

        public IKunde FindKundeMedEmail(string valgtEmail)
        {
            // The search value is trimmed and lowered, while stored emails are only lowered. A
            // null argument throws here.
            valgtEmail = valgtEmail.Trim().ToLower();

            foreach (IKunde item in alleKunderne)   // NB: item her er typen IKunde
            {
                if (item.Email.ToLower() == valgtEmail)
                    return item;  // NB: item her er typen IKunde
            }
            return null;
        }

        public List<IKunde> FindKunderMedNavn(string valgtNavn)
        {
            valgtNavn = valgtNavn.Trim().ToLower();
            List<IKunde> disseKunder = new List<IKunde>();
            foreach (IKunde item in alleKunderne)
            {
                // The match is a case-insensitive substring test, so "ev" finds "Eva". An empty or
                // all-space search matches every customer, because IndexOf of an empty string
                // returns 0.
                if (item.Navn.ToLower().IndexOf(valgtNavn) >= 0) // substring valgtNavn fundet i Navn
                    disseKunder.Add(item);
            }
            return (disseKunder);
        }
    }
}
