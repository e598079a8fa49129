/*
 * Represents one subscription that links a customer to a magazine and holds its payment form and
 * discount rate. The constructor adds the new object to the magazine's subscription list, and the
 * customer side adds it to its own list. Each subscription therefore sits in both lists until
 * SletAbonnementData removes it from the magazine.
 */
using BladhusInterfaceLibrary;
using System.Runtime.Serialization;

namespace BladhusClassLibrary
{
    [DataContract(IsReference = true)]
    class Abonnement : IAbonnement
    {
        [DataMember]
        IKunde kunden;

        [DataMember]
        IBlad bladet;

        string betalingsform;

        float rabatsats;

        /// <summary>
        /// Kunde.OpretAbonnement calls this and then adds the result to the customer's list. The
        /// magazine side of the link is made here.
        /// </summary>
        internal Abonnement(string betalingsform, float rabatsats, IBlad bladet, IKunde kunden) 
        {
            Betalingsform = betalingsform;
            Rabatsats = rabatsats;
            this.bladet = bladet;
            this.kunden = kunden;

            (this.bladet as Blad).AssocierAbonnement(this);
        }

        /// <summary>
        /// Removes only the magazine-side link. The calling methods in Kunde remove the
        /// customer-side entry themselves, after this call.
        /// </summary>
        internal void SletAbonnementData()
        {
            (bladet as Blad).DisAssocierAbonnement(this);

        }

        public override string ToString()
        {
            return Betalingsform + "; " + Rabatsats + "; " + kunden.Navn + "; " + bladet.BladNavn;
        }

        #region IAbonnement Members
        [DataMember]
        public string Betalingsform
        {
            get
            {
                return betalingsform;
            }
            private set { betalingsform = value; }
        }

        [DataMember]
        public float Rabatsats
        {
            get
            {
                return rabatsats;
            }
            private set{ rabatsats = value;}
        }

        public void RetStamdata(string betalingsform, float rabatsats)
        {
            Betalingsform = betalingsform;
            Rabatsats = rabatsats;
        }

        public IKunde FindKunden()
        {
            return kunden;
        }

        public IBlad FindBladet()
        {
            return bladet;
        }

        #endregion

        
    }
}
