/*
 * Shows and edits the subscription that a previous page stored as the session's selected one.
 * Customer and magazine are shown for context. Payment form and discount rate are changed through
 * the model's RetStamdata. The buttons open the customer's or the magazine's detail page by
 * selecting that object first.
 */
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
    public partial class PhWebFormAbonnementDetail : System.Web.UI.Page
    {
        public override string StyleSheetTheme
        {
            get { return GlobaleWebData.StyleSheetTheme; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // No caching and an expiry date in the past make the browser fetch the page again on
            // Back, instead of showing a cached copy.
            Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
            Response.ExpiresAbsolute = System.DateTime.Now.AddMonths(-1);

            // Response.Redirect ends the request by default, so the code below does not run
            // without a selected subscription.
            if (GlobaleWebData.UdvalgtAbonnement == null)
                Response.Redirect("PhWebFormHovedmenu.aspx");

            // On postback the boxes keep the user's edits through view state; filling them here
            // would overwrite those edits before the click handler reads them.
            if (IsPostBack)
                return;

            VisData();
        }

        private void VisData()
        {
            // The two Old boxes record the customer number and magazine name as shown, so the
            // update handler can tell whether the subscription now points elsewhere.
            IKunde kunde = GlobaleWebData.UdvalgtAbonnement.FindKunden();
            TbxKundeNavn.Text = kunde.Navn;
            TbxKundenrOld.Text = kunde.Kundenr.ToString();

            IBlad blad = GlobaleWebData.UdvalgtAbonnement.FindBladet();
            TbxBladNavn.Text = blad.BladNavn;
            TbxBladNavnOld.Text = blad.BladNavn;

            TbxBetalingsform.Text = GlobaleWebData.UdvalgtAbonnement.Betalingsform;
            TbxRabatsats.Text = GlobaleWebData.UdvalgtAbonnement.Rabatsats.ToString();
        }

        protected void BtnOpdaterAbonnement_Click(object sender, EventArgs e)
        {
            if (!Page.IsValid) return;
            // Example: the form was filled with customer number 2, but the subscription's customer
            // now reports 5. The texts differ, so the edit is dropped and the page is refilled.
            if (GlobaleWebData.UdvalgtAbonnement.FindKunden().Kundenr.ToString() != TbxKundenrOld.Text ||
                GlobaleWebData.UdvalgtAbonnement.FindBladet().BladNavn != TbxBladNavnOld.Text)
            {
                //Hvis der er ændret på kundenr eller på bladnavnet skal der vises
                //de oprindelige data på siden og det er det KUN:
                VisData();
            }
            else
            {
                string betalingsform = TbxBetalingsform.Text.Trim();
                string rabatsats_string = TbxRabatsats.Text.Trim();
                // float.Parse uses the server culture and throws on text it cannot read, so this
                // runs only when the validators on the page have passed.
                float rabatsats = float.Parse(rabatsats_string);


                GlobaleWebData.UdvalgtAbonnement.RetStamdata(betalingsform, rabatsats);

                // Refilling shows the values as the model now holds them, not as they were typed.
                VisData();
            }
        }
        

        protected void BtnCancel_Click(object sender, EventArgs e)
        {
            VisData();
        }

        protected void BtnKundeDetail_Click(object sender, EventArgs e)
        {
            GlobaleWebData.UdvalgtKunde = GlobaleWebData.UdvalgtAbonnement.FindKunden();
            Response.Redirect("PhWebFormKundeDetail.aspx");
        }

        protected void BtnBladDetail_Click(object sender, EventArgs e)
        {
            GlobaleWebData.UdvalgtBlad = GlobaleWebData.UdvalgtAbonnement.FindBladet();
            Response.Redirect("PhWebFormBladDetail.aspx");
        }

        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormHovedmenu.aspx");
        }

    }
}
