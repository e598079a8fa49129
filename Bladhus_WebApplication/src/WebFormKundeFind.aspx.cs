using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    /// <summary>
    /// The office customer search: all, by number, by name or by e-mail, leading to the office
    /// pages. The phone pages have their own search (WebFormFindKunder).
    /// </summary>
    public partial class WebFormKundeFind : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // ny søgning - intet er valgt
            GlobaleWebData.UdvalgtKunde = null;
            GlobaleWebData.UdvalgtKundeliste = null;
        }

        protected void BtnFindAlleKunder_Click(object sender, EventArgs e)
        {
            // find alle kunder - til Kundeoversigt
            GlobaleWebData.UdvalgtKundeliste = GlobaleWebData.Bladhuset.Kundekartoteket.FindAlleKunder();
            Response.Redirect("WebFormKundeOversigt.aspx");
        }

        protected void BtnFindKundenr_Click(object sender, EventArgs e)
        {
            int kundenr;
            if (!int.TryParse(TbxFind.Text.Trim(), out kundenr))
            {
                TbxFind.Focus();
                return;
            }

            // fundet - til Kundedetail
            GlobaleWebData.UdvalgtKunde = GlobaleWebData.Bladhuset.Kundekartoteket.FindKundeMedKundenr(kundenr);
            if (GlobaleWebData.UdvalgtKunde != null)
                Response.Redirect("WebFormKundeDetail.aspx");
            else
                TbxFind.Focus();
        }

        /// <summary>
        /// One match goes straight to the detail page, several to the overview.
        /// </summary>
        protected void BtnFindNavn_Click(object sender, EventArgs e)
        {
            GlobaleWebData.UdvalgtKundeliste = GlobaleWebData.Bladhuset.Kundekartoteket.FindKunderMedNavn(TbxFind.Text.Trim());
            if (GlobaleWebData.UdvalgtKundeliste.Count > 1)
                Response.Redirect("WebFormKundeOversigt.aspx");
            else if (GlobaleWebData.UdvalgtKundeliste.Count > 0)
            {
                GlobaleWebData.UdvalgtKunde = GlobaleWebData.UdvalgtKundeliste[0];
                Response.Redirect("WebFormKundeDetail.aspx");
            }
            else
                TbxFind.Focus();
        }

        protected void BtnFindEmail_Click(object sender, EventArgs e)
        {
            GlobaleWebData.UdvalgtKunde = GlobaleWebData.Bladhuset.Kundekartoteket.FindKundeMedEmail(TbxFind.Text.Trim());
            if (GlobaleWebData.UdvalgtKunde != null)
                Response.Redirect("WebFormKundeDetail.aspx");
            else
                TbxFind.Focus();
        }

        protected void BtnOpretKunde_Click(object sender, EventArgs e)
        {
            // gå til opret kunde side
            GlobaleWebData.UdvalgtKunde = null;
            Response.Redirect("WebFormKundeOpret.aspx");
        }

        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            // go to hovedmenu
            Response.Redirect("WebFormHovedmenu.aspx");
        }
    }
}
