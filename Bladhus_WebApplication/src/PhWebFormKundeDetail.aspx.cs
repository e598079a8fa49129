/*
 * Shows and edits the customer held in GlobaleWebData.UdvalgtKunde, sending the user to the find
 * page when none is selected. Fields are filled only on the first load, so posted edits reach the
 * update handler. The customer number is displayed as text and must still equal the selected
 * customer's number before name, address and email are saved through RetStamdata. The other
 * buttons navigate, clearing the selection before the create page or storing the customer's
 * subscriptions for the overview.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public partial class PhWebFormKundeDetail : System.Web.UI.Page
    {
        public override string StyleSheetTheme
        {
            get { return GlobaleWebData.StyleSheetTheme; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.ExpiresAbsolute = DateTime.Now.AddMonths(-1);

            // Redirect ends the request, so VisKundeData is never reached with a null customer.
            if (GlobaleWebData.UdvalgtKunde == null) Response.Redirect("PhWebFormKundeFind.aspx");
            if (!IsPostBack) VisKundeData();
        }

        private void VisKundeData()
        {
            // This text is compared as a string during the update, so it must match
            // Kundenr.ToString exactly: for customer 42, a posted "042" fails the check and the
            // form is simply refreshed.
            TbxKundenr.Text = GlobaleWebData.UdvalgtKunde.Kundenr.ToString();
            TbxNavn.Text = GlobaleWebData.UdvalgtKunde.Navn;
            TbxGade.Text = GlobaleWebData.UdvalgtKunde.Gade;
            TbxPostnr.Text = GlobaleWebData.UdvalgtKunde.Postnr;
            TbxPostby.Text = GlobaleWebData.UdvalgtKunde.Postby;
            TbxEmail.Text = GlobaleWebData.UdvalgtKunde.Email;
            TbxNavn.Focus();
        }

        protected void BtnCancel_Click(object sender, EventArgs e)
        {
            // Cancel discards the edits by reloading all boxes from the stored customer.
            VisKundeData();
        }

        protected void BtnOpdaterKunde_Click(object sender, EventArgs e)
        {
            String nyNavn, nyGade, nyPostnr, nyPostby, nyEmail;

            if (GlobaleWebData.UdvalgtKunde.Kundenr.ToString() != TbxKundenr.Text) VisKundeData(); // Så er der data i TbxKundenr der er ændret, hvilket ikke er tilladt
            // Sikkerhed ift. URL
            else
            {
                nyNavn = TbxNavn.Text.Trim();
                nyGade = TbxGade.Text.Trim();
                nyPostnr = TbxPostnr.Text.Trim();
                nyPostby = TbxPostby.Text.Trim();
                nyEmail = TbxEmail.Text.Trim();
                // The customer number is not passed, so an update can change the other five fields
                // but never the number.
                GlobaleWebData.UdvalgtKunde.RetStamdata(nyNavn, nyGade, nyPostnr, nyPostby, nyEmail);
                // Redisplaying shows the values as stored, including the trimming done above.
                VisKundeData();
            }
        }

        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormHovedmenu.aspx");
        }

        protected void BtnKundeoversigt_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormKundeOversigt.aspx");
        }

        protected void BtnOpretKunde_Click(object sender, EventArgs e)
        {
            // The selection is cleared so the create page does not start from this customer.
            GlobaleWebData.UdvalgtKunde = null;
            Response.Redirect("PhWebFormKundeOpret.aspx");
        }

        protected void BtnFindKunder_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormKundeFind.aspx");
        }

        protected void BtnAbonnementOversigt_Click(object sender, EventArgs e)
        {
            // The list is stored before redirecting, since the overview page reads it from
            // GlobaleWebData.
            GlobaleWebData.UdvalgtAbonnementliste = GlobaleWebData.UdvalgtKunde.FindAlleKundesAbonnementer();
            Response.Redirect("PhWebFormAbonnementOversigt.aspx");
        }
    }
}
