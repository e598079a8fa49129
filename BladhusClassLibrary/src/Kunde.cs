/*
 * Holds one customer's details and subscriptions, and creates, deletes and searches those
 * subscriptions. OpretAbonnement builds an Abonnement that links itself to the magazine and then
 * adds it here, so each subscription made this way appears in both the customer's and the
 * magazine's list. Deleting a subscription, or the whole customer, undoes both links in the same
 * order: the magazine side first, then this list. The search methods return new lists, so callers
 * cannot change the stored one.
 */
using System;
using System.Linq;
using BladhusInterfaceLibrary;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BladhusClassLibrary
{
    [DataContract(IsReference=true)]
    [KnownType(typeof(Abonnement))]
    class Kunde : IKunde
    {
        int kundenr;
        string navn;
        string gade;
        string postnr;
        string postby;
        string email;

        /// <summary>
        /// Holds Abonnement objects added by OpretAbonnement. SletKundeData and SletAbonnement cast
        /// the entries to Abonnement.
        /// </summary>
        [DataMember]
        List<IAbonnement> kundensAbonnementer = new List<IAbonnement>();

        internal Kunde(int kundenr,string navn,string gade,string postnr,string postby,string email) 
        {
            Kundenr = kundenr;
            Navn = navn;
            Gade = gade;
            Postnr = postnr;
            Postby = postby;
            Email = email;
        }

        /// <summary>
        /// KundeKartotek.SletKunde calls this before the customer leaves the register.
        /// </summary>
        internal void SletKundeData()
        {
            // Iterates a copy because the loop body removes entries from kundensAbonnementer. The
            // foreach casts each entry to Abonnement.
            foreach(Abonnement valgtAbonnement in new List<IAbonnement>(kundensAbonnementer))
            {
                valgtAbonnement.SletAbonnementData();    

                kundensAbonnementer.Remove(valgtAbonnement);
            }
        }

        public override string ToString()
        {
            return Navn + "; " + Gade + "; " + Postnr + "; " + Postby + "; " + Email;
        }

        #region IKunde Members
        [DataMember]
        public int Kundenr
        {
            get
            {
                return kundenr;
            }
            private set { kundenr = value; }
        }

        [DataMember]
        public string Navn
        {
            get
            {
                return navn;
            }
            private set { navn = value; }
        }

        [DataMember]
        public string Gade
        {
            get
            {
                return gade;
            }
            private set { gade = value; }
        }

        [DataMember]
        public string Postnr
        {
            get
            {
                return postnr;
            }
            private set { postnr = value; }
        }

        [DataMember]
        public string Postby
        {
            get
            {
                return postby;
            }
            private set { postby = value; }
        }

        [DataMember]
        public string Email
        {
            get
            {
                return email;
            }
            private set { email = value; }
        }

        public void RetStamdata(string navn, string gade, string postnr, string postby, string email)
        {
            Navn = navn;
            Gade = gade;
            Postnr = postnr;
            Postby = postby;
            Email = email;
        }

        public IAbonnement OpretAbonnement(string betalingsform, float rabatsats, IBlad bladet) 
        {
            Abonnement nyttAbonnement = new Abonnement(betalingsform, rabatsats, bladet, this);
            kundensAbonnementer.Add(nyttAbonnement);

            return nyttAbonnement;
        }

        /// <summary>
        /// Blad.SletBladData also reaches this method for every subscription of a magazine being
        /// deleted.
        /// </summary>
        public void SletAbonnement(IAbonnement valgtAbonnement)
        {
            (valgtAbonnement as Abonnement).SletAbonnementData();
            kundensAbonnementer.Remove(valgtAbonnement as Abonnement);
        }

        public List<IAbonnement> FindAlleKundesAbonnementer()
        {
            return new List<IAbonnement>(kundensAbonnementer);
        }

        public List<IAbonnement> FindKundesAbonnementPaaBlad(IBlad valgtBlad)
        {
            // Compares magazines by reference, so several subscriptions on the same magazine are
            // all returned. In the sample data, Eva gets one subscription for the test magazine.
            List<IAbonnement> soegtColletion = new List<IAbonnement>();

            foreach (IAbonnement valgtAbonnement in kundensAbonnementer)
                if (valgtAbonnement.FindBladet() == valgtBlad)
                    soegtColletion.Add(valgtAbonnement);

            return soegtColletion;
        }

        public List<IBlad> FindAlleKundesBlade()
        {
            // Each magazine appears once, even with several subscriptions on it. Eva's three
            // subscriptions give C#, Test and Android, in the order she subscribed.
            List<IBlad> soegtColletion = new List<IBlad>();

            foreach (IAbonnement valgtAbonnement in kundensAbonnementer)
                if (!soegtColletion.Contains(valgtAbonnement.FindBladet()))
                    soegtColletion.Add(valgtAbonnement.FindBladet());

            return soegtColletion;
        }

        #endregion
    }
}
