/*
 * Entry object that creates one customer catalogue and one blad catalogue; both hold no data and
 * read the database on each call.
 */
using BladhusInterfaceLibrary;


namespace BladhusClassLibraryDB
{
    public class Bladhus_DB : IBladhus
    {
        public IKundeKartotek Kundekartoteket { get; private set; }

        public IBladKartotek Bladkartoteket { get; private set; }

        public Bladhus_DB()
        {
            Kundekartoteket = new KundeKartotek_DB();
            Bladkartoteket = new BladKartotek_DB();
        }

       
    }
}
