/*
 * Customer catalogue that forwards each call unchanged to KundeTableGateway, so every lookup runs
 * a fresh database query.
 */
using System.Collections.Generic;
using BladhusInterfaceLibrary;
using BladhusClassLibraryDB.GateWays;

namespace BladhusClassLibraryDB
{
    class KundeKartotek_DB : IKundeKartotek
    {
        #region IKundeKartotek Members

        public IKunde OpretKunde(int kundenr, string navn, string gade, string postnr, string postby, string email)
        {
            return KundeTableGateway.OpretKunde(kundenr, navn, gade, postnr, postby, email);

        }

        public List<IKunde> FindAlleKunder()
        {
            return KundeTableGateway.FindAlleKunder();
        }

        /// <summary>
        /// Returns null when no customer has this Kundenr.
        /// </summary>
        public IKunde FindKundeMedKundenr(int valgtKundenr)
        {
            return KundeTableGateway.FindKundeMedKundenr(valgtKundenr);
        }

        public IKunde FindKundeMedEmail(string valgtEmail)
        {
            return KundeTableGateway.FindKundeMedEmail(valgtEmail);
        }

        /// <summary>
        /// Name search is a substring match, so several customers can come back; an empty list
        /// means no name contains the text.
        /// </summary>
        public List<IKunde> FindKunderMedNavn(string valgtNavn)
        {
            return KundeTableGateway.FindKundeMedNavn(valgtNavn);
        }

        #endregion
    }
}
