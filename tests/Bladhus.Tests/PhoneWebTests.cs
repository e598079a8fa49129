/*
 * Each test drives its own browser session with a phone user agent, and most tests start by
 * loading the test data from the data page. They press buttons and fill fields page by page, then
 * check where they land and what the page shows. In the test data, customer 2 is Eva, 3 is Bo and
 * 4 is Lis.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Bladhus.Tests
{
    /// <summary>
    /// The phone pages under /PhoneWeb, driven over HTTP on the running site, as a phone's user
    /// goes through them from the data page.
    /// </summary>
    [Collection("Site")]
    public class PhoneWebTests
    {
        /// <summary>
        /// An Android phone's user agent, which the Info test expects the site to report as a
        /// mobile device. Each test gets a new instance and, with it, new cookies.
        /// </summary>
        readonly WebKlient web = new WebKlient("Mozilla/5.0 (Linux; Android 14; Pixel 8) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/120.0 Mobile Safari/537.36");

        WebKlient Hovedmenu()
        {
            // Pressing BtnOpretTestData on the data page leads to the phone main menu, as the
            // first test checks.
            return web.Hent("PhoneWeb/PhWebFormData.aspx").Tryk("BtnOpretTestData");
        }

        [Fact]
        public void Test_data_from_the_data_page_leads_to_the_main_menu()
        {
            Hovedmenu();
            Assert.Equal("/PhoneWeb/PhWebFormHovedmenu.aspx", web.Adresse.AbsolutePath);
            web.Tryk("BtnKunder");
            Assert.Equal("/PhoneWeb/PhWebFormKundeFind.aspx", web.Adresse.AbsolutePath);
        }

        [Fact]
        public void Customer_found_by_number_and_by_email_then_updated()
        {
            // Tryk returns the same WebKlient, so each press acts on the page the previous press
            // led to.
            Hovedmenu().Tryk("BtnFindKunder").Tryk("BtnFindKundenr", "TbxFind", "2");
            Assert.Equal("Eva", web.Felt("TbxNavn"));
            // Only TbxPostby is given; the other text fields are posted back with the values the
            // page showed.
            web.Tryk("BtnOpdaterKunde", "TbxPostby", "Svendborg");

            web.Tryk("BtnFindKunder").Tryk("BtnFindEmail", "TbxFind", "eva@mail.example");
            Assert.Equal("/PhoneWeb/PhWebFormKundeDetail.aspx", web.Adresse.AbsolutePath);
            Assert.Equal("Svendborg", web.Felt("TbxPostby"));
        }

        [Fact]
        public void Customer_created_from_the_search_page()
        {
            // The first BtnOpretKunde is the search page's button to the create page, and the
            // second is the create page's own button.
            Hovedmenu().Tryk("BtnFindKunder").Tryk("BtnOpretKunde");
            web.Tryk("BtnOpretKunde", "TbxKundenr", "9", "TbxNavn", "Nina", "TbxEmail", "nina@mail.example");
            Assert.Equal("/PhoneWeb/PhWebFormKundeOpret.aspx", web.Adresse.AbsolutePath);

            // The lowercase part "nin" is expected to find "Nina".
            web.Tryk("BtnFindKunde").Tryk("BtnFindNavn", "TbxFind", "nin");
            Assert.Equal("9", web.Felt("TbxKundenr"));
        }

        [Fact]
        public void Magazine_found_by_name_and_updated()
        {
            Hovedmenu().Tryk("BtnFindBlade").Tryk("BtnFindNavn", "TbxFind", "Android med Holm");
            web.Tryk("BtnOpdaterBlad", "TbxUdgivelsesfrekvens", "hver dag");

            web.Tryk("BtnFindBlad").Tryk("BtnAlleBlade");
            // Magazine list entries read as name; frequency.
            Assert.Contains("Android med Holm; hver dag", web.Valg("LbxBlade"));
        }

        [Fact]
        public void A_magazine_created_from_the_detail_page_keeps_the_chosen_customer()
        {
            Hovedmenu().Tryk("BtnFindKunder").Tryk("BtnFindKundenr", "TbxFind", "4");
            // Pages fetched directly with Hent, not reached through buttons, still see customer 4,
            // chosen above.
            web.Hent("PhoneWeb/PhWebFormBladFind.aspx").Tryk("BtnFindNavn", "TbxFind", "Android med Holm").Tryk("BtnOpretBlad");
            web.Tryk("BtnOpretBlad", "TbxBladNavn", "Mono med Holm", "TbxUdgivelsesfrekvens", "aarligt");

            web.Hent("PhoneWeb/PhWebFormAbonnementOpret.aspx");
            Assert.Equal("Lis", web.Felt("TbxKundeNavn"));
            Assert.Equal("Mono med Holm", web.Felt("TbxBladNavn"));
        }

        [Fact]
        public void Subscription_listed_opened_and_updated()
        {
            Hovedmenu().Tryk("BtnFindKunder").Tryk("BtnFindKundenr", "TbxFind", "3").Tryk("BtnAbonnementOversigt");
            // Entries read as Betalingsform; Rabatsats; customer name; magazine name.
            Assert.Equal(new[] { "Giro; 0; Bo; Android med Holm", "Giro; 0; Bo; Test med Holm" }, web.Valg("LbxAbonnement"));

            // A list choice is posted as the option's value under the list's name, since Tryk
            // collects only text and hidden inputs.
            web.Tryk("BtnAbonnementdetail", "LbxAbonnement", "Giro; 0; Bo; Test med Holm");
            Assert.Equal("Test med Holm", web.Felt("TbxBladNavn"));
            web.Tryk("BtnOpdaterAbonnement", "TbxBetalingsform", "Bank", "TbxRabatsats", "2.5");

            web.Tryk("BtnKundeDetail").Tryk("BtnAbonnementOversigt");
            Assert.Equal(new[] { "Giro; 0; Bo; Android med Holm", "Bank; 2.5; Bo; Test med Holm" }, web.Valg("LbxAbonnement"));
        }

        [Fact]
        public void A_skin_switch_changes_the_stylesheet_of_the_phone_pages()
        {
            web.Hent("PhoneWeb/PhWebFormData.aspx").Tryk("BtnSkinPhone3");
            // The skin chosen on the data page shows in the stylesheet link of a page fetched
            // afterwards.
            Assert.Contains("App_Themes/SkinPhone3/SkinPhone3.css", web.Hent("PhoneWeb/PhWebFormKundeFind.aspx").Html);

            web.Hent("PhoneWeb/PhWebFormData.aspx").Tryk("BtnSkinPhone1");
            Assert.Contains("App_Themes/SkinPhone1/SkinPhone1.css", web.Html);
            Assert.DoesNotContain("SkinPhone3.css", web.Html);
        }

        [Fact]
        public void Vis_data_serves_the_saved_xml()
        {
            Hovedmenu().Tryk("BtnData").Tryk("BtnSaveData").Tryk("BtnData").Tryk("BtnShowData");
            Assert.Equal("/Bladhus.xml", web.Adresse.AbsolutePath);
            // The saved file holds the four test-data customers.
            Assert.Equal(4, Regex.Matches(web.Html, "i:type=\"Kunde\"").Count);
        }

        [Fact]
        public void Info_shows_the_browser_and_leads_to_the_phone_pages()
        {
            Hovedmenu();
            web.Hent("Info.aspx");
            Assert.Contains("IsMobileDevice = True", web.Html);
            web.Tryk("btnUsePhoneWeb");
            Assert.Equal("/PhoneWeb/PhWebFormHovedmenu.aspx", web.Adresse.AbsolutePath);
        }
    }
}
