/*
 * Keeps the list of all magazines, creates them and searches them by name or publication
 * frequency. Deleting a magazine first cancels all its subscriptions through SletBladData, then
 * drops the magazine from the list.
 */
using System;
using BladhusInterfaceLibrary;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BladhusClassLibrary
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Blad))]
    class BladKartotek : IBladKartotek
    {
        [DataMember]
        private List<IBlad> alleBladene = new List<IBlad>();

        #region IBladKartotek Members

        public IBlad OpretBlad(string navn, string udgivelsesfrekvens)
        {
            Blad nytBlad = new Blad(navn, udgivelsesfrekvens);
            alleBladene.Add(nytBlad);

            return nytBlad;
        }

        public void SletBlad(IBlad valgtBlad)
        {
            (valgtBlad as Blad).SletBladData();
            alleBladene.Remove(valgtBlad as Blad);
        }

        public List<IBlad> FindAlleBlade()
        {
            return new List<IBlad>(alleBladene);
        }

        public IBlad FindBladMedNavn(string valgtNavn)
        {
            // Case-insensitive exact match that returns the first hit or null. The argument is not
            // trimmed, so "Test med Andersen " with a trailing space finds nothing.
            valgtNavn = valgtNavn.ToLower();
            foreach (IBlad valgtBlad in alleBladene)
                if (valgtBlad.BladNavn.ToLower() == valgtNavn)
                    return valgtBlad;
            return null;
        }

        public List<IBlad> FindAlleMedUdgivelsesFrekvens(string valgtUdgivelsesfrekvens)
        {
            // Only the argument is trimmed. If nothing matches, the result is an empty list. For
            // example, " 1 gang om ugen " finds the Test and Android magazines.
            valgtUdgivelsesfrekvens = valgtUdgivelsesfrekvens.Trim().ToLower();
            List<IBlad> soegtColletion = new List<IBlad>();

            foreach (IBlad valgtBlad in alleBladene)
                if (valgtBlad.Udgivelsesfrekvens.ToLower() == valgtUdgivelsesfrekvens)
                    soegtColletion.Add(valgtBlad);

            return soegtColletion;
        }

        #endregion
    }
}
