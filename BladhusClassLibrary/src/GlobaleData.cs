/*
 * Holds one shared register instance, creates an empty one on first read, and passes saving and
 * loading on to Bladhus. OpretTestBladhus replaces the instance with sample data: four magazines,
 * four customers and six subscriptions.
 */
using System.IO;
using BladhusInterfaceLibrary;

namespace BladhusClassLibrary
{
    public static class GlobaleData
    {
        private static IBladhus _bladhuset;

        public static IBladhus Bladhuset
        {
            get
            {
                // Lazy creation. If a load produced null, the next read also lands here and makes
                // an empty register.
                if (_bladhuset == null)
                    _bladhuset = new Bladhus();
                return _bladhuset;
            }
        }

        public static void SaveBladhus(Stream outStream)
        {
            // Nothing is written if the register has never been read, created or loaded, and the
            // stream is left untouched.
            if (_bladhuset != null)
                (_bladhuset as Bladhus).SaveBladhus(outStream);
        }

        public static void LoadBladhus(Stream inStream)
        {
            // Replaces the current instance outright. References obtained earlier through
            // Bladhuset still point at the old register.
            _bladhuset = Bladhus.LoadBladhus(inStream);
        }

        public static void OpretTestBladhus()
        {
            // Any existing data is discarded before the sample data is built.
            _bladhuset = new Bladhus();

            #region OpretLister of Blade

            IBladKartotek bladkartoteket = _bladhuset.Bladkartoteket;

            IBlad c_sharp = bladkartoteket.OpretBlad("C# med Andersen", "1 gang om dagen");
            IBlad test = bladkartoteket.OpretBlad("Test med Andersen", "1 gang om ugen");
            IBlad android = bladkartoteket.OpretBlad("Android med Andersen", "1 gang om ugen");
            IBlad winphone = bladkartoteket.OpretBlad("Windows Phone med Andersen", "1 gang hver 14. dag");

            #endregion


            #region OpretKunder+Abonnementer

            IKundeKartotek kundekartoteket = _bladhuset.Kundekartoteket;

            // Customer numbers 1 to 4 are passed explicitly, and OpretKunde does not check them
            // for uniqueness.
            IKunde ole = kundekartoteket.OpretKunde(1, "Ole", "Testvej 3 indgang A", "5000", "Odense C", "ole@mail.example");
            IKunde eva = kundekartoteket.OpretKunde(2, "Eva", "Testvej 3 indgang B", "5000", "Odense C", "eva@mail.example");
            IKunde bo = kundekartoteket.OpretKunde(3, "Bo", "Testvej 3 indgang C", "5000", "Odense C", "bo@mail.example");
            IKunde lis = kundekartoteket.OpretKunde(4, "Lis", "Testvej 3 indgang D", "5000", "Odense C", "lis@mail.example");

            

            // Lis gets no subscription and one magazine gets no subscribers, giving edge cases
            // for the searches.
            ole.OpretAbonnement("Giro", 0, test);
            eva.OpretAbonnement("Giro", 0, c_sharp);
            eva.OpretAbonnement("Bank", 0, test);
            eva.OpretAbonnement("Giro", 0, android);
            bo.OpretAbonnement("Giro", 0, android);
            bo.OpretAbonnement("Giro", 0, test);

            #endregion
        }
    }
}
