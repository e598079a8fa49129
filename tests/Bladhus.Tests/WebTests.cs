/*
 * Tests drive the site's pages through a WebKlient: Hent opens a page, Tryk presses a button,
 * optionally after filling fields given as name/value pairs, and both return the client so calls
 * can be chained. The assertions then read back the current address, a field's value, a list box's
 * items or the raw HTML. Most tests first press the test-data button so their searches and
 * expected lists rest on known customers and magazines.
 */
using System;
using Xunit;

namespace Bladhus.Tests
{
    /// <summary>
    /// The office pages and the root pages, driven over HTTP on the running site. The site's data
    /// is shared by all its users, so the site's tests run one at a time.
    /// </summary>
    [Collection("Site")]
    public class WebTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test starts with its own
        /// client; within a test the client stays on the last page, so a bare Tryk acts on whatever
        /// Hent or Tryk left it on.
        /// </summary>
        readonly WebKlient web = new WebKlient();

        /// <summary>
        /// Pressing BtnOpretTestData on the data page loads the known customers (Ole, Bo, Lis) and
        /// magazines that later assertions name.
        /// </summary>
        WebKlient MedTestdata()
        {
            return web.Hent("WebFormData.aspx").Tryk("BtnOpretTestData");
        }

        [Fact]
        public void Test_data_then_customer_found_by_name_and_updated()
        {
            MedTestdata();
            Assert.EndsWith("/WebFormHovedmenu.aspx", web.Adresse.AbsolutePath);

            // A search for "o" is expected to match both Ole and Bo, in that order.
            web.Hent("WebFormKundeFind.aspx").Tryk("BtnFindNavn", "TbxFind", "o");
            Assert.Equal(new[] { "Ole; Testvej 3 indgang A; 5000; Odense C; ole@mail.example", "Bo; Testvej 3 indgang C; 5000; Odense C; bo@mail.example" }, web.Valg("LbxKunder"));

            // Picks the second list item, Bo, whose detail page shows customer number 3.
            web.Tryk("BtnKundedetail", "LbxKunder", web.Valg("LbxKunder")[1]);
            Assert.Equal("3", web.Felt("TbxKundenr"));
            web.Tryk("BtnOpdaterKunde", "TbxGade", "Nyvej 9");

            // Finding customer 3 again reloads Bo from the site, so the assertion proves the
            // street change was kept and not just shown on the page.
            web.Hent("WebFormKundeFind.aspx").Tryk("BtnFindKundenr", "TbxFind", "3");
            Assert.Equal("Nyvej 9", web.Felt("TbxGade"));
        }

        [Fact]
        public void Magazine_created_then_found_by_name()
        {
            MedTestdata();
            web.Hent("WebFormBladOpret.aspx").Tryk("BtnOpretBlad", "TbxBladNavn", "Mono med Holm", "TbxUdgivelsesfrekvens", "aarligt");

            // The lower-case search still finds "Mono med Holm", and a single hit is expected to
            // open the detail page directly.
            web.Hent("WebFormBladFind.aspx").Tryk("BtnFindNavn", "TbxFind", "mono med holm");
            Assert.EndsWith("/WebFormBladDetail.aspx", web.Adresse.AbsolutePath);
            Assert.Equal("aarligt", web.Felt("TbxUdgivelsesfrekvens"));
        }

        [Fact]
        public void Subscription_created_for_the_chosen_customer_and_magazine_then_updated()
        {
            MedTestdata();
            web.Hent("WebFormBladFind.aspx").Tryk("BtnAlleBlade");
            web.Tryk("BtnOpretAbonnement", "LbxBlade", "Windows Phone med Holm; 1 gang hver 14. dag");
            web.Tryk("BtnFindKunde").Tryk("BtnFindEmail", "TbxFind", "lis@mail.example");
            // Reopening the create page must still show both the chosen customer and the chosen
            // magazine after the detour through the customer search.
            web.Hent("WebFormAbonnementOpret.aspx");
            Assert.Equal("Lis", web.Felt("TbxKundeNavn"));
            Assert.Equal("Windows Phone med Holm", web.Felt("TbxBladNavn"));
            web.Tryk("BtnOpretAbonnement", "TbxBetalingsform", "Kort", "TbxRabatsats", "5");

            web.Tryk("BtnKundedetail").Tryk("BtnAbonnementOversigt");
            // Each subscription item reads payment form; discount rate; customer name; magazine
            // name.
            Assert.Equal(new[] { "Kort; 5; Lis; Windows Phone med Holm" }, web.Valg("LbxAbonnement"));
            web.Tryk("BtnAbonnementdetail", "LbxAbonnement", "Kort; 5; Lis; Windows Phone med Holm");
            web.Tryk("BtnOpdaterAbonnement", "TbxBetalingsform", "Giro", "TbxRabatsats", "7.5");
            Assert.Equal("7.5", web.Felt("TbxRabatsats"));

            // The magazine's own overview must show the same subscription with the updated values.
            web.Tryk("BtnBladDetail").Tryk("BtnAbonnementOversigt");
            Assert.Equal(new[] { "Giro; 7.5; Lis; Windows Phone med Holm" }, web.Valg("LbxAbonnement"));
        }

        [Fact]
        public void Saved_data_comes_back_on_load()
        {
            MedTestdata();
            web.Hent("WebFormKundeFind.aspx").Tryk("BtnFindKundenr", "TbxFind", "1").Tryk("BtnOpdaterKunde", "TbxNavn", "Ole Gemt");
            // The save happens after the rename; MedTestdata then replaces the data, so "Ole Gemt"
            // can only return through Button1's load.
            web.Hent("WebFormData.aspx").Tryk("BtnSaveData");
            MedTestdata();

            web.Hent("WebFormData.aspx").Tryk("Button1");
            web.Hent("WebFormKundeFind.aspx").Tryk("BtnFindKundenr", "TbxFind", "1");
            Assert.Equal("Ole Gemt", web.Felt("TbxNavn"));
        }

        [Fact]
        public void Database_button_then_customer_created_and_found_in_the_database()
        {
            // The GUID suffix makes the name unique for each run, since database rows outlive the
            // test.
            string navn = "Dora " + Guid.NewGuid().ToString("N");
            web.Hent("WebFormData.aspx").Tryk("BtnDatabase");
            web.Hent("WebFormKundeOpret.aspx").Tryk("BtnOpretKunde", "TbxKundenr", "777001", "TbxNavn", navn, "TbxEmail", "dora@mail.example");

            // Substring(2) drops the leading "Do", so the search matches only part of the name.
            web.Hent("WebFormKundeFind.aspx").Tryk("BtnFindNavn", "TbxFind", navn.Substring(2));
            Assert.Equal(navn, web.Felt("TbxNavn"));
            web.Tryk("BtnOpdaterKunde", "TbxGade", "SQL-vej 1");
            // Reads through the database library directly, bypassing the site, to confirm both the
            // insert and the update reached the database.
            Assert.Equal(navn, new BladhusClassLibraryDB.Bladhus_DB().Kundekartoteket.FindKunderMedNavn(navn)[0].Navn);
            Assert.Equal("SQL-vej 1", new BladhusClassLibraryDB.Bladhus_DB().Kundekartoteket.FindKunderMedNavn(navn)[0].Gade);
        }

        [Fact]
        public void An_empty_search_box_keeps_the_search_page_and_says_why()
        {
            MedTestdata();
            web.Hent("WebFormBladFind.aspx").Tryk("BtnFindNavn", "TbxFind", "");
            Assert.EndsWith("/WebFormBladFind.aspx", web.Adresse.AbsolutePath);
            Assert.Contains("Skriv et navn", web.Html);
        }

        [Fact]
        public void A_customer_number_that_is_not_a_number_keeps_the_create_page_and_says_why()
        {
            web.Hent("WebFormKundeOpret.aspx").Tryk("BtnOpretKunde", "TbxKundenr", "fem", "TbxNavn", "Fie");
            Assert.EndsWith("/WebFormKundeOpret.aspx", web.Adresse.AbsolutePath);
            Assert.Contains("<li>Kundenr skal være et positivt heltal</li>", web.Html);
        }

        [Fact]
        public void Default_sends_a_phone_to_the_phone_pages_and_a_desktop_browser_to_Info()
        {
            MedTestdata();
            Assert.Equal("/Info.aspx", web.Hent("Default.aspx").Adresse.AbsolutePath);
            // The iPhone user-agent string marks this second client as a phone; the first client
            // sends none and counts as a desktop browser.
            WebKlient telefon = new WebKlient("Mozilla/5.0 (iPhone; CPU iPhone OS 17_0 like Mac OS X) AppleWebKit/605.1.15 (KHTML, like Gecko) Version/17.0 Mobile/15E148 Safari/604.1");
            Assert.Equal("/PhoneWeb/PhWebFormHovedmenu.aspx", telefon.Hent("Default.aspx").Adresse.AbsolutePath);
        }
    }
}
