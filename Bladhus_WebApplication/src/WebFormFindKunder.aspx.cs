/*
 * Customer search page. Every request, postbacks included, first clears the selected customer and
 * customer list. Find-all stores the full list and opens the overview. A number or email search
 * stores a single match and opens the detail page. A name search opens the overview for several
 * matches or the detail page for exactly one. A failed search leaves the user here with focus on
 * the search box.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public partial class WebFormFindKunder : System.Web.UI.Page
    {
        public override string StyleSheetTheme
        {
            get { return GlobaleWebData.StyleSheetTheme; }
        }
        
        
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.ExpiresAbsolute = (System.DateTime.Now).AddMonths(-1);
            
            // Page_Load runs before the click handlers, so each search starts with no customer or
            // list selected.
            GlobaleWebData.UdvalgtKunde = null;
            GlobaleWebData.UdvalgtKundeliste = null;
        }

        protected void BtnFindAlleKunder_Click(object sender, EventArgs e)
        {
            GlobaleWebData.UdvalgtKundeliste = GlobaleWebData.Bladhuset.Kundekartoteket.FindAlleKunder();
            Response.Redirect("PhWebFormKundeOversigt.aspx");
        }

        protected void BtnFindKundenr_Click(object sender, EventArgs e)
        {
            int kundenr;

            // TryParse rejects text such as "12a" or values past the int range such as
            // "99999999999", so no lookup is made and the user stays on the box.
            if (!int.TryParse(TbxFind.Text.Trim(), out kundenr))
            {
                TbxFind.Focus();
                return;
            } 
            
            GlobaleWebData.UdvalgtKunde = GlobaleWebData.Bladhuset.Kundekartoteket.FindKundeMedKundenr(kundenr);
            // A null result means no customer has that number.
            if (GlobaleWebData.UdvalgtKunde != null) Response.Redirect("PhWebFormKundeDetail.aspx");
            else TbxFind.Focus();
        }

        protected void BtnFindNavn_Click(object sender, EventArgs e)
        {
            string navninput;

            navninput = TbxFind.Text.Trim();
            
            GlobaleWebData.UdvalgtKundeliste = GlobaleWebData.Bladhuset.Kundekartoteket.FindKunderMedNavn(navninput);
            // Count is read without a null check, so FindKunderMedNavn must return a list, empty
            // when none match. With 3 matches the overview shows all three, with 1 the next branch
            // selects it, and with 0 the user stays here.
            if (GlobaleWebData.UdvalgtKundeliste.Count > 1) Response.Redirect("PhWebFormKundeOversigt.aspx");
            else if( GlobaleWebData.UdvalgtKundeliste.Count > 0)
            {
                // The list is kept as well as the single customer, so the overview page still has
                // it later.
                GlobaleWebData.UdvalgtKunde = GlobaleWebData.UdvalgtKundeliste[0];
                Response.Redirect("PhWebFormKundeDetail.aspx");
            }
            else TbxFind.Focus();
        }

        protected void BtnFindEmail_Click(object sender, EventArgs e)
        {
            string emailinput;
            
            emailinput = TbxFind.Text.Trim();
            
            GlobaleWebData.UdvalgtKunde = GlobaleWebData.Bladhuset.Kundekartoteket.FindKundeMedEmail(emailinput);
            // A null result means no customer has that email address; the user stays on the search
            // box.
            if (GlobaleWebData.UdvalgtKunde != null) Response.Redirect("PhWebFormKundeDetail.aspx");
            else TbxFind.Focus();
        }

        protected void BtnOpretKunde_Click(object sender, EventArgs e)
        {
            // The selection is cleared so the create page does not start from a previously found
            // customer.
            GlobaleWebData.UdvalgtKunde = null;
            Response.Redirect("PhWebFormKundeOpret.aspx");
        }

        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormHovedmenu.aspx");
        }
    }
}
