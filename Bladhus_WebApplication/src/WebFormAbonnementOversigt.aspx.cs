using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public partial class WebFormAbonnementOversigt : System.Web.UI.Page
    {
        /// <summary>
        /// The list box is refilled only on the first load or when its count differs from the list;
        /// otherwise the user's selection is kept across postbacks.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // først test om der overhovedet er nogen Abonnementliste at arbejde med
            if (GlobaleWebData.UdvalgtAbonnementliste == null)
            {
                // der er ikke nogen Abonnementliste - gå til WebFormHovedmenu
                Response.Redirect("WebFormHovedmenu.aspx");
            }

            //det er ikke første gang - check for ændring i Abonnementlisten
            // eller Abonnementlistbox
            if (IsPostBack && (GlobaleWebData.UdvalgtAbonnementliste.Count
                              == LbxAbonnement.Items.Count))
            {
                // ingen ændringer - gå tilbage
                return;
            }

            // fyld listboks med Abonnementer
            FyldAbonnementListbox();

        }

        /// <summary>
        /// The list box order matches UdvalgtAbonnementliste, so SelectedIndex can be used as an
        /// index into that list.
        /// </summary>
        private void FyldAbonnementListbox()
        {
            // ryd listbox
            LbxAbonnement.Items.Clear();
            // fyld abonnementerne ind i listboksen
            if (GlobaleWebData.UdvalgtAbonnementliste != null)
            {
                foreach (IAbonnement abonnement in GlobaleWebData.UdvalgtAbonnementliste)
                {
                    LbxAbonnement.Items.Add(abonnement.ToString());
                }
            }
        }

        /// <summary>
        /// Nothing happens without a selection, because SelectedIndex is then -1.
        /// </summary>
        protected void BtnAbonnementDetail_Click(object sender, EventArgs e)
        {
            // vælg Abonnement ud fra listindex og hent detaljer om Abonnement
            if (LbxAbonnement.SelectedIndex >= 0)
            {
                // der er valgt Abonnement - til Abonnementdetail
                GlobaleWebData.UdvalgtAbonnement = GlobaleWebData.UdvalgtAbonnementliste[LbxAbonnement.SelectedIndex];
                Response.Redirect("WebFormAbonnementDetail.aspx");
            }
        }

        /// <summary>
        /// The subscription page uses whatever customer and magazine are still selected in
        /// GlobaleWebData.
        /// </summary>
        protected void BtnOpretAbonnement_Click(object sender, EventArgs e)
        {
            // Opret
            Response.Redirect("WebFormAbonnementOpret.aspx");
        }

        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            // go to hovedmenu
            Response.Redirect("WebFormHovedmenu.aspx");
        }
    }
}
