using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Hosting;

namespace Bladhus_WebApplication
{
    public partial class WebFormData : System.Web.UI.Page
    {
        /// <summary>
        /// The page is not cached, so each click on a data button reaches the server.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // don't cache webform
            Page.Response.Cache.SetCacheability(HttpCacheability.NoCache);
        }

        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            // go til hovedmenu
            Response.Redirect("WebFormHovedmenu.aspx");
        }
        /// <summary>
        /// The session is cleared first, so no selection still points at objects from the data
        /// being replaced.
        /// </summary>
        protected void BtnLoadData_Click(object sender, EventArgs e)
        {
            // ryd Session
            GlobaleWebData.ClearSession();
            // hent XML Filens sti
            string filenavn = HostingEnvironment.MapPath("/Bladhus.xml");
            // indlæs Bladhuset fra XML fil
            GlobaleWebData.LoadBladhus(filenavn);
            // til hovedmenuen
            Response.Redirect("WebFormHovedmenu.aspx");
        }

        /// <summary>
        /// The session selections are cleared before saving, just as they are before loading.
        /// </summary>
        protected void BtnSaveData_Click(object sender, EventArgs e)
        {
            // ryd Session
            GlobaleWebData.ClearSession();
            // hent XML Filens sti
            string filenavn = HostingEnvironment.MapPath("/Bladhus.xml");
            // gem Bladhuset i XML fil
            GlobaleWebData.SaveBladhus(filenavn);
            // til hovedmenuen
            Response.Redirect("WebFormHovedmenu.aspx");
        }

        protected void BtnOpretTestData_Click(object sender, EventArgs e)
        {
            // ryd Session
            GlobaleWebData.ClearSession();
            // opret testdata
            GlobaleWebData.OpretTestBladhus();
            // til hovedmenuen
            Response.Redirect("WebFormHovedmenu.aspx");
        }

        /// <summary>
        /// Unlike the other data buttons, this one does not clear the session first.
        /// </summary>
        protected void BtnDatabase_Click(object sender, EventArgs e)
        {
            // opret data i Database
            GlobaleWebData.OpretDatabaseBladhus();
            // til hovedmenuen
            Response.Redirect("WebFormHovedmenu.aspx");
        }
    }
}
