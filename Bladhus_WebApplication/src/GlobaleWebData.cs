/*
 * Holds the state the phone pages share. The current selections and result lists live in the
 * user's session under fixed keys, while the data model and the theme name are static, so every
 * session sees the same ones. A page sets a selection before redirecting, and the next page reads
 * it back, treating null as nothing chosen. The model is created lazily on first read, or replaced
 * by the load, test-data and database methods, each of which first clears the session selections.
 */
using System;
using System.Collections.Generic;
using System.Web;
using BladhusClassLibrary;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public static class  GlobaleWebData
    {
        #region "Udvalgt data"
        public static IKunde UdvalgtKunde
        {
            get { return HentFraSession<IKunde>("UdvalgtKunde"); }
            set { GemISession("UdvalgtKunde", value); }
        }

        public static List<IKunde> UdvalgtKundeliste
        {
            get { return HentFraSession<List<IKunde>>("UdvalgtKundeliste"); }
            set { GemISession("UdvalgtKundeliste", value); }
        }

        public static IBlad UdvalgtBlad
        {
            get { return HentFraSession<IBlad>("UdvalgtBlad"); }
            set { GemISession("UdvalgtBlad", value); }
        }

        public static List<IBlad> UdvalgtBladliste
        {
            get { return HentFraSession<List<IBlad>>("UdvalgtBladliste"); }
            set { GemISession("UdvalgtBladliste", value); }
        }

        public static IAbonnement UdvalgtAbonnement
        {
            get { return HentFraSession<IAbonnement>("UdvalgtAbonnement"); }
            set { GemISession("UdvalgtAbonnement", value); }
        }

        public static List<IAbonnement> UdvalgtAbonnementliste
        {
            get { return HentFraSession<List<IAbonnement>>("UdvalgtAbonnementliste"); }
            set { GemISession("UdvalgtAbonnementliste", value); }
        }

        /// <summary>
        /// Returns null when there is no current request or session, when the key is unset, or when
        /// the stored value is not a T, so callers see all of these as nothing selected.
        /// </summary>
        private static T HentFraSession<T>(string noegle) where T : class
        {
            HttpContext context = HttpContext.Current;
            if (context == null || context.Session == null)
                return null;
            return context.Session[noegle] as T;
        }

        /// <summary>
        /// Outside a request or without a session, the value is dropped silently.
        /// </summary>
        private static void GemISession(string noegle, object vaerdi)
        {
            HttpContext context = HttpContext.Current;
            if (context != null && context.Session != null)
                context.Session[noegle] = vaerdi;
        }
        #endregion

        /// <summary>
        /// Every getter returns null afterwards, which the overview pages take as a reason to
        /// redirect to a menu or search page.
        /// </summary>
        public static void ClearSession()
        {
            UdvalgtKunde = null;
            UdvalgtKundeliste = null;
            UdvalgtBlad = null;
            UdvalgtBladliste = null;
            UdvalgtAbonnement = null;
            UdvalgtAbonnementliste = null;
        }

        /// <summary>
        /// IsBladhusetReady reads this field directly, so readiness can be checked without the
        /// getter creating an empty model.
        /// </summary>
        private static IBladhus _bladhuset;

        #region "Bladhuset"
        public static IBladhus Bladhuset
        {
            get
            {
                // If two requests race here, CompareExchange stores only the first new instance,
                // and both callers return that stored one.
                if (_bladhuset == null)
                    System.Threading.Interlocked.CompareExchange(ref _bladhuset, new Bladhus(), null);

                return _bladhuset;
            }

            private set
            {
                _bladhuset = value;
            }
        }

        /// <summary>
        /// Unlike Bladhuset, this never creates a model; the entry page and the info page use it to
        /// choose between the main menu and the data page.
        /// </summary>
        public static bool IsBladhusetReady
        {
            get
            {
                if (_bladhuset == null)
                    return false;
                else
                    return true;
            }
        }
        #endregion

        /// <summary>
        /// This is a static field, so a theme picked on the data page applies to every page of
        /// every session until it is changed again.
        /// </summary>
        public static String StyleSheetTheme = "SkinPhone1";

        public static void OpretDatabaseBladhus()
        {
            // Vi nulstiller alle udvalgte varierabler
            ClearSession();

            Bladhuset = new BladhusClassLibraryDB.Bladhus_DB();

        }
        
        #region "Bruges ifbm LOAD/SAVE af data og OPRET af TestData"
        public static void SaveBladhus(String filename)
        {
            // Reading Bladhuset here creates an empty model if none exists. Only a model of the
            // concrete Bladhus type is written; any other IBladhus implementation leaves the file
            // untouched, and FileMode.Create replaces an existing file.
            if (Bladhuset != null)
                if (Bladhuset is Bladhus)
                {
                     System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Create);
                     (Bladhuset as Bladhus).SaveBladhus(fs);
                     fs.Close();  
                }            
        }

        public static void LoadBladhus(String filename)
        {
            // Vi nulstiller alle udvalgte varierabler
            ClearSession();

            // FileMode.Open throws if the file is missing. The exception reaches the caller after
            // the selections were cleared, and the previous model stays because the assignment is
            // never reached.
            using (System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Open))
            {
                Bladhuset = Bladhus.LoadBladhus(fs);
                fs.Close();
            }
        }

        public static void OpretTestBladhus()
        {
            // Vi nulstiller alle udvalgte varierabler
            ClearSession();

            // The model is built in a local and published only at the end, so other requests keep
            // seeing the old one until all test data exists.
            Bladhus myBladhus = new Bladhus();


            // BLADE
            #region "Opret testdata på Bladene"
            IBladKartotek bladkartoteket = myBladhus.Bladkartoteket;

            IBlad csharpblad = bladkartoteket.OpretBlad("C# med Holm", "1 gang om dagen");
            IBlad testblad = bladkartoteket.OpretBlad("Test med Holm", "1 gang om ugen");
            IBlad androidblad = bladkartoteket.OpretBlad("Android med Holm", "1 gang om ugen");
            IBlad windowsphoneblad = bladkartoteket.OpretBlad("Windows Phone med Holm", "1 gang hver 14. dag");

            #endregion

            #region "Opret testdata på Kunderne"
            // Kunder
            IKundeKartotek kundekartoteket = myBladhus.Kundekartoteket;

            IKunde ole = kundekartoteket.OpretKunde(1, "Ole", "Testvej 3 indgang A", "5000", "Odense C", "ole@mail.example");
            IKunde eva = kundekartoteket.OpretKunde(2, "Eva", "Testvej 3 indgang B", "5000", "Odense C", "eva@mail.example");
            IKunde bo = kundekartoteket.OpretKunde(3, "Bo", "Testvej 3 indgang C", "5000", "Odense C", "bo@mail.example");
            IKunde lis = kundekartoteket.OpretKunde(4, "Lis", "Testvej 3 indgang D", "5000", "Odense C", "lis@mail.example");
            #endregion
            #region "Opret testdata Abonnementer"


            // Abonnementer
            ole.OpretAbonnement("Giro", 0, testblad);
            // The test data ends with six subscriptions at a zero discount rate: the second
            // customer is on three magazines and the fourth customer is on none.
            eva.OpretAbonnement("Giro", 0, csharpblad);
            eva.OpretAbonnement("Bank", 0, testblad);
            eva.OpretAbonnement("Giro", 0, androidblad);
            bo.OpretAbonnement("Giro", 0, androidblad);
            bo.OpretAbonnement("Giro", 0, testblad);
            #endregion



            

            Bladhuset = myBladhus;
        }

        #endregion

    }
}
