using System.Collections.Generic;
using System.IO;
using BladhusClassLibrary;
using BladhusInterfaceLibrary;

namespace WelmeRo
{
    /// <summary>
    /// The data the windows share: the Bladhus in use and the selected customer, as GlobaleWebData
    /// holds them for the web site.
    /// </summary>
    public static class GlobaleWpfData
    {
        private static IBladhus _bladhuset;

        public static IKunde UdvalgtKunde { get; set; }

        public static List<IKunde> UdvalgtKundeliste { get; set; }

        /// <summary>
        /// The first read creates an empty Bladhus.
        /// </summary>
        public static IBladhus Bladhuset
        {
            get
            {
                if (_bladhuset == null)
                    _bladhuset = new Bladhus();
                return _bladhuset;
            }
            private set { _bladhuset = value; }
        }

        public static bool IsBladhusetReady
        {
            get { return _bladhuset != null; }
        }

        private static void ClearUdvalgt()
        {
            UdvalgtKunde = null;
            UdvalgtKundeliste = null;
        }

        public static void OpretDatabaseBladhus()
        {
            ClearUdvalgt();
            Bladhuset = new BladhusClassLibraryDB.Bladhus_DB();
        }

        /// <summary>
        /// Only the in-memory Bladhus can be saved; the database keeps its own data.
        /// </summary>
        public static void SaveBladhus(string filename)
        {
            if (Bladhuset is Bladhus)
                using (FileStream fs = new FileStream(filename, FileMode.Create))
                    (Bladhuset as Bladhus).SaveBladhus(fs);
        }

        public static void LoadBladhus(string filename)
        {
            ClearUdvalgt();
            using (FileStream fs = new FileStream(filename, FileMode.Open))
                Bladhuset = Bladhus.LoadBladhus(fs);
        }

        public static void OpretTestBladhus()
        {
            ClearUdvalgt();
            GlobaleData.OpretTestBladhus();
            Bladhuset = GlobaleData.Bladhuset;
        }
    }
}
