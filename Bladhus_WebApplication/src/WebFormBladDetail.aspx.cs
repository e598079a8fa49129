using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public partial class WebFormBladDetail : System.Web.UI.Page
    {
        /// <summary>
        /// Fields are filled only on the first load, so the user's edits survive the postback of
        /// the update button.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // først test om der overhovedet er nogen blad at arbejde med
            if (GlobaleWebData.UdvalgtBlad == null)
            {
                // der er ikke nogen blad - gå til WebFormBladFind
                Response.Redirect("WebFormBladFind.aspx");
            }

            // er det første gang denne side loades
            if(IsPostBack)
            {
                // nei - gå tilbage
                return;
            }

            // skriv data om blad ud til webformen
            VisBladData();
        }

        /// <summary>
        /// TbxBladNavnOld keeps the name as loaded, because the name must not change when the
        /// magazine is updated.
        /// </summary>
        private void VisBladData()
        {
            // hent data om bladet
            TbxBladNavn.Text = GlobaleWebData.UdvalgtBlad.BladNavn;
            TbxBladNavnOld.Text = GlobaleWebData.UdvalgtBlad.BladNavn;
            TbxUdgivelsesfrekvens.Text = GlobaleWebData.UdvalgtBlad.Udgivelsesfrekvens;
            // sæt fokus på navnefeltet
            TbxBladNavn.Focus();
        }

        protected void BtnCancel_Click(object sender, EventArgs e)
        {
            // hent data om bladet
            VisBladData();
        }

        /// <summary>
        /// If the stored name differs from the loaded name, the update is cancelled and the stored
        /// data is shown again.
        /// </summary>
        protected void BtnOpdaterBlad_Click(object sender, EventArgs e)
        {
            if(GlobaleWebData.UdvalgtBlad.BladNavn != TbxBladNavnOld.Text)
            {
                // Navn på blad må IKKE ændres
                VisBladData();
                return;
            }
            // find data til opdatering
            string bladnavn     = TbxBladNavn.Text.Trim();
            string udgivelse    = TbxUdgivelsesfrekvens.Text.Trim();

            // opdatér stamdata
            GlobaleWebData.UdvalgtBlad.RetStamdata(bladnavn, udgivelse);
            // skriv data til webform
            VisBladData();
        }

        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            // go to hovedmenu
            Response.Redirect("WebFormHovedmenu.aspx");
        }

        protected void BtnBladoversigt_Click(object sender, EventArgs e)
        {
            // go to Bladoversigt
            Response.Redirect("WebFormBladOversigt.aspx");
        }

        protected void BtnOpretBlad_Click(object sender, EventArgs e)
        {
            // Opret blad
            GlobaleWebData.UdvalgtBlad = null;
            // gå til opret Blad side
            Response.Redirect("WebFormBladOpret.aspx");
        }

        protected void BtnFindBlad_Click(object sender, EventArgs e)
        {
         // gå til find Blad
            Response.Redirect("WebFormBladFind.aspx");
       }

        /// <summary>
        /// The list is set before the redirect, because the overview page returns to the main menu
        /// when it is null.
        /// </summary>
        protected void BtnAbonnementOversigt_Click(object sender, EventArgs e)
        {
            // hent Abonnementerne til det udvalgte blad
            GlobaleWebData.UdvalgtAbonnementliste = GlobaleWebData.UdvalgtBlad.FindAlleBladetsAbonnementer();
            // Til Abonnementoversigt
            Response.Redirect("WebFormAbonnementOversigt.aspx");
        }
    }   
}
