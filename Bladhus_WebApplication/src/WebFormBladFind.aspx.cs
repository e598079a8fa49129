/*
 * Lets the user look up a Blad, either listing all Blade or matching one name through
 * Bladkartoteket, and hands the result on by storing it in GlobaleWebData before redirecting to
 * the overview or detail page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public partial class WebFormBladFind : System.Web.UI.Page
    {
        /// <summary>
        /// Runs on every request, postbacks included, before any click handler, so both stored
        /// results are emptied before a search fills one of them.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // clear forrige søgning
            GlobaleWebData.UdvalgtBlad = null;
            GlobaleWebData.UdvalgtBladliste = null;
        }


        protected void BtnFindAlleBlade_Click(object sender, EventArgs e)
        {
            // søg alle Blade
            GlobaleWebData.UdvalgtBladliste = GlobaleWebData.Bladhuset.Bladkartoteket.FindAlleBlade();
            // gå til BladOversigt
            Response.Redirect("WebFormBladOversigt.aspx");
        }

        protected void BtnFindNavn_Click(object sender, EventArgs e)
        {
            // find navn
            string navn = TbxFind.Text.Trim();
            // søg blad
            GlobaleWebData.UdvalgtBlad = GlobaleWebData.Bladhuset.Bladkartoteket.FindBladMedNavn(navn);
            // A null result keeps the user here with focus back in the search box; otherwise the
            // detail page shows the found Blad.
            if (GlobaleWebData.UdvalgtBlad != null)
            {
                // gå til BladDetail
                Response.Redirect("WebFormBladDetail.aspx");
            }
            else
            {
                TbxFind.Focus();
            }
        }

        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            // go to hovedmenu
            Response.Redirect("WebFormHovedmenu.aspx");
        }

        protected void BtnOpretBlad_Click(object sender, EventArgs e)
        {
            // Opret blad
            GlobaleWebData.UdvalgtBlad = null;
            // gå til opret blad side
            Response.Redirect("WebFormBladOpret.aspx");
        }
    }
}
