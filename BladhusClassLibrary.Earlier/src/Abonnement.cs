/*
 * Represents one subscription that links a customer to a magazine, with a payment form and a
 * discount rate that only RetStamdata can change after construction. Kunde.OpretAbonnement creates
 * it and adds it to the customer's list. The constructor adds it to the magazine's list itself, so
 * both sides point at the same object.
 */
using BladhusInterfaceLibrary;
using System.Runtime.Serialization;

namespace BladhusClassLibrary
{
    /// <summary>
    /// IsReference lets the serializer write the shared customer and magazine once each, and
    /// restore them as the same instances rather than copies.
    /// </summary>
    [DataContract(IsReference = true)]
    class Abonnement : IAbonnement
    {
        [DataMember]
        private IKunde kunden;
        [DataMember]
        private IBlad bladet;
        private string _betalingsform;
        private float _rabatsats;

        internal Abonnement(string betalingsform, float rabatsats, IBlad bladet, IKunde kunden)
        {
            Betalingsform = betalingsform;
            Rabatsats = rabatsats;
            this.bladet = bladet;
            // Both links are set before registering. The cast to the concrete Blad is needed
            // because AssocierAbonnement is internal to Blad and is not part of IBlad.
            this.kunden = kunden;
            (this.bladet as Blad).AssocierAbonnement(this);
        }

        public override string ToString()
        {
            return Betalingsform + "; " + Rabatsats + "; " + kunden.Navn + "; " + bladet.BladNavn;
        }

        #region IAbonnement

        [DataMember]
        public string Betalingsform
        {
            get { return _betalingsform; }
            private set { _betalingsform = value; }
        }
        
        [DataMember]
        public float Rabatsats 
        { 
            get { return _rabatsats; }
            private set { _rabatsats = value; }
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
