using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public partial class PhWebFormKundeOpret : System.Web.UI.Page
    {
        public override string StyleSheetTheme
        {
            get { return GlobaleWebData.StyleSheetTheme; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
            Response.ExpiresAbsolute = System.DateTime.Now.AddMonths(-1);
        }

        private void clearData()
        {
            TbxKundenr.Text = "";
            TbxNavn.Text = "";
            TbxGade.Text = "";
            TbxPostnr.Text = "";
            TbxPostby.Text = "";
            TbxEmail.Text = "";
        }

        /// <summary>
        /// Int32.Parse throws on empty or non-numeric text, so nothing is created unless the
        /// required and regex validators on the number box have passed.
        /// </summary>
        protected void BtnOpretKunde_Click(object sender, EventArgs e)
        {
            if (!Page.IsValid) return;
            int kundenr = Int32.Parse(TbxKundenr.Text.Trim());
            string navn = TbxNavn.Text.Trim();
            string gade = TbxGade.Text.Trim();
            string postnr = TbxPostnr.Text.Trim();
            string postby = TbxPostby.Text.Trim();
            string email = TbxEmail.Text.Trim();
            
            // The new customer becomes the selected one and is appended to the session list, if
            // there is one, so the overview shows it without a new search.
            GlobaleWebData.UdvalgtKunde = GlobaleWebData.Bladhuset.Kundekartoteket.OpretKunde(kundenr, navn, gade, postnr, postby, email);
            if (GlobaleWebData.UdvalgtKundeliste != null) GlobaleWebData.UdvalgtKundeliste.Add(GlobaleWebData.UdvalgtKunde);

            // The form is cleared only after a successful create, leaving it ready for the next
            // customer.
            clearData();
        }

        protected void BtnKundeoversigt_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormKundeOversigt.aspx");
        }

        protected void BtnFindKunde_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormKundeFind.aspx");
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
