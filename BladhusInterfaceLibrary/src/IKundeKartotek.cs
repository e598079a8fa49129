/*
 * The customer register: creates a customer under a Kundenr the caller gives, and finds one
 * customer by number or e-mail or a list by name.
 */
using System.Collections.Generic;

namespace BladhusInterfaceLibrary
{
    public interface IKundeKartotek
    {
        IKunde OpretKunde(int kundenr, string navn, string gade, string postnr, string postby, string email);
        List<IKunde> FindAlleKunder();
        IKunde FindKundeMedKundenr(int valgtKundenr);
        IKunde FindKundeMedEmail(string valgtEmail);
        List<IKunde> FindKunderMedNavn(string valgtNavn);
    }
}
