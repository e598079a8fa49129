/*
 * Holds one magazine's name and publication frequency, plus the subscriptions registered against
 * it. The list grows only when the Abonnement constructor calls AssocierAbonnement. The query
 * methods read it and return new lists, and customers are derived from the subscriptions rather
 * than stored.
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
    class Blad : IBlad
    {
        private string _bladNavn;
        private string _udgivelsesfrekvens;
        /// <summary>
        /// This is serialized, so the magazine-to-subscription link survives a save and load.
        /// Nothing here ever removes entries.
        /// </summary>
        [DataMember]
        private List<IAbonnement> bladetsAbonnementer = new List<IAbonnement>();

        internal Blad(string navn, string udgivelsesfrekvens)
        {
            BladNavn = navn;
            Udgivelsesfrekvens = udgivelsesfrekvens;
        }

        [DataMember]
        public string BladNavn
        {
            get { return _bladNavn; }
            private set { _bladNavn = value; }
        }

        [DataMember]
        public string Udgivelsesfrekvens
        {
            get { return _udgivelsesfrekvens; }
            private set { _udgivelsesfrekvens = value; }
        }

        public void RetStamdata(string navn, string udgivelsesfrekvens)
        {
            this.BladNavn = navn;
            this.Udgivelsesfrekvens = udgivelsesfrekvens;
        }

        public override string ToString()
        {
            return BladNavn + "; " + Udgivelsesfrekvens;
        }

        internal void AssocierAbonnement(IAbonnement valgtAbonnement)
        {
            this.bladetsAbonnementer.Add(valgtAbonnement);
        }

        #region IBlad 

        /// <summary>
        /// Returns a shallow copy. Adding to or removing from the result leaves the magazine
        /// unchanged, but the subscription objects themselves are shared.
        /// </summary>
        public List<IAbonnement> FindAlleBladetsAbonnementer()
        {
            return new List<IAbonnement>(bladetsAbonnementer);
        }

        /// <summary>
        /// Kunde does not override Equals, so Contains compares references. Subscriptions by
        /// customers A, B, A therefore yield [A, B], in first-seen order.
        /// </summary>
        public List<IKunde> FindAlleBladetsKunder()
        {
            List<IKunde> bladetsKunder = new List<IKunde>();
            foreach (IAbonnement item in bladetsAbonnementer)
            {
                IKunde kunden = item.FindKunden();
                if (!bladetsKunder.Contains(kunden))
                    bladetsKunder.Add(kunden);
            }
            return (bladetsKunder);
        }

        #endregion
    }
}
