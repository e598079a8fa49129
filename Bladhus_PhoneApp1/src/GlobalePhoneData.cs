using System;
using System.IO.IsolatedStorage;
using System.IO;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using BladhusClassLibrary;
using BladhusInterfaceLibrary;
using System.Runtime.Serialization;

namespace Bladhus_PhoneApp1
{
    /// <summary>
    /// Holds the one Bladhus object and the user's current selections, shared by all pages for the
    /// lifetime of the app.
    /// </summary>
    static public class GlobalePhoneData
    {
        // Globale variabler til brug i app
        static public IKunde UdvalgtKunde;
        static public List<IKunde> UdvalgtKundeliste;
        static public IBlad UdvalgtBlad;
        static public List<IBlad> UdvalgtBladliste;
        static public IAbonnement UdvalgtAbonnement;
        static public List<IAbonnement> UdvalgtAbonnementliste;


        /// <summary>
        /// Nulstil alle session informationer
        /// </summary>
        static public void ClearSession()
        {
            // Only the selections are cleared. The Bladhus object itself is kept.
            UdvalgtKunde = null;
            UdvalgtKundeliste = null;
            UdvalgtBlad = null;
            UdvalgtBladliste = null;
            UdvalgtAbonnement = null;
            UdvalgtAbonnementliste = null;
        }

        // Selve Bladhus objektet
        static private IBladhus _bladhuset;

        /// <summary>
        /// Normal property
        /// </summary>
        static public IBladhus Bladhuset
        {
            // Reading this property never returns null. It creates an empty Bladhus if none
            // exists, so checks against null here are always true.
            get
            {
                if (_bladhuset == null)
                    _bladhuset = new Bladhus();

                return _bladhuset;
            }
            private set
            {
                _bladhuset = value;
            }
        }

        /// <summary>
        /// Til at checke om der er objekter, eller om de er null
        /// er de null, skal vi redirect til DataPage
        /// </summary>
        static public bool IsBladhusetReady
        {
            get
            {
                // Reads the backing field and not the property, because the property getter would
                // create an object and always report ready.
                if (_bladhuset == null)
                    return false;
                else
                    return true;
            }
        }


        /// <summary>
        /// Gem hele Bladhus-objektet i Isolated Storage.
        /// </summary>
        static public void SaveBladhus(string filename)
        {
            if (Bladhuset != null)
            {
                //Get a reference to the application's user store
                IsolatedStorageFile isoStore = IsolatedStorageFile.GetUserStoreForApplication();

                //Create a stream to the settings file
                IsolatedStorageFileStream fileStream = new IsolatedStorageFileStream(filename, FileMode.Create, isoStore);

                // Gem bladhuset objektet i storage
                (Bladhuset as Bladhus).SaveBladhus(fileStream);

                // Luk filen
                fileStream.Close();
            }
        }

        /// <summary>
        /// Hent hele Bladhus-objektet fra Isolated Storage.
        /// </summary>
        static public void LoadBladhus(string filename)
        {
            // Selections are cleared even when the file is missing. In that case Bladhuset keeps
            // its current value.
            ClearSession();

            //Get a reference to the application's user store
            IsolatedStorageFile isoStore = IsolatedStorageFile.GetUserStoreForApplication();

            if (!isoStore.FileExists(filename))
                return;

            //Create a stream to the settings file
            using (IsolatedStorageFileStream fileStream = new IsolatedStorageFileStream(filename, FileMode.Open, isoStore))
            {
                // Hent bladhuset objektet fra storage
                Bladhuset = BladhusClassLibrary.Bladhus.LoadBladhus(fileStream);

                // Luk filen
                fileStream.Close();
            }
        }

        static public void OpretTestBladhus()
        {
            ClearSession();

            // Built in a local variable and assigned at the end, so the shared Bladhuset never
            // holds a half-built object.
            Bladhus bh = new Bladhus();

            // Opret blade i Bladkartoteket
            IBladKartotek bblad = bh.Bladkartoteket;
            
            IBlad b1 = bblad.OpretBlad("C# med Vestergaard", "1 gang om dagen");
            IBlad b2 = bblad.OpretBlad("Test med Vestergaard", "1 gang om ugen");
            IBlad b3 = bblad.OpretBlad("Android med Vestergaard", "1 gang om ugen");
            IBlad b4 = bblad.OpretBlad("Windows Phone med Vestergaard", "1 gang hver 14. dag");

            // Opret kunder i Kundekartoteket
            IKundeKartotek kkart = bh.Kundekartoteket;

            // Customers are numbered 1 to 4. All share the same postal code and town.
            IKunde k1 = kkart.OpretKunde(1, "Ole", "Testgade 3 indgang A", "5000", "Odense C", "ole@mail.example");
            IKunde k2 = kkart.OpretKunde(2, "Eva", "Testgade 3 indgang B", "5000", "Odense C", "eva@mail.example");
            IKunde k3 = kkart.OpretKunde(3, "Bo", "Testgade 3 indgang C", "5000", "Odense C", "bo@mail.example");
            IKunde k4 = kkart.OpretKunde(4, "Lis", "Testgade 3 indgang D", "5000", "Odense C", "lis@mail.example");

            // Opret abonnementer på kunder
            k1.OpretAbonnement("Giro", 0, b2);
            // Eva gets three subscriptions, Bo two, Ole one and Lis none, so the test data covers
            // zero, one and several subscriptions per customer.
            k2.OpretAbonnement("Giro", 0, b1);
            k2.OpretAbonnement("Bank", 0, b2);
            k2.OpretAbonnement("Giro", 0, b3);
            k3.OpretAbonnement("Giro", 0, b3);
            k3.OpretAbonnement("Giro", 0, b2);

            // Replaces any existing object. IsBladhusetReady is true from here on.
            Bladhuset = bh;
        }
    }
}
