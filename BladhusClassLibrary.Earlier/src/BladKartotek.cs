/*
 * Keeps the list of all magazines and creates them. Each Blad built by OpretBlad is added to the
 * list before it is returned. Lookups scan the list in order with case-insensitive comparisons,
 * and the list-returning methods hand out new lists.
 */
using System;
using System.Collections.Generic;
using BladhusInterfaceLibrary;
using System.Runtime.Serialization;

namespace BladhusClassLibrary
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Blad))]
    class BladKartotek : IBladKartotek
    {
        [DataMember]
        private List<IBlad> alleBladene = new List<IBlad>();

        public IBlad OpretBlad(string navn, string udgivelsesfrekvens)
        {
            Blad blad = new Blad(navn, udgivelsesfrekvens);
            alleBladene.Add(blad);
            return blad;
        }

        public List<IBlad> FindAlleBlade()
        {
            return new List<IBlad>(alleBladene);
        }

        /// <summary>
        /// Returns the first magazine whose name matches ignoring case, or null if none does.
        /// OpretBlad accepts duplicate names, so only the earliest one added is ever found.
        /// </summary>
        public IBlad FindBladMedNavn(string valgtNavn)
        {
            valgtNavn = valgtNavn.ToLower();
            foreach (IBlad item in alleBladene)
            {
                if (item.BladNavn.ToLower() == valgtNavn)
                    return item;
            }
            return null;
        }

        public List<IBlad> FindAlleMedUdgivelsesFrekvens(string valgtUdgivelsesfrekvens)
        {
            // The search value is trimmed and lowered once, before the loop, while stored
            // frequencies are only lowered. For example, input " 1 Gang Om Ugen " becomes "1 gang
            // om ugen".
            valgtUdgivelsesfrekvens = valgtUdgivelsesfrekvens.Trim().ToLower();
            List<IBlad> bladeneMedSammeFrekvens = new List<IBlad>();

            foreach (IBlad item in alleBladene)
            {
                if (item.Udgivelsesfrekvens.ToLower() == valgtUdgivelsesfrekvens)
                    bladeneMedSammeFrekvens.Add(item);
            }
            return (bladeneMedSammeFrekvens);
        }
    }
}
