using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public partial class WebFormAbonnementOpret : System.Web.UI.Page
    {

        /// <summary>
        /// The names are written on every load, postbacks included, so the text boxes always show
        /// the current selection from GlobaleWebData.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // sædvanlig page load
            // at kunden og blades Navn skrives ud
            VisData();
        }
        /// <summary>
        /// With no magazine or customer selected, a prompt is shown in place of the name and focus
        /// moves to the matching find button.
        /// </summary>
        private void VisData()
        {
            // hent udvalgte data fra global klasse GlobaleWebData
            IBlad blad = GlobaleWebData.UdvalgtBlad;
            // skriv valgt bladnavn til webform
            if (blad != null)
            {
                TbxBladNavn.Text = blad.BladNavn;
            }
            else
            {
                // vælg blad først
                TbxBladNavn.Text = "Vælg først blad";
                BtnFindBlad.Focus();
            }
            // hent udvalgt kunde
            IKunde kunde = GlobaleWebData.UdvalgtKunde;
            // skriv valgt kundenavn til webform
            if (kunde != null)
            {
                TbxKundeNavn.Text = kunde.Navn;
            }
            else
            {
                // vælg først kunde
                TbxKundeNavn.Text = "Vælg først kunde";
                BtnFindKunde.Focus();
            }
        }
        /// <summary>
        /// The discount is reset to 0 rather than empty, so the float.Parse on the next create does
        /// not fail.
        /// </summary>
        private void clearData()
        {
            TbxBetalingsform.Text  = "";
            TbxRabatsats.Text      = "0";
        }

        /// <summary>
        /// Nothing is created unless both a customer and a magazine are selected.
        /// </summary>
        protected void BtnOpretAbonnement_Click(object sender, EventArgs e)
        {
            if (!Page.IsValid) return;
            IKunde kunde = GlobaleWebData.UdvalgtKunde;
            IBlad blad = GlobaleWebData.UdvalgtBlad;
            //test om begge dele er valgt
            if (kunde == null || blad == null)
            {
                return;
            }

            // find data til opdatering
            string betalingsform = TbxBetalingsform.Text.Trim();
            string sRab = TbxRabatsats.Text.Trim();
            // float.Parse throws on non-numeric text, so this runs only when the range validator
            // has passed.
            float rabatsats = float.Parse(sRab);

            // opret abonnement
            kunde.OpretAbonnement(betalingsform, rabatsats, blad);

            // til clear af data til opret
            clearData();
        }

        protected void BtnClear_Click(object sender, EventArgs e)
        {
            // clear data til opret
            clearData();
        }

        protected void BtnFindKunde_Click(object sender, EventArgs e)
        {
            // gå til find Kunde
            Response.Redirect("WebFormKundeFind.aspx");
        }

        protected void BtnFindBlad_Click(object sender, EventArgs e)
        {
            // gå til find Blad
            Response.Redirect("WebFormBladFind.aspx");
        }

        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            // go to hovedmenu
            Response.Redirect("WebFormHovedmenu.aspx");
        }

        /// <summary>
        /// With no customer selected, the user goes to the search page instead, because the detail
        /// page needs UdvalgtKunde.
        /// </summary>
        protected void BtnKundedetail_Click(object sender, EventArgs e)
        {
            // go to detail hvis noget er valgt
            if(GlobaleWebData.UdvalgtKunde == null)
            {
                // der er ikke nogen kunde at observere
                // til kunde find
                Response.Redirect("WebFormKundeFind.aspx");
            }
            else
            {
                // til Kundedetail
                Response.Redirect("WebFormKundeDetail.aspx");
            }
        }

        /// <summary>
        /// With no magazine selected, the user goes to the search page, because the detail page
        /// redirects away when UdvalgtBlad is null.
        /// </summary>
        protected void BtnBladdetail_Click(object sender, EventArgs e)
        {
            // go to detail hvis noget er valgt
            if (GlobaleWebData.UdvalgtBlad == null)
            {
                // der er ikke noget blad at observere
                // til blad find
                Response.Redirect("WebFormBladFind.aspx");
            }
            else
            {
                // til Bladdetail
                Response.Redirect("WebFormBladDetail.aspx");
            }
        }
    }
}
