/*
 * Lists the subscriptions in the session's current subscription list. The user opens one, or the
 * customer or magazine behind it, by storing that choice in the session and redirecting. The list
 * box holds only each subscription's display text, so a selection is turned back into an object by
 * its index in the session list.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public partial class PhWebFormAbonnementOversigt : System.Web.UI.Page
    {
        public override string StyleSheetTheme
        {
            get { return GlobaleWebData.StyleSheetTheme; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
            Response.ExpiresAbsolute = System.DateTime.Now.AddMonths(-1);

            // Without a list there is nothing to show; the redirect ends the request before the
            // list's Count is read below.
            if (GlobaleWebData.UdvalgtAbonnementliste == null)
                Response.Redirect("PhWebFormHovedmenu.aspx");

            //Dette vil afhjælpe den sci-fi fejl, som medførte, at der hele tiden blev lavet nye bladlistebokse:
            if (!IsPostBack || GlobaleWebData.UdvalgtAbonnementliste.Count != LbxAbonnement.Items.Count)
                FyldAbonnementListbox();

        }


        private void FyldAbonnementListbox()
        {
            // Clearing first keeps the box from growing with each refill.
            LbxAbonnement.Items.Clear();



            if (GlobaleWebData.UdvalgtAbonnementliste != null)
            {
                foreach (IAbonnement ab in GlobaleWebData.UdvalgtAbonnementliste)
                {
                    LbxAbonnement.Items.Add(ab.ToString());
                }
            }

        }

        protected void BtnAbonnementDetail_Click(object sender, EventArgs e)
        {
            // Item i of the box matches item i of the list only because both come from the same
            // list in the same order.
            if (LbxAbonnement.SelectedIndex >= 0)
            {
                //Vi sender det IAbonnement - objekt over, som vi har skabt på GlobaleWebData:
                GlobaleWebData.UdvalgtAbonnement = GlobaleWebData.UdvalgtAbonnementliste[LbxAbonnement.SelectedIndex];
                Response.Redirect("PhWebFormAbonnementDetail.aspx");
            }
        }

        protected void BtnOpretAbonnement_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormAbonnementOpret.aspx");
        }

        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormHovedmenu.aspx");
        }

        protected void BtnKundeDetail_Click(object sender, EventArgs e)
        {
            if (LbxAbonnement.SelectedIndex >= 0)
            {
                GlobaleWebData.UdvalgtAbonnement = GlobaleWebData.UdvalgtAbonnementliste[LbxAbonnement.SelectedIndex];
                GlobaleWebData.UdvalgtKunde = GlobaleWebData.UdvalgtAbonnement.FindKunden();
                Response.Redirect("PhWebFormKundeDetail.aspx");
            }
            else
            {
                // An empty list offers nothing to select, so the customer already chosen, such as
                // the one whose empty list this is, is opened instead.
                if (LbxAbonnement.Items.Count == 0 && GlobaleWebData.UdvalgtKunde != null)
                {
                    Response.Redirect("PhWebFormKundeDetail.aspx");
                }
            }
        }

        protected void BtnBladDetail_Click(object sender, EventArgs e)
        {
            if (LbxAbonnement.SelectedIndex >= 0)
            {
                GlobaleWebData.UdvalgtAbonnement = GlobaleWebData.UdvalgtAbonnementliste[LbxAbonnement.SelectedIndex];
                GlobaleWebData.UdvalgtBlad = GlobaleWebData.UdvalgtAbonnement.FindBladet();
                Response.Redirect("PhWebFormBladDetail.aspx");
            }
            else
            {
                // The same fallback applies to the magazine when the list is empty.
                if (LbxAbonnement.Items.Count == 0 && GlobaleWebData.UdvalgtBlad != null)
                {
                    Response.Redirect("PhWebFormBladDetail.aspx");
                }
            }
        }

    }
}
