/*
 * Lists the magazines from the session's current magazine list and passes the chosen one on
 * through the session to its detail page or to the create-subscription page. A selection maps back
 * to an object by its list-box index, which matches the order in which the box was filled.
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
    public partial class PhWebFormBladOversigt : System.Web.UI.Page
    {
        public override string StyleSheetTheme
        {
            get { return GlobaleWebData.StyleSheetTheme; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
            Response.ExpiresAbsolute = System.DateTime.Now.AddMonths(-1);

            // Without a search result the user is sent back to the search page, and the redirect
            // ends the request there.
            if (GlobaleWebData.UdvalgtBladliste == null)
                Response.Redirect("PhWebFormBladFind.aspx");

            //Dette vil afhjælpe den sci-fi fejl, som medførte, at der hele tiden blev lavet nye bladlistebokse:
            if (!IsPostBack || GlobaleWebData.UdvalgtBladliste.Count != LbxBlade.Items.Count)
                FyldBladListbox();
        }


        /// <summary>
        /// Called on first load and when the box's count no longer matches the list's, for example
        /// after a magazine was added to the list. The box is cleared first so items are not added
        /// twice.
        /// </summary>
        private void FyldBladListbox()
        {
            LbxBlade.Items.Clear();

            foreach (IBlad blad in GlobaleWebData.UdvalgtBladliste)
            {
                LbxBlade.Items.Add(blad.ToString());
            }
        }

        protected void BtnBladDetail_Click(object sender, EventArgs e)
        {
            if (LbxBlade.SelectedIndex >= 0 )
            {
                //Vi sender det IBlad - objekt over, som vi har skabt på GlobaleWebData:
                GlobaleWebData.UdvalgtBlad = GlobaleWebData.UdvalgtBladliste[LbxBlade.SelectedIndex];
                Response.Redirect("PhWebFormBladDetail.aspx");
            }
        }

        protected void BtnOpretBlad_Click(object sender, EventArgs e)
        {
            // Clearing the selection keeps a magazine chosen earlier from being carried to the
            // create page.
            GlobaleWebData.UdvalgtBlad = null;
            Response.Redirect("PhWebFormBladOpret.aspx");
        }

        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormHovedmenu.aspx");
        }

        protected void BtnFindBlad_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormBladFind.aspx");
        }

        protected void BtnOpretAbonnement_Click(object sender, EventArgs e)
        {
            // With nothing selected the click does nothing.
            if (LbxBlade.SelectedIndex >= 0)
            {
                //Vi sender det IBlad - objekt over, som vi har skabt på GlobaleWebData:
                GlobaleWebData.UdvalgtBlad = GlobaleWebData.UdvalgtBladliste[LbxBlade.SelectedIndex];                
                Response.Redirect("PhWebFormAbonnementOpret.aspx");
            }

        }
    }
}
