/*
 * Blad catalogue that passes creation and the full listing to BladTableGateway, and runs name and
 * frequency searches in memory over the full list it loads on each call.
 */
using System;
using System.Collections.Generic;
using BladhusInterfaceLibrary;
using BladhusClassLibraryDB.GateWays;

namespace BladhusClassLibraryDB
{
    class BladKartotek_DB : IBladKartotek
    {
        #region IBladKartotek Members

        public IBlad OpretBlad(string navn, string udgivelsesfrekvens)
        {
            return BladTableGateway.OpretBlad(navn, udgivelsesfrekvens);

        }

        public List<IBlad> FindAlleBlade()
        {
            return BladTableGateway.FindAlleBlade();
        }
        public IBlad FindBladMedNavn(string valgtNavn)
        {
            // Matching ignores case on both sides and returns the first hit in database order, or
            // null when nothing matches.
            valgtNavn=valgtNavn.ToLower();
            foreach (IBlad enkeltBlad in FindAlleBlade())
                if (enkeltBlad.BladNavn.ToLower() == valgtNavn)
                    return enkeltBlad;
            return null;
        }

        public List<IBlad> FindAlleMedUdgivelsesFrekvens(string valgtUdgivelsesfrekvens)
        {
            // Only the argument is trimmed: " Weekly " matches a stored "weekly", but a stored
            // "weekly " is never matched.
            valgtUdgivelsesfrekvens = valgtUdgivelsesfrekvens.Trim().ToLower();
            List<IBlad> bladliste = new List<IBlad>();
            foreach (IBlad enkeltBlad in FindAlleBlade())
                if (enkeltBlad.Udgivelsesfrekvens.ToLower() == valgtUdgivelsesfrekvens)
                    bladliste.Add(enkeltBlad);
            return bladliste;
        }
        
        

        #endregion




    }
}
