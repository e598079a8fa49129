using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public partial class WebFormBladOversigt : System.Web.UI.Page
    {
        /// <summary>
        /// Response.Redirect ends the request, so the code below never runs with a null list.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // først test om der overhovedet er nogen bladliste at arbejde med
            if (GlobaleWebData.UdvalgtBladliste == null)
            {
                // der er ikke nogen bladliste - gå til WebFormBladFind
                Response.Redirect("WebFormBladFind.aspx");
            }

            //det er ikke første gang - check for ændring i bladlisten
            // eller bladlistbox
            if (IsPostBack && (GlobaleWebData.UdvalgtBladliste.Count
                              == LbxBlade.Items.Count))
            {
                // ingen ændringer - gå tilbage
                return;
            }

            // fyld listboks med blade
            FyldBladListbox();
        }

        /// <summary>
        /// The list box order matches UdvalgtBladliste, so a selected index can be used directly as
        /// an index into that list.
        /// </summary>
        private void FyldBladListbox()
        {
            // ryd listbox
            LbxBlade.Items.Clear();
            // fyld med valgte blade
            foreach (IBlad blad in GlobaleWebData.UdvalgtBladliste)
            {
                LbxBlade.Items.Add(blad.ToString());
            }
        }

        /// <summary>
        /// Nothing happens when no magazine is selected, because SelectedIndex is then -1.
        /// </summary>
        protected void BtnBladDetail_Click(object sender, EventArgs e)
        {
            // blad ud fra listindex og hent detaljer om blad
            if (LbxBlade.SelectedIndex >= 0)
            {
                // der er valgt blad - til Bladdetail
                GlobaleWebData.UdvalgtBlad = GlobaleWebData.UdvalgtBladliste[LbxBlade.SelectedIndex];
                Response.Redirect("WebFormBladDetail.aspx");
            }
        }

        /// <summary>
        /// UdvalgtBlad is cleared so that the create page starts without a selected magazine.
        /// </summary>
        protected void BtnOpretBlad_Click(object sender, EventArgs e)
        {
            // Opret blad
            GlobaleWebData.UdvalgtBlad = null;
            // gå til opret blad side
            Response.Redirect("WebFormBladOpret.aspx");
        }

        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            // go to hovedmenu
            Response.Redirect("WebFormHovedmenu.aspx");
        }

        protected void BtnFindBlad_Click(object sender, EventArgs e)
        {
            // gå til find blad
            Response.Redirect("WebFormBladFind.aspx");
        }


        /// <summary>
        /// Both the subscription page and the detail page take the magazine from UdvalgtBlad, so it
        /// is set before redirecting.
        /// </summary>
        protected void BtnOpretAbonnement_Click(object sender, EventArgs e)
        {
            // opret abonnement til udvalgt abonnement
            if (LbxBlade.SelectedIndex >= 0)
            {
                // der er valgt blad - til OpretAbonnement
                GlobaleWebData.UdvalgtBlad = GlobaleWebData.UdvalgtBladliste[LbxBlade.SelectedIndex];
                Response.Redirect("WebFormAbonnementOpret.aspx");
            }
        }
    }
}
