/*
 * Shows and edits the paper held in GlobaleWebData.UdvalgtBlad, sending the user to the find page
 * when none is selected. Fields are filled only on the first load, so edits posted back reach the
 * button handlers. TbxBladNavnOld keeps the name as it was displayed, and an update is saved only
 * while that still equals the stored name. The other buttons navigate: creating clears the
 * selection first, and the subscription overview is handed the paper's subscription list before
 * the redirect.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public partial class PhWebFormBladDetail : System.Web.UI.Page
    {
        public override string StyleSheetTheme
        {
            get { return GlobaleWebData.StyleSheetTheme; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.ExpiresAbsolute = System.DateTime.Now.AddMonths(-1);

            // Redirect ends the request here, so VisBladData never runs with a null selection.
            if (GlobaleWebData.UdvalgtBlad == null) Response.Redirect("PhWebFormBladFind.aspx");
            // On postbacks the boxes keep the user's edits, which the update handler reads;
            // refilling them would discard the input.
            if (!IsPostBack) VisBladData();
        }

        private void VisBladData()
        {
            TbxBladNavn.Text = GlobaleWebData.UdvalgtBlad.BladNavn;
            // A snapshot of the displayed name, compared at update time to detect that the record
            // no longer matches the form.
            TbxBladNavnOld.Text = GlobaleWebData.UdvalgtBlad.BladNavn;
            TbxUdgivelsesfrekvens.Text = GlobaleWebData.UdvalgtBlad.Udgivelsesfrekvens;
            TbxBladNavn.Focus();
        }

        protected void BtnCancel_Click(object sender, EventArgs e)
        {
            // Cancel discards the edits by reloading every box from the stored paper.
            VisBladData();
        }

        protected void BtnOpdaterBlad_Click(object sender, EventArgs e)
        {
            // If the stored name no longer equals the snapshot, for example because the selected
            // paper changed after the form was shown, the form is refreshed instead of overwriting
            // a different record.
            if (GlobaleWebData.UdvalgtBlad.BladNavn != TbxBladNavnOld.Text) VisBladData();
            else
            {
                String nyBladnavn = TbxBladNavn.Text.Trim();
                String nyUdgivelsesfrekvens = TbxUdgivelsesfrekvens.Text.Trim();
                GlobaleWebData.UdvalgtBlad.RetStamdata(nyBladnavn, nyUdgivelsesfrekvens);
                // Redisplaying after the save also refreshes the snapshot, so a second update in a
                // row passes the check.
                VisBladData();
            }
        }

        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormHovedmenu.aspx");
        }

        protected void BtnBladoversigt_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormBladOversigt.aspx");
        }

        protected void BtnOpretBlad_Click(object sender, EventArgs e)
        {
            GlobaleWebData.UdvalgtBlad = null;
            Response.Redirect("PhWebFormBladOpret.aspx");
        }

        protected void BtnFindBlad_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormBladFind.aspx");
        }

        protected void BtnAbonnementOversigt_Click(object sender, EventArgs e)
        {
            // The list is filled before redirecting, because the overview page reads it from
            // GlobaleWebData.
            GlobaleWebData.UdvalgtAbonnementliste = GlobaleWebData.UdvalgtBlad.FindAlleBladetsAbonnementer();
            Response.Redirect("PhWebFormAbonnementOversigt.aspx");
        }
    }
}
