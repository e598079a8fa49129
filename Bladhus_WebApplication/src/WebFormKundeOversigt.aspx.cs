using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public partial class WebFormKundeOversigt : System.Web.UI.Page
    {
        /// <summary>
        /// The list box is refilled only on the first load or when its count differs from
        /// UdvalgtKundeliste; otherwise the selection made by the user is kept.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // først test om der overhovedet er nogen kundeliste at arbejde med
            if (GlobaleWebData.UdvalgtKundeliste == null)
            {
                // der er ikke nogen kundeliste - gå til WebFormKundeFind
                Response.Redirect("WebFormKundeFind.aspx");
            }

            //det er ikke første gang - check for ændring i kundelisten
            // eller kundelistbox
            if (IsPostBack && (GlobaleWebData.UdvalgtKundeliste.Count 
                              == LbxKunder.Items.Count))
            {
                // ingen ændringer - gå tilbage
                return;
            }

            // fyld listboks med kunder
            FyldKundeListbox();
        }

        /// <summary>
        /// The list box order matches UdvalgtKundeliste, so SelectedIndex can be used as an index
        /// into that list.
        /// </summary>
        private void FyldKundeListbox()
        {
            // ryd listbox
            LbxKunder.Items.Clear();
            // fyld med valgte kunder
            foreach(IKunde kunde in GlobaleWebData.UdvalgtKundeliste)
            {
                LbxKunder.Items.Add(kunde.ToString());
            }
        }

        protected void BtnKundedetail_Click(object sender, EventArgs e)
        {
            // vælg kunde ud fra listindex og hent detaljer om kunde
            if (LbxKunder.SelectedIndex >= 0)
            {
                // der er valgt kunde - til Kundedetail
                GlobaleWebData.UdvalgtKunde = GlobaleWebData.UdvalgtKundeliste[LbxKunder.SelectedIndex];
                Response.Redirect("WebFormKundeDetail.aspx");
            }
        }

        /// <summary>
        /// UdvalgtKunde is cleared so that the create page starts without a selected customer.
        /// </summary>
        protected void BtnOpretKunde_Click(object sender, EventArgs e)
        {
            // Opret kunde
            GlobaleWebData.UdvalgtKunde = null;
            // gå til opret kunde side
            Response.Redirect("WebFormKundeOpret.aspx");
        }

        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            // go to hovedmenu
            Response.Redirect("WebFormHovedmenu.aspx");
        }

        protected void BtnFindKunder_Click(object sender, EventArgs e)
        {
            // gå til find kunde
            Response.Redirect("WebFormKundeFind.aspx");
        }

        /// <summary>
        /// Nothing happens when no customer is selected. Otherwise the selected customer's
        /// subscriptions are fetched before the redirect, because the overview page redirects away
        /// when its list is null.
        /// </summary>
        protected void BtnAbonnementOversigt_Click(object sender, EventArgs e)
        {
           // vælg kunde ud fra listindex og henter kundens abonnementer
            if (LbxKunder.SelectedIndex >= 0)
            {
                // der er valgt kunde - til Abonnementoversigt
                GlobaleWebData.UdvalgtKunde = GlobaleWebData.UdvalgtKundeliste[LbxKunder.SelectedIndex];
                // hent abonnementerne til den udvalgte kunde
                GlobaleWebData.UdvalgtAbonnementliste = GlobaleWebData.UdvalgtKunde.FindAlleKundesAbonnementer();
                Response.Redirect("WebFormAbonnementOversigt.aspx");
            }
        }
    }
}
