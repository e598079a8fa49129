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
            OpretKunde("Ole", kundenr);
            IKunde kopi1 = bladhus.Kundekartoteket.FindKundeMedKundenr(kundenr);
            IKunde kopi2 = bladhus.Kundekartoteket.FindKundeMedKundenr(kundenr);

            kopi1.RetStamdata("Ole1" + token, "Testvej 3", "5000", "Odense C", "ole@mail.example");
            kopi1.RetStamdata("Ole2" + token, "Testvej 3", "5000", "Odense C", "ole@mail.example");
            Exception fejl = Assert.Throws<Exception>(() => kopi2.RetStamdata("Ole3" + token, "", "", "", ""));

            Assert.Equal("Fejl i update", fejl.Message);
            Assert.Equal("Ole" + token, kopi2.Navn);
            Assert.Equal("Ole2" + token, bladhus.Kundekartoteket.FindKundeMedKundenr(kundenr).Navn);
        }
    }
}
