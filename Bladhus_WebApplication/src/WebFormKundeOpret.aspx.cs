using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public partial class WebFormKundeOpret : System.Web.UI.Page
    {
        /// <summary>
        /// Nothing is prefilled on load, so the form always starts empty and
        /// GlobaleWebData.UdvalgtKunde is not read here.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // normal page load opsætning
        }

        /// <summary>
        /// Clears every input box after a customer is created or on request, so the next customer
        /// can be typed in.
        /// </summary>
        private void clearData()
        {
            TbxKundenr.Text  = "";
            TbxNavn.Text     = "";
            TbxGade.Text     = "";
            TbxPostnr.Text   = "";
            TbxPostby.Text   = "";
            TbxEmail.Text    = "";
        }

        /// <summary>
        /// int.Parse throws on an empty or non-numeric customer number, so nothing is created
        /// unless the page validators have passed.
        /// </summary>
        protected void BtnOpretKunde_Click(object sender, EventArgs e)
        {
            if (!Page.IsValid) return;
            // find data til opret
            int  kundenr = int.Parse(TbxKundenr.Text.Trim());
            string navn  = TbxNavn.Text.Trim();
            string gade  = TbxGade.Text.Trim();
            string postnr = TbxPostnr.Text.Trim();
            string postby = TbxPostby.Text.Trim();
            string email  = TbxEmail.Text.Trim();
            // opret kunde
            GlobaleWebData.UdvalgtKunde = GlobaleWebData.Bladhuset.Kundekartoteket.OpretKunde(kundenr, navn, gade, postnr, postby, email);
            // clear data på web form
            clearData();
        }

        protected void BtnKundeoversigt_Click(object sender, EventArgs e)
        {
            // gå til Kundeoversigt
            Response.Redirect("WebFormKundeOversigt.aspx");
        }

        protected void BtnFindKunde_Click(object sender, EventArgs e)
        {
            // gå til find Kunde
            Response.Redirect("WebFormKundeFind.aspx");
        }

        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            // go to hovedmenu
            Response.Redirect("WebFormHovedmenu.aspx");
        }

        protected void BtnClear_Click(object sender, EventArgs e)
        {
            // clear data
            clearData();
        }
    }
}
