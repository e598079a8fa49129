/*
 * Roots the object graph of one customer register and one magazine register. It writes or reads
 * the whole graph with DataContractSerializer.
 */
using BladhusInterfaceLibrary;
using System.Runtime.Serialization;
using System.IO;

namespace BladhusClassLibrary
{
    /// <summary>
    /// The KnownType entries let the serializer handle the concrete registers behind the
    /// interface-typed properties. IsReference keeps shared and cyclic references between
    /// customers, subscriptions and magazines as single objects.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(BladKartotek))]
    [KnownType(typeof(KundeKartotek))]
    public class Bladhus: IBladhus 
    {
        #region IBladhus Members

        [DataMember]
        public IKundeKartotek Kundekartoteket { get; private set; }

        [DataMember]
        public IBladKartotek Bladkartoteket { get; private set; }
        #endregion

        public Bladhus()
        {
            Kundekartoteket = new KundeKartotek();
            Bladkartoteket = new BladKartotek();
        }

        public void SaveBladhus(Stream outStream)
        {
            DataContractSerializer dcs = new DataContractSerializer(typeof(Bladhus));

            dcs.WriteObject(outStream, this);
        }

        public static IBladhus LoadBladhus(Stream inStream) // no access to instance since we are setting instance = loaded bladhus
        {
            DataContractSerializer dcs = new DataContractSerializer(typeof(Bladhus));

            return dcs.ReadObject(inStream) as Bladhus;
        }
    }
}
