/*
 * Root object that owns one customer register and one magazine register, and saves or restores the
 * whole object graph with DataContractSerializer. The classes in the graph are marked IsReference,
 * so a customer, magazine or subscription reachable along several paths is written once. On load
 * those links are rebuilt between the same instances.
 */
using BladhusInterfaceLibrary;
using System.Runtime.Serialization;
using System.IO;

namespace BladhusClassLibrary
{
    /// <summary>
    /// The properties are typed as interfaces, so the serializer must be told the concrete register
    /// classes it will meet.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(KundeKartotek))]
    [KnownType(typeof(BladKartotek))]
    public class Bladhus : IBladhus
    {
        private IKundeKartotek _kundekartoteket;
        private IBladKartotek _bladkartoteket;

        #region Konstruktion

        /// <summary>
        /// Constructor som opretter et nyt bladhus, med nyt tomt KundeKartotek og nyt tomt BladKartotek
        /// </summary>
        /// 
        public Bladhus()
        {
            // DataContractSerializer does not run constructors when reading. A loaded Bladhus
            // therefore gets its registers from the stream, not from here.
            Kundekartoteket = new KundeKartotek();
            Bladkartoteket = new BladKartotek();
        }

        #endregion


        #region Properties

        [DataMember]
        public IKundeKartotek Kundekartoteket
        {
            get { return _kundekartoteket; }
            private set { _kundekartoteket = value; }
        }

        [DataMember]
        public IBladKartotek Bladkartoteket
        {
            get { return _bladkartoteket; }
            private set { _bladkartoteket = value; }
        }

        #endregion

        public void SaveBladhus(Stream outStream)
        {
            DataContractSerializer ser = new DataContractSerializer(typeof(Bladhus));
            ser.WriteObject(outStream, this);
        }

        /// <summary>
        /// The as cast yields null if the stream's root object is not a Bladhus. Malformed data
        /// makes ReadObject throw instead.
        /// </summary>
        public static IBladhus LoadBladhus(Stream inStream)
        {
            DataContractSerializer  ser = new DataContractSerializer(typeof(Bladhus));
            return(ser.ReadObject(inStream) as Bladhus);
        }

    }
}
