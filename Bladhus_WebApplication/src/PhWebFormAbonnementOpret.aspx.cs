/*
 * Lets the user create a subscription that links the customer and the paper currently selected in
 * GlobaleWebData. Every request writes their names into the read-only boxes, or a prompt plus
 * focus on the matching find button when one is missing. The create button reads the payment form
 * and discount, has the customer object create the subscription for the selected paper, then
 * resets only those two inputs. The other buttons redirect to the find, detail and main-menu
 * pages, and the detail buttons fall back to the find page when nothing is selected.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public partial class PhWebFormAbonnementOpret : System.Web.UI.Page
    {
        /// <summary>
        /// The theme comes from GlobaleWebData so every page shares it; as a StyleSheetTheme it is
        /// applied before markup values, so properties set in the page still win.
        /// </summary>
        public override string StyleSheetTheme
        {
            get { return GlobaleWebData.StyleSheetTheme; }
        }
        
        protected void Page_Load(object sender, EventArgs e)
        {
            // No-cache plus an expiry a month in the past makes the browser ask again on
            // back-navigation, so the page never shows a stale selection.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.ExpiresAbsolute = System.DateTime.Now.AddMonths(-1);

            // VisData runs on postbacks too, so the name boxes always reflect the current
            // selection rather than posted text.
            VisData();
        }

        private void VisData()
        {
            IBlad tempBlad = GlobaleWebData.UdvalgtBlad;
            IKunde tempKunde;

            if (tempBlad != null) TbxBladNavn.Text = tempBlad.BladNavn;
            else
            {
                TbxBladNavn.Text = "Vælg først blad";
                // If both selections are missing, the later BtnFindKunde.Focus call is the one the
                // page keeps.
                BtnFindBlad.Focus();
            }
            
            tempKunde = GlobaleWebData.UdvalgtKunde;
            if (tempKunde != null) TbxKundeNavn.Text = tempKunde.Navn;
            else
            {
                TbxKundeNavn.Text = "Vælg først kunde";
                BtnFindKunde.Focus();
            }
            
        }
        
        private void clearData()
        {
            TbxBetalingsform.Text = "";
            // The discount resets to "0" rather than empty, so the box still holds a number
            // float.Parse accepts.
            TbxRabatsats.Text = "0";
        }

        protected void BtnOpretAbonnement_Click(object sender, EventArgs e)
        {
            // When a validator fails, nothing is created and the page redisplays with the
            // validation messages.
            if (!Page.IsValid) return;
            IKunde tempKunde = GlobaleWebData.UdvalgtKunde;
            IBlad tempBlad = GlobaleWebData.UdvalgtBlad;

            // The prompts shown by VisData are never read here; creation depends only on the
            // objects in GlobaleWebData, so a missing one silently does nothing.
            if (tempKunde == null || tempBlad == null) return;
            
            string betalingsform = TbxBetalingsform.Text.Trim();
            string Rabatsats = TbxRabatsats.Text.Trim();
            // float.Parse throws on text that is not a number, so this runs only when the
            // validators have passed. It uses the server's culture, so
            // "12,5" or "12.5" may be what it expects.
            float rabat = float.Parse(Rabatsats);
            tempKunde.OpretAbonnement(betalingsform, rabat, tempBlad);
            // The selected customer and paper stay selected, so another subscription for the same
            // pair needs only new payment data.
            clearData();
        }

        protected void BtnClear_Click(object sender, EventArgs e)
        {
            clearData();
        }

        protected void BtnFindKunde_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormKundeFind.aspx");
        }

        protected void BtnFindBlad_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormBladFind.aspx");
        }

        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormHovedmenu.aspx");
        }

        protected void BtnKundedetail_Click(object sender, EventArgs e)
        {
            // When no customer is selected this goes straight to the find page, the same place the
            // detail page's own guard would send it.
            if (GlobaleWebData.UdvalgtKunde == null) Response.Redirect("PhWebFormKundeFind.aspx");
            else Response.Redirect("PhWebFormKundeDetail.aspx");
        }

        protected void BtnBladdetail_Click(object sender, EventArgs e)
        {
            if (GlobaleWebData.UdvalgtBlad == null) Response.Redirect("PhWebFormBladFind.aspx");
            else Response.Redirect("PhWebFormBladDetail.aspx");
        }
        
    }
}
