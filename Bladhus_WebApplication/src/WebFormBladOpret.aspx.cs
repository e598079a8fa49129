/*
 * Creates a new Blad from the typed name and publication frequency through
 * Bladkartoteket.OpretBlad and keeps the returned Blad as the selected one in GlobaleWebData; the
 * other buttons only clear the form or redirect.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public partial class WebFormBladOpret : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // sædvanlig pageLoad
        }
        /// <summary>
        /// Shared by the create and clear buttons.
        /// </summary>
        private void clearData()
        {
            TbxBladNavn.Text = "";
            TbxUdgivelsesfrekvens.Text = "";
        }

        /// <summary>
        /// Both fields are trimmed before creation, so leading or trailing spaces never reach the
        /// stored name.
        /// </summary>
        protected void BtnOpretBlad_Click(object sender, EventArgs e)
        {
            // find data til opret
            string navn       = TbxBladNavn.Text.Trim();
            string udgivelse  = TbxUdgivelsesfrekvens.Text.Trim();

            // opret blad
            GlobaleWebData.UdvalgtBlad = GlobaleWebData.Bladhuset.Bladkartoteket.OpretBlad(navn, udgivelse);            // clear data på web form
            // The form is emptied for the next entry while the created Blad stays selected in
            // GlobaleWebData.
            clearData();
        }

        protected void BtnBladoversigt_Click(object sender, EventArgs e)
        {
            // gå til Bladoversigt
            Response.Redirect("WebFormBladOversigt.aspx");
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

        protected void BtnClear_Click(object sender, EventArgs e)
        {
            // clear data
            clearData();
        }
    }
}
