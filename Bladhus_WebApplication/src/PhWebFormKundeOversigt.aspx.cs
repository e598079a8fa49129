/*
 * Lists the customers in the session's current customer list. The chosen one is handed on through
 * the session to its detail page or, with its subscriptions looked up, to the subscription
 * overview.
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
    public partial class PhWebFormKundeOversigt : System.Web.UI.Page
    {
        public override string StyleSheetTheme
        {
            get { return GlobaleWebData.StyleSheetTheme; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
            Response.ExpiresAbsolute = System.DateTime.Now.AddMonths(-1);

            // Without a search result the user goes back to the customer search; the redirect ends
            // the request, so the list is not read while null.
            if (GlobaleWebData.UdvalgtKundeliste == null)
                Response.Redirect("PhWebFormKundeFind.aspx");

            //Dette vil afhjælpe den sci-fi fejl, som medførte, at der hele tiden blev lavet nye bladlistebokse:
            if (!IsPostBack || GlobaleWebData.UdvalgtKundeliste.Count != LbxKunder.Items.Count)
                FyldKundeListbox();
        }


        /// <summary>
        /// Rebuilt on first load and when the counts differ, for example after the create page
        /// appended a customer to the list. Clearing first keeps items from doubling.
        /// </summary>
        private void FyldKundeListbox()
        {
            LbxKunder.Items.Clear();

            foreach (IKunde kunde in GlobaleWebData.UdvalgtKundeliste)
            {
                LbxKunder.Items.Add(kunde.ToString());
            }
        }

        protected void BtnKundedetail_Click(object sender, EventArgs e)
        {
            // The box index is used as the list index, which holds because the box is filled in
            // list order.
            if (LbxKunder.SelectedIndex >= 0 )
            {
                GlobaleWebData.UdvalgtKunde = GlobaleWebData.UdvalgtKundeliste[LbxKunder.SelectedIndex];
                Response.Redirect("PhWebFormKundeDetail.aspx");
            }
        }

        protected void BtnOpretKunde_Click(object sender, EventArgs e)
        {
            // The selection is cleared here; the create page sets it again to the customer it
            // creates.
            GlobaleWebData.UdvalgtKunde = null;
            Response.Redirect("PhWebFormKundeOpret.aspx");
        }

        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormHovedmenu.aspx");
        }

        protected void BtnFindKunder_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormKundeFind.aspx");
        }

        protected void BtnAbonnementOversigt_Click(object sender, EventArgs e)
        {
            if (LbxKunder.SelectedIndex >= 0)
            {
                GlobaleWebData.UdvalgtKunde = GlobaleWebData.UdvalgtKundeliste[LbxKunder.SelectedIndex];
                // The customer's subscriptions become the session list that the overview page
                // displays.
                GlobaleWebData.UdvalgtAbonnementliste = GlobaleWebData.UdvalgtKunde.FindAlleKundesAbonnementer();
                
                Response.Redirect("PhWebFormAbonnementOversigt.aspx");
            }
        }


    }
}
