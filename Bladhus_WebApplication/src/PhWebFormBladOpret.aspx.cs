/*
 * Creates a paper from the entered name and publication frequency. The new paper becomes the
 * selected paper in GlobaleWebData and, when a paper list is already held, it is appended so the
 * overview includes it. The inputs are then cleared for the next entry, while the other buttons
 * only redirect.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public partial class PhWebFormBladOpret : System.Web.UI.Page
    {
        public override string StyleSheetTheme
        {
            get { return GlobaleWebData.StyleSheetTheme; }
        }
        
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.ExpiresAbsolute = System.DateTime.Now.AddMonths(-1);
        }

        private void clearData()
        {
            TbxBladNavn.Text = "";
            TbxUdgivelsesfrekvens.Text = "";
        }

        protected void BtnOpretBlad_Click(object sender, EventArgs e)
        {
            string bladNavn, udgivelsesfrekvens;

            bladNavn = TbxBladNavn.Text.Trim();
            udgivelsesfrekvens = TbxUdgivelsesfrekvens.Text.Trim();
            // Storing the result as UdvalgtBlad lets the detail page open on the paper just
            // created.
            GlobaleWebData.UdvalgtBlad = GlobaleWebData.Bladhuset.Bladkartoteket.OpretBlad(bladNavn, udgivelsesfrekvens);
            // A list exists only after a find-all that has not since been cleared by the find
            // page; with no list, nothing is appended.
            if (GlobaleWebData.UdvalgtBladliste != null) GlobaleWebData.UdvalgtBladliste.Add(GlobaleWebData.UdvalgtBlad);
            // Clearing the inputs means a second click does not resubmit the same name.
            clearData();
        }

        protected void BtnBladoversigt_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormBladOversigt.aspx");
        }

        protected void BtnFindBlad_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormBladFind.aspx");
        }

        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormHovedmenu.aspx");
        }

        protected void BtnClear_Click(object sender, EventArgs e)
        {
            clearData();
        }
    }
}
