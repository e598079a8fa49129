using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public partial class WebFormAbonnementDetail : System.Web.UI.Page
    {
        /// <summary>
        /// The subscription is only written into the form on the first load; on a postback the
        /// user's edits must survive until an update reads them.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // først test om der overhovedet er noget Abonnement at arbejde med
            if (GlobaleWebData.UdvalgtAbonnement == null)
            {
                // der er ikke noget Abonnement - go til hovedmenu
                Response.Redirect("WebFormHovedmenu.aspx");
            }

            // er det første gang denne side loades
            if (IsPostBack)
            {
                // nei - gå tilbage
                return;
            }

            // skriv data om Abonnement ud til webformen
            VisData();
        }
        /// <summary>
        /// TbxKundenrOld and TbxBladNavnOld keep the customer number and magazine name as they were
        /// loaded, so an update can detect that they were changed.
        /// </summary>
        private void VisData()
        {
            // henter detailinformation om kunden og bladet
            IKunde kunde = GlobaleWebData.UdvalgtAbonnement.FindKunden();
            TbxKundeNavn.Text = kunde.Navn;
            TbxKundenrOld.Text = kunde.Kundenr.ToString();
            IBlad blad = GlobaleWebData.UdvalgtAbonnement.FindBladet();
            TbxBladNavn.Text = blad.BladNavn;
            TbxBladNavnOld.Text = blad.BladNavn;
            // henter stamdata til udvalgt absonnement
            TbxBetalingsform.Text = GlobaleWebData.UdvalgtAbonnement.Betalingsform;
            TbxRabatsats.Text = GlobaleWebData.UdvalgtAbonnement.Rabatsats.ToString();
        }
        protected void BtnOpdaterAbonnement_Click (object sender, EventArgs e)
        {
            if (!Page.IsValid) return;
            // If the customer number or magazine name differs from the loaded value, nothing is
            // saved and the stored data is shown again.
            if ((GlobaleWebData.UdvalgtAbonnement.FindKunden().Kundenr.ToString() != TbxKundenrOld.Text)
                || (GlobaleWebData.UdvalgtAbonnement.FindBladet().BladNavn != TbxBladNavnOld.Text))
            {
                // Kundenr eller Abonnement må IKKE ændres.
                VisData();
                return;
            }

            // find data til opdatering
            string betalingsform = TbxBetalingsform.Text.Trim();
            string sRab = TbxRabatsats.Text.Trim();
            // float.Parse throws on text that is not a number, so this runs only when the range
            // validator on the form has passed.
            float rabatsats = float.Parse(sRab);


            // opdatér stamdata
            GlobaleWebData.UdvalgtAbonnement.RetStamdata(betalingsform, rabatsats);
            // skriv data til webform
            VisData();
        }

        /// <summary>
        /// Throws away unsaved edits by reading the subscription again.
        /// </summary>
        protected void BtnCancel_Click(object sender, EventArgs e)
        {
            // skriv tilbage til webform
            VisData();
        }

        protected void BtnKundeDetail_Click(object sender, EventArgs e)
        {
            // go to Kundendetail
            GlobaleWebData.UdvalgtKunde = GlobaleWebData.UdvalgtAbonnement.FindKunden();
            Response.Redirect("WebFormKundeDetail.aspx");
        }

        protected void BtnBladDetail_Click(object sender, EventArgs e)
        {
            // go to Bladdetail
            GlobaleWebData.UdvalgtBlad = GlobaleWebData.UdvalgtAbonnement.FindBladet();
            Response.Redirect("WebFormBladDetail.aspx");
        }
        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            // go to hovedmenu
            Response.Redirect("WebFormHovedmenu.aspx");
        }
    }
}
