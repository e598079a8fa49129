using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public partial class WebFormKundeDetail : System.Web.UI.Page
    {
        /// <summary>
        /// Fields are filled only on the first load, so edits made by the user survive the postback
        /// of the update button.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // først test om der overhovedet er nogen kunde at arbejde med
            if (GlobaleWebData.UdvalgtKunde == null)
            {
                // der er ikke nogen kunde - gå til WebFormKundeFind
                Response.Redirect("WebFormKundeFind.aspx");
            }

            // er det første gang denne side loades
            if (IsPostBack)
            {
                // nei - gå tilbage
                return;
            }

            // skriv data om kunde ud til webformen
            VisKundeData();
        }

        /// <summary>
        /// Focus goes to the name, because the customer number is not meant to be edited.
        /// </summary>
        private void VisKundeData()
        {
            // hent data om kunden
            TbxKundenr.Text = GlobaleWebData.UdvalgtKunde.Kundenr.ToString();
            TbxNavn.Text = GlobaleWebData.UdvalgtKunde.Navn;
            TbxGade.Text = GlobaleWebData.UdvalgtKunde.Gade;
            TbxPostnr.Text = GlobaleWebData.UdvalgtKunde.Postnr;
            TbxPostby.Text = GlobaleWebData.UdvalgtKunde.Postby;
            TbxEmail.Text = GlobaleWebData.UdvalgtKunde.Email;
            // sæt fokus på navnefeltet
            TbxNavn.Focus();
        }

        protected void BtnCancel_Click(object sender, EventArgs e)
        {
            // hent data om kunden
            VisKundeData();
        }

        /// <summary>
        /// A changed customer number cancels the update and restores the stored values, because the
        /// customer number cannot be changed.
        /// </summary>
        protected void BtnOpdaterKunde_Click(object sender, EventArgs e)
        {
            if(GlobaleWebData.UdvalgtKunde.Kundenr.ToString() != TbxKundenr.Text)
            {
                // Kundenr må IKKE ændres
                VisKundeData();
                return;
            }
            // find data til opdatering
            string navn  = TbxNavn.Text.Trim();
            string gade  = TbxGade.Text.Trim();
            string postnr = TbxPostnr.Text.Trim();
            string postby = TbxPostby.Text.Trim();
            string email  = TbxEmail.Text.Trim();

            // opdatér stamdata
            GlobaleWebData.UdvalgtKunde.RetStamdata(navn, gade, postnr, postby, email);
            // skriv data til webform
            VisKundeData();
        }

        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            // go to hovedmenu
            Response.Redirect("WebFormHovedmenu.aspx");
        }

        protected void BtnKundeoversigt_Click(object sender, EventArgs e)
        {
            // go to Kundeoversigt
            Response.Redirect("WebFormKundeOversigt.aspx");
        }

        protected void BtnOpretKunde_Click(object sender, EventArgs e)
        {
            // Opret kunde
            GlobaleWebData.UdvalgtKunde = null;
            // gå til opret kunde side
            Response.Redirect("WebFormKundeOpret.aspx");
        }

        protected void BtnFindKunder_Click(object sender, EventArgs e)
        {
            // gå til find kunde
            Response.Redirect("WebFormKundeFind.aspx");
        }

        /// <summary>
        /// The subscription list is set before the redirect, because the overview page redirects to
        /// the main menu when the list is null.
        /// </summary>
        protected void BtnAbonnementOversigt_Click(object sender, EventArgs e)
        {
            // hent Abonnementet til den udvalgte kunde
            GlobaleWebData.UdvalgtAbonnementliste = GlobaleWebData.UdvalgtKunde.FindAlleKundesAbonnementer();
            // Til Abonnementoversigt
            Response.Redirect("WebFormAbonnementOversigt.aspx");
        }
    }
}
