/*
 * Holds one application-wide Bladhus, created on the first read of Bladhuset, and lets callers
 * save, replace or seed it. LoadBladhus and OpretTestBladhus replace the instance outright.
 * References obtained earlier from Bladhuset keep pointing at the old object.
 */
using BladhusInterfaceLibrary;
using System.IO;

namespace BladhusClassLibrary
{
    public static class GlobaleData
    {
        static private IBladhus _bladhuset;

        static public IBladhus Bladhuset
        {
            get
            {
                if (_bladhuset == null)
                    _bladhuset = new Bladhus();
                return _bladhuset;
            }
        }


        /// <summary>
        /// Does nothing if the instance was never read, loaded or seeded, so no empty graph is
        /// written. The cast expects the concrete Bladhus class.
        /// </summary>
        public static void SaveBladhus(Stream outStream)
        {
            if (_bladhuset != null)
                (_bladhuset as Bladhus).SaveBladhus(outStream);
        }

        /// <summary>
        /// If the stream's root is not a Bladhus, the field becomes null. The next read of
        /// Bladhuset then creates a fresh empty one.
        /// </summary>
        public static void LoadBladhus(Stream inStream)
        {
            _bladhuset = Bladhus.LoadBladhus(inStream);
        }

        // Opretter et nyt _bladhuset med testdata
        public static void OpretTestBladhus()
        {
            // Discards any current data. The magazines are created first because OpretAbonnement
            // needs an existing IBlad.
            _bladhuset = new Bladhus();

            IBladKartotek bk = _bladhuset.Bladkartoteket;
            IBlad csharp = bk.OpretBlad("C# med Lindholt", "1 gang om dagen");
            IBlad test = bk.OpretBlad("Test med Lindholt", "1 gang om ugen");
            IBlad and = bk.OpretBlad("Android med Lindholt", "1 gang om ugen");
            IBlad wph = bk.OpretBlad("Windows Phone med Lindholt", "1 gang hver 14. dag");

            IKundeKartotek kk = _bladhuset.Kundekartoteket;
            IKunde ole = kk.OpretKunde(1, "Ole", "Eksempelvej 7 indgang A", "5000", "Odense C", "ole@mail.example");
            IKunde eva = kk.OpretKunde(2, "Eva", "Eksempelvej 7 indgang B", "5000", "Odense C", "eva@mail.example");
            IKunde bo = kk.OpretKunde(3, "Bo", "Eksempelvej 7 indgang C", "5000", "Odense C", "bo@mail.example");
            IKunde lis = kk.OpretKunde(4, "Lis", "Eksempelvej 7 indgang D", "5000", "Odense C", "lis@mail.example");

            // This yields six subscriptions. The second magazine gets three subscribers, and
            // customer 2 holds three, on three different magazines. The fourth magazine and
            // customer 4 end up with none.
            ole.OpretAbonnement("Giro", 0, test);
            eva.OpretAbonnement("Giro", 0, csharp);
            eva.OpretAbonnement("Bank", 0, test);
            eva.OpretAbonnement("Giro", 0, and);            
            bo.OpretAbonnement("Giro", 0, and);
            bo.OpretAbonnement("Giro", 0, test);
        }


    }
}
