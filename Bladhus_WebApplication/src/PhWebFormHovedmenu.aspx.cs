/*
 * Main menu, whose class is named Default. Until GlobaleWebData reports the data as ready, every
 * request is sent to the data page. Otherwise each button simply redirects to one customer or
 * paper page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public partial class Default : System.Web.UI.Page
    {
        public override string StyleSheetTheme
        {
            get { return GlobaleWebData.StyleSheetTheme; }
        }


        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.ExpiresAbsolute = (System.DateTime.Now).AddMonths(-1);

            // The check runs on postbacks too, so no menu button works before the data is ready.
            if (!GlobaleWebData.IsBladhusetReady) Response.Redirect("PhWebFormData.aspx");
        }


        protected void BtnData_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormData.aspx");
        }

        protected void BtnFindKunder_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormKundeFind.aspx");
        }

        protected void BtnKunder_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormKundeOversigt.aspx");
        }

        protected void BtnFindBlade_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormBladFind.aspx");
        }

        protected void BtnBlade_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormBladOversigt.aspx");
        }


        protected void BtnKundedetail_Click(object sender, EventArgs e)
        {
            // No selection check is made here; the customer detail page itself sends the user on
            // to the find page when no customer is selected.
            Response.Redirect("PhWebFormKundeDetail.aspx");
        }

        protected void BtnBladdetail_Click(object sender, EventArgs e)
        {
            // Likewise, the paper detail page handles a missing selection by redirecting to the
            // paper find page.
            Response.Redirect("PhWebFormBladDetail.aspx");
        }
    }
}
