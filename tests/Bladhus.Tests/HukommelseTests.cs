/*
 * Runs the KartotekTests tests against the in-memory model. It also checks that saving to a stream
 * and loading back keeps the links between objects and the test data.
 */
using System.IO;
using System.Linq;
using BladhusClassLibrary;
using BladhusInterfaceLibrary;
using Xunit;

namespace Bladhus.Tests
{
    public class HukommelseTests : KartotekTests
    {
        public HukommelseTests() : base(new BladhusClassLibrary.Bladhus())
        {
        }

        [Fact]
        public void Save_and_load_keep_one_instance_per_customer_and_magazine()
        {
            IKunde eva = OpretKunde("Eva", 2);
            IBlad blad = bladhus.Bladkartoteket.OpretBlad("C#", "dagligt");
            eva.OpretAbonnement("Giro", 0, blad);
            // This makes two subscriptions of one customer to one magazine, so each subscription
            // must lead back to the very same loaded customer and magazine.
            eva.OpretAbonnement("Bank", 0, blad);

            MemoryStream stream = new MemoryStream();
            (bladhus as BladhusClassLibrary.Bladhus).SaveBladhus(stream);
            // Rewind the stream so that loading reads from the start of what was saved.
            stream.Position = 0;
            IBladhus indlaest = BladhusClassLibrary.Bladhus.LoadBladhus(stream);

            IKunde kunde = indlaest.Kundekartoteket.FindKundeMedKundenr(2);
            IBlad bladet = indlaest.Bladkartoteket.FindBladMedNavn("C#");
            Assert.All(kunde.FindAlleKundesAbonnementer(), a => Assert.Same(kunde, a.FindKunden()));
            Assert.All(kunde.FindAlleKundesAbonnementer(), a => Assert.Same(bladet, a.FindBladet()));
            // Single also fails if the loaded magazine lists Eva twice, once for each
            // subscription.
            Assert.Same(kunde, bladet.FindAlleBladetsKunder().Single());
        }

        [Fact]
        public void Test_data_and_the_global_register_survive_save_and_load()
        {
            GlobaleData.OpretTestBladhus();
            MemoryStream stream = new MemoryStream();
            GlobaleData.SaveBladhus(stream);
            stream.Position = 0;
            GlobaleData.LoadBladhus(stream);

            IKundeKartotek kunder = GlobaleData.Bladhuset.Kundekartoteket;
            // The test data holds these four customers in this order; customer 2 has three
            // subscriptions and customer 4 has none.
            Assert.Equal(new[] { "Ole", "Eva", "Bo", "Lis" }, kunder.FindAlleKunder().Select(k => k.Navn));
            Assert.Equal(3, kunder.FindKundeMedKundenr(2).FindAlleKundesAbonnementer().Count);
            Assert.Empty(kunder.FindKundeMedKundenr(4).FindAlleKundesAbonnementer());
        }
    }
}
