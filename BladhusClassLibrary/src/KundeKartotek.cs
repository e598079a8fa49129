/*
 * Keeps the list of all customers, creates and deletes them, and looks them up by number, e-mail
 * or part of the name. Deleting a customer first removes all their subscriptions from the
 * magazines through SletKundeData, then drops the customer.
 */
using System;
using BladhusInterfaceLibrary;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BladhusClassLibrary
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Kunde))]
    class KundeKartotek : IKundeKartotek
    {
        [DataMember]
        private List<IKunde> alleKunderne = new List<IKunde>();

        #region IKundeKartotek Members

        public IKunde OpretKunde(int kundenr, string navn, string gade, string postnr, 
                                 string postby, string email)
        {
            Kunde nyKunde = new Kunde(kundenr, navn, gade, postnr, postby, email);
            alleKunderne.Add(nyKunde);

            return nyKunde;
        }

        public void SletKunde(IKunde valgtKunde)
        {
            (valgtKunde as Kunde).SletKundeData();
            alleKunderne.Remove(valgtKunde as Kunde);
        }

        public List<IKunde> FindAlleKunder()
        {
            return new List<IKunde>(alleKunderne);
        }

        #endregion

        #region IKundeKartotek Members


        public IKunde FindKundeMedKundenr(int valgtKundenr)
        {
            // Returns the first match or null. OpretKunde allows duplicate numbers, and in that
            // case the earliest-added customer is returned.
            foreach (IKunde valgtKunde in alleKunderne)
                if (valgtKunde.Kundenr == valgtKundenr)
                    return valgtKunde;
            return null;
        }

        public IKunde FindKundeMedEmail(string valgtEmail)
        {
            valgtEmail = valgtEmail.Trim().ToLower();

            foreach (IKunde valgtKunde in alleKunderne)
                if (valgtKunde.Email.ToLower() == valgtEmail)
                    return valgtKunde;
            return null;
        }

        public List<IKunde> FindKunderMedNavn(string valgtNavn)
        {
            // Case-insensitive substring match, so "ol" matches Ole. A blank argument trims to
            // empty, and IndexOf of an empty string returns 0, so every customer is returned.
            valgtNavn = valgtNavn.Trim().ToLower();
            List<IKunde> soegtColletion = new List<IKunde>();

            foreach(IKunde valgtKunde in alleKunderne)
                if (valgtKunde.Navn.ToLower().IndexOf(valgtNavn) >= 0)
                    soegtColletion.Add(valgtKunde);

            return soegtColletion;

        }

        #endregion
    }
}
