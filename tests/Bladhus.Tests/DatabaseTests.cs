/*
 * Runs every inherited KartotekTests test against the database model and adds two tests on refused
 * updates. The first shows that a change made from a copy read before another change fails with
 * "Fejl i update". The second shows that hundreds of such failures do not use up connections.
 */
using System;
using BladhusClassLibraryDB;
using BladhusInterfaceLibrary;
using Xunit;

namespace Bladhus.Tests
{
    /// <summary>
    /// Against the running PostgreSQL database, through the SQL Server stand-in that App.config
    /// names as the provider of BladhusDatabase.
    /// </summary>
    public class DatabaseTests : KartotekTests
    {
        public DatabaseTests() : base(new Bladhus_DB())
        {
        }

        [Fact]
        public void An_update_from_a_stale_copy_is_refused()
        {
            // Both copies are read before any change, so kopi2 is stale after kopi1's updates,
            // while kopi1's second update shows an object may update again after its own update.
            OpretKunde("Ole", kundenr);
            IKunde kopi1 = bladhus.Kundekartoteket.FindKundeMedKundenr(kundenr);
            IKunde kopi2 = bladhus.Kundekartoteket.FindKundeMedKundenr(kundenr);

            kopi1.RetStamdata("Ole1" + token, "Testvej 3", "5000", "Odense C", "ole@mail.example");
            kopi1.RetStamdata("Ole2" + token, "Testvej 3", "5000", "Odense C", "ole@mail.example");
            Exception fejl = Assert.Throws<Exception>(() => kopi2.RetStamdata("Ole3" + token, "", "", "", ""));

            Assert.Equal("Fejl i update", fejl.Message);
            // The refused copy keeps its old name, and the stored name is kopi1's last one.
            Assert.Equal("Ole" + token, kopi2.Navn);
            Assert.Equal("Ole2" + token, bladhus.Kundekartoteket.FindKundeMedKundenr(kundenr).Navn);
        }

        [Fact]
        public void Refused_updates_give_their_connections_back()
        {
            IKunde kunde = OpretKunde("Ole", kundenr);
            IBlad blad = bladhus.Bladkartoteket.OpretBlad("Blad " + token, "dagligt");
            IAbonnement abonnement = kunde.OpretAbonnement("Giro", 0, blad);
            // Changing each object through a fresh lookup leaves kunde, blad and abonnement stale,
            // so every update through them below is refused.
            bladhus.Kundekartoteket.FindKundeMedKundenr(kundenr).RetStamdata("Ole1" + token, "", "", "", "");
            bladhus.Bladkartoteket.FindBladMedNavn("Blad " + token).RetStamdata("Blad " + token, "ugentligt");
            bladhus.Kundekartoteket.FindKundeMedKundenr(kundenr).FindAlleKundesAbonnementer()[0].RetStamdata("Bank", 1);

            // More refusals than the connection pool and the server hold connections.
            for (int i = 0; i < 110; i++)
            {
                // Assert.Throws accepts only the exact type Exception, not a subclass, so an error
                // of another type, such as one from running out of connections, fails the test.
                Assert.Throws<Exception>(() => kunde.RetStamdata("Ole2" + token, "", "", "", ""));
                Assert.Throws<Exception>(() => blad.RetStamdata("Blad " + token, "aarligt"));
                Assert.Throws<Exception>(() => abonnement.RetStamdata("Kort", 2));
            }
            Assert.Equal("Ole1" + token, bladhus.Kundekartoteket.FindKundeMedKundenr(kundenr).Navn);
        }
    }
}
