/*
 * Holds a magazine's name, its publication frequency and the subscriptions taken on it. Abonnement
 * adds and removes list entries through AssocierAbonnement and DisAssocierAbonnement. Deleting the
 * magazine goes through every subscriber, whose SletAbonnement removes the subscription from both
 * the customer and this list. The Find methods return copies or newly built lists, so callers
 * cannot change the stored list.
 */
using System;
using System.Linq;
using BladhusInterfaceLibrary;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BladhusClassLibrary
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Abonnement))]
    class Blad : IBlad
    {
        private string bladNavn;

        string udgivelsesfrekvens;

        [DataMember]
        List<IAbonnement> bladetsAbonnementer = new List<IAbonnement>();

        internal Blad(string navn, string udgivelsesfrekvens)
        {
            BladNavn = navn;
            Udgivelsesfrekvens = udgivelsesfrekvens;
        }

        internal void SletBladData()
        {
            // Works on a copy because each SletAbonnement call removes the entry from
            // bladetsAbonnementer. Enumerating the live list while it shrinks would throw.
            List<IAbonnement> alleAbonnementer = FindAlleBladetsAbonnementer();

            foreach (IAbonnement valgtAbonnement in alleAbonnementer)
            {
                valgtAbonnement.FindKunden().SletAbonnement(valgtAbonnement);
            }
        }

        #region IBlad Members
        [DataMember]
        public string BladNavn
        {
            get
            {
                return bladNavn;
            }
            private set { bladNavn = value; }
        }

        [DataMember]
        public string Udgivelsesfrekvens
        {
            get
            {
                return udgivelsesfrekvens;
            }
            private set { udgivelsesfrekvens = value; }
        }

        public void RetStamdata(string navn, string udgivelsesfrekvens)
        {
            BladNavn = navn;
            Udgivelsesfrekvens = udgivelsesfrekvens;
        }

        public override string ToString()
        {
            return BladNavn + "; " + Udgivelsesfrekvens;
        }

        #endregion

        


        internal void AssocierAbonnement(IAbonnement valgtAbonnement)
        {
            bladetsAbonnementer.Add(valgtAbonnement);
        }   

        internal void DisAssocierAbonnement(IAbonnement valgtAbonnement)
        {
            bladetsAbonnementer.Remove(valgtAbonnement);
        }

        public List<IAbonnement> FindAlleBladetsAbonnementer()
        {
            return new List<IAbonnement>(bladetsAbonnementer);
        }

        public List<IKunde> FindAlleBladetsKunder()
        {
            // A customer with several subscriptions on this magazine appears once. Contains
            // compares with Equals, which Kunde does not override, so customers are compared by
            // reference. For the test magazine in the sample data this yields Ole, Eva and Bo.
            List<IKunde> soegtColletion = new List<IKunde>();

            foreach (IAbonnement valgtAbonnement in bladetsAbonnementer)
                if (!soegtColletion.Contains(valgtAbonnement.FindKunden()))
                    soegtColletion.Add(valgtAbonnement.FindKunden());

            return soegtColletion;
        }
    }
}
