/*
 * Represents a customer with contact data and the subscriptions the customer has taken out.
 * OpretAbonnement creates a subscription: the Abonnement constructor adds it to the magazine's
 * list, then this class adds it to its own, so both sides hold the same object. The find methods
 * read only the customer's own list and return new lists. Magazines are derived from the
 * subscriptions rather than stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BladhusInterfaceLibrary;
using System.Runtime.Serialization;

namespace BladhusClassLibrary
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Abonnement))]
    class Kunde : IKunde 
    {
        private int _kundenr;
        private string _navn;
        private string _gade;
        private string _postnr;
        private string _postby;
        private string _email;
        /// <summary>
        /// Entries are appended only by OpretAbonnement and never removed. The list is serialized,
        /// so the customer side of each subscription survives a save and load.
        /// </summary>
        [DataMember]
        private List<IAbonnement> kundensAbonnementer = new List<IAbonnement>();

        
        /// <summary>
        /// Values are stored exactly as given, with no checks. KundeKartotek.OpretKunde passes its
        /// arguments straight through.
        /// </summary>
        internal Kunde(int kundenr, string navn, string gade, string postnr, string postby, string email)
        {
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

        #region IKunde

        [DataMember]
        public int Kundenr
        {
            get { return _kundenr; }
            private set { _kundenr = value; }
        }

        [DataMember]
        public string Navn
        {
            get { return _navn; }
            private set { _navn = value; }
        }

        [DataMember]
        public string Gade
        {
            get { return _gade; }
            private set { _gade = value; }
        }

        [DataMember]
        public string Postnr
        {
            get { return _postnr; }
            private set { _postnr = value; }
        }

        [DataMember]
        public string Postby
        {
            get { return _postby; }
            private set { _postby = value; }
        }

        [DataMember]
        public string Email
        {
            get { return _email; }
            private set { _email = value; }
        }

        /// <summary>
        /// Kundenr is not among the parameters, so the number can only be set at construction.
        /// FindKundeMedKundenr in KundeKartotek searches on that number.
        /// </summary>
        public void RetStamdata(string navn, string gade, string postnr, string postby, string email)
        {
            Navn = navn;
            Gade = gade;
            Postnr = postnr;
            Postby = postby;
            Email = email;
        }


        /// <summary>
        /// The constructor has already registered the subscription with the magazine by the time it
        /// is added here. Calling this twice with the same magazine creates two separate
        /// subscriptions.
        /// </summary>
        public IAbonnement OpretAbonnement(string betalingsform, float rabatsats, IBlad bladet)
        {
            Abonnement abonnement = new Abonnement(betalingsform, rabatsats, bladet, this);
            kundensAbonnementer.Add(abonnement);
            return abonnement;
        }

        public List<IAbonnement> FindAlleKundesAbonnementer()
        {
            return new List<IAbonnement>(kundensAbonnementer);
        }

        /// <summary>
        /// With interface-typed operands, == is reference equality. Only subscriptions on that
        /// exact Blad instance match, so a different instance with the same name gives an empty
        /// list.
        /// </summary>
        public List<IAbonnement> FindKundesAbonnementPaaBlad(IBlad valgtBlad)
        {
            List<IAbonnement> disseAbonnementer = new List<IAbonnement>();
            foreach (IAbonnement item in kundensAbonnementer)
            {
                if (item.FindBladet() == valgtBlad)
                    disseAbonnementer.Add(item);
            }
            return (disseAbonnementer);
        }

        /// <summary>
        /// Duplicates are removed by reference. Subscriptions on magazines X, Y, X yield [X, Y], in
        /// first-seen order.
        /// </summary>
        public List<IBlad> FindAlleKundesBlade()
        {
            List<IBlad> kundensBlade = new List<IBlad>();
            foreach (IAbonnement item in kundensAbonnementer)
            {
                IBlad bladet = item.FindBladet();
                if (!kundensBlade.Contains(bladet))
                    kundensBlade.Add(bladet);
            }
            return (kundensBlade);
        }

        #endregion

    }
}
