/*
 * Search page for papers. Every request, postbacks included, first clears the selected paper and
 * paper list, so each search starts from nothing. Find-all stores the full list and opens the
 * overview. A name search stores its single match and opens the detail page, or stays with focus
 * on the search box when there is none.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public partial class PhWebFormBladFind : System.Web.UI.Page
    {
        public override string StyleSheetTheme
        {
            get { return GlobaleWebData.StyleSheetTheme; }
        }
        
        
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.ExpiresAbsolute = (System.DateTime.Now).AddMonths(-1);
            
            // Page_Load runs before the click handlers, so this clearing happens on every button
            // press as well, ahead of the new search result.
            GlobaleWebData.UdvalgtBlad = null;
            GlobaleWebData.UdvalgtBladliste = null;
        }

        protected void BtnFindAlleBlade_Click(object sender, EventArgs e)
        {
            GlobaleWebData.UdvalgtBladliste = GlobaleWebData.Bladhuset.Bladkartoteket.FindAlleBlade();
            // The overview page reads the list stored just above.
            Response.Redirect("PhWebFormBladOversigt.aspx");
        }

        protected void BtnFindNavn_Click(object sender, EventArgs e)
        {
            string navninput;

            navninput = TbxFind.Text.Trim();
            
            GlobaleWebData.UdvalgtBlad = GlobaleWebData.Bladhuset.Bladkartoteket.FindBladMedNavn(navninput);
            // A null result means no paper has that name; the user stays here with the text kept
            // for correction.
            if (GlobaleWebData.UdvalgtBlad != null) Response.Redirect("PhWebFormBladDetail.aspx");
            else TbxFind.Focus();
        }

        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormHovedmenu.aspx");
        }

        protected void BtnOpretBlad_Click(object sender, EventArgs e)
        {
            GlobaleWebData.UdvalgtBlad = null;
            Response.Redirect("PhWebFormBladOpret.aspx");
        }
    }
}
