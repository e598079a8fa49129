/*
 * Shared tests that each derived class runs against the IBladhus it passes to the constructor;
 * xUnit runs every test here once per derived class. They check lookup results, case rules,
 * ordering and duplicates, and they read changes and deletions back through fresh lookups.
 */
using System;
using System.Linq;
using BladhusInterfaceLibrary;
using Xunit;

namespace Bladhus.Tests
{
    /// <summary>
    /// Customers, magazines and subscriptions, run through the interfaces against each
    /// model: in memory (BladhusClassLibrary) and in the database (BladhusClassLibraryDB).
    /// Every name carries a token of its own, so runs against the database don't collide.
    /// </summary>
    public abstract class KartotekTests
    {
        /// <summary>
        /// Ten hex characters from a new Guid. xUnit builds a new instance for each test, so every
        /// test gets its own token, kundenr and bladhus.
        /// </summary>
        protected readonly string token = Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// Random.Next excludes the upper bound, so kundenr is at most int.MaxValue - 1 and kundenr
        /// + 1 in the tests cannot overflow.
        /// </summary>
        protected readonly int kundenr = new Random().Next(100000, int.MaxValue);
        protected readonly IBladhus bladhus;

        protected KartotekTests(IBladhus bladhus)
        {
            this.bladhus = bladhus;
        }

        protected IKunde OpretKunde(string navn, int nr)
        {
            return bladhus.Kundekartoteket.OpretKunde(nr, navn + token, "Testvej 3", "5000", "Odense C", navn + token + "@mail.example");
        }

        [Fact]
        public void Customers_are_created_and_found_by_number_email_and_part_of_name()
        {
            IKunde ole = OpretKunde("Ole", kundenr);
            IKunde olga = OpretKunde("Olga", kundenr + 1);

            Assert.Equal("Ole" + token, ole.Navn);
            Assert.Equal("Olga" + token, bladhus.Kundekartoteket.FindKundeMedKundenr(kundenr + 1).Navn);
            Assert.Equal("Ole" + token, bladhus.Kundekartoteket.FindKundeMedEmail("Ole" + token + "@mail.example").Navn);
            // "ga" + token occurs only in "Olga" + token, since "Ole" + token has no "ga" before
            // the token, so Single expects exactly that one match.
            Assert.Equal("Olga" + token, bladhus.Kundekartoteket.FindKunderMedNavn("ga" + token).Single().Navn);
            Assert.Contains(bladhus.Kundekartoteket.FindAlleKunder(), k => k.Navn == "Olga" + token);
        }

        [Fact]
        public void Unknown_customer_or_magazine_is_not_found()
        {
            // A single lookup that finds nothing gives null, and a list lookup gives an empty
            // list.
            Assert.Null(bladhus.Kundekartoteket.FindKundeMedEmail("ingen" + token + "@mail.example"));
            Assert.Empty(bladhus.Kundekartoteket.FindKunderMedNavn("ingen" + token));
            Assert.Null(bladhus.Bladkartoteket.FindBladMedNavn("ingen" + token));
            Assert.Empty(bladhus.Bladkartoteket.FindAlleMedUdgivelsesFrekvens("ingen" + token));
        }

        [Fact]
        public void Magazines_are_created_and_found_by_name_and_frequency()
        {
            IBlad blad = bladhus.Bladkartoteket.OpretBlad("C# " + token, "dagligt " + token);
            bladhus.Bladkartoteket.OpretBlad("Java " + token, "Dagligt " + token);

            Assert.Equal("dagligt " + token, blad.Udgivelsesfrekvens);
            // The name lookup ignores case, so "JAVA" finds "Java".
            Assert.Equal("Java " + token, bladhus.Bladkartoteket.FindBladMedNavn("JAVA " + token).BladNavn);
            // The frequency lookup ignores case and the query's leading space: " DAGLIGT " + token
            // matches both "dagligt " + token and "Dagligt " + token, listed in creation order.
            Assert.Equal(new[] { "C# " + token, "Java " + token },
                bladhus.Bladkartoteket.FindAlleMedUdgivelsesFrekvens(" DAGLIGT " + token).Select(b => b.BladNavn));
            Assert.Contains(bladhus.Bladkartoteket.FindAlleBlade(), b => b.BladNavn == "C# " + token);
        }

        [Fact]
        public void Subscriptions_are_seen_from_customer_and_magazine_each_listed_once()
        {
            IKunde eva = OpretKunde("Eva", kundenr);
            IKunde bo = OpretKunde("Bo", kundenr + 1);
            IBlad csharp = bladhus.Bladkartoteket.OpretBlad("C# " + token, "dagligt");
            IBlad test = bladhus.Bladkartoteket.OpretBlad("Test " + token, "ugentligt");

            // 0.5 is exact in a float, so Assert.Equal can compare it exactly below.
            IAbonnement abonnement = eva.OpretAbonnement("Giro", 0.5f, csharp);
            eva.OpretAbonnement("Bank", 0, csharp);
            eva.OpretAbonnement("Giro", 0, test);
            bo.OpretAbonnement("Giro", 0, csharp);

            Assert.Equal("Eva" + token, abonnement.FindKunden().Navn);
            Assert.Equal("C# " + token, abonnement.FindBladet().BladNavn);
            Assert.Equal(0.5f, abonnement.Rabatsats);
            // Subscriptions are listed in creation order, including both of Eva's subscriptions on
            // C#.
            Assert.Equal(new[] { "Giro", "Bank", "Giro" }, eva.FindAlleKundesAbonnementer().Select(a => a.Betalingsform));
            Assert.Equal(new[] { "Giro", "Bank" }, eva.FindKundesAbonnementPaaBlad(csharp).Select(a => a.Betalingsform));
            // Each magazine appears once in a customer's list even though Eva has two
            // subscriptions on C#. Likewise Eva appears once among the C# customers, although she
            // holds two of its three subscriptions.
            Assert.Equal(new[] { "C# " + token, "Test " + token }, eva.FindAlleKundesBlade().Select(b => b.BladNavn));
            Assert.Equal(3, csharp.FindAlleBladetsAbonnementer().Count);
            Assert.Equal(new[] { "Eva" + token, "Bo" + token }, csharp.FindAlleBladetsKunder().Select(k => k.Navn));
        }

        [Fact]
        public void RetStamdata_changes_customer_magazine_and_subscription()
        {
            IKunde kunde = OpretKunde("Lis", kundenr);
            IBlad blad = bladhus.Bladkartoteket.OpretBlad("Android " + token, "ugentligt");
            IAbonnement abonnement = kunde.OpretAbonnement("Giro", 0, blad);

            kunde.RetStamdata("Lise" + token, "Nyvej 1", "8000", "Aarhus C", "lise" + token + "@mail.example");
            blad.RetStamdata("Android og iOS " + token, "maanedligt");
            abonnement.RetStamdata("Bank", 10);

            // The changes are read back through a new lookup, so for the database model they must
            // have reached the stored data, not only the objects used to make them.
            IKunde fundet = bladhus.Kundekartoteket.FindKundeMedKundenr(kundenr);
            Assert.Equal(new[] { "Lise" + token, "Nyvej 1", "8000", "Aarhus C", "lise" + token + "@mail.example" },
                new[] { fundet.Navn, fundet.Gade, fundet.Postnr, fundet.Postby, fundet.Email });
            Assert.Equal("maanedligt", bladhus.Bladkartoteket.FindBladMedNavn("Android og iOS " + token).Udgivelsesfrekvens);
            IAbonnement gemt = fundet.FindAlleKundesAbonnementer().Single();
            Assert.Equal("Bank", gemt.Betalingsform);
            Assert.Equal(10f, gemt.Rabatsats);
        }

        [Fact]
        public void SletAbonnement_removes_the_subscription_from_both_sides()
        {
            IKunde kunde = OpretKunde("Bo", kundenr);
            IBlad blad = bladhus.Bladkartoteket.OpretBlad("Test " + token, "ugentligt");
            IAbonnement giro = kunde.OpretAbonnement("Giro", 0, blad);
            kunde.OpretAbonnement("Bank", 0, blad);

            // Deleting through the customer must also remove the subscription from the magazine's
            // list. The two subscriptions differ in Betalingsform, so the checks show which one
            // remains.
            kunde.SletAbonnement(giro);

            Assert.Equal("Bank", kunde.FindAlleKundesAbonnementer().Single().Betalingsform);
            Assert.Equal("Bank", blad.FindAlleBladetsAbonnementer().Single().Betalingsform);
        }
    }
}
