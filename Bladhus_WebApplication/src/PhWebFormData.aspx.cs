/*
 * Offers the data and appearance actions for the phone pages. It can load or save the model as an
 * XML file at the site root, build test data, switch to the database-backed model, show the file,
 * pick one of three themes, or open the information page. Each data action goes through
 * GlobaleWebData and then to the main menu.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BladhusInterfaceLibrary;

namespace Bladhus_WebApplication
{
    public partial class PhWebFormData : System.Web.UI.Page
    {
        public override string StyleSheetTheme
        {
            get { return GlobaleWebData.StyleSheetTheme; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
            Response.ExpiresAbsolute = System.DateTime.Now.AddMonths(-1);
        }


        protected void BtnHovedmenu_Click(object sender, EventArgs e)
        {
            Response.Redirect("PhWebFormHovedmenu.aspx");
        }

        protected void BtnLoadData_Click(object sender, EventArgs e)
        {
            // Vi nulstiller alle udvalgte varierabler
            GlobaleWebData.ClearSession();

            // MapPath with a leading slash resolves against the site root, so load, save and show
            // all use the same file.
            String filename = HttpContext.Current.Server.MapPath("/Bladhus.xml");
            GlobaleWebData.LoadBladhus(filename);

            Response.Redirect("PhWebFormHovedmenu.aspx");
        }


        /// <summary>
        /// The session is cleared before saving too, so no earlier selection remains after a save.
        /// </summary>
        protected void BtnSaveData_Click(object sender, EventArgs e)
        {
            // Vi nulstiller alle udvalgte varierabler
            GlobaleWebData.ClearSession();

            String filename = HttpContext.Current.Server.MapPath("/Bladhus.xml");
            GlobaleWebData.SaveBladhus(filename);
            Response.Redirect("PhWebFormHovedmenu.aspx");
        }
       

        protected void BtnOpretTestData_Click(object sender, EventArgs e)
        {
            // Vi nulstiller alle udvalgte varierabler
            GlobaleWebData.ClearSession();

            GlobaleWebData.OpretTestBladhus();

            Response.Redirect("PhWebFormHovedmenu.aspx");
        }

        protected void BtnDatabase_Click(object sender, EventArgs e)
        {
            GlobaleWebData.OpretDatabaseBladhus();
            Response.Redirect("PhWebFormHovedmenu.aspx");
        }


        protected void BtnShowData_Click(object sender, EventArgs e)
        {
            // Sends the browser to the file itself, so it shows whatever was last saved, not the
            // model in memory.
            Response.Redirect ("/Bladhus.xml");
        }

        protected void BtnSkinPhone1_Click(object sender, EventArgs e)
        {
            // The theme is a static setting shared by all sessions; redirecting makes a fresh
            // request, whose page reads the new theme.
            GlobaleWebData.StyleSheetTheme = "SkinPhone1";
            Response.Redirect("PhWebFormData.aspx");
        }

        protected void BtnSkinPhone2_Click(object sender, EventArgs e)
        {
            GlobaleWebData.StyleSheetTheme = "SkinPhone2";
            Response.Redirect("PhWebFormData.aspx");

        }

        protected void BtnSkinPhone3_Click(object sender, EventArgs e)
        {
            GlobaleWebData.StyleSheetTheme = "SkinPhone3";
            Response.Redirect("PhWebFormData.aspx");

        }

       

        protected void BtnInfo_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Info.aspx");
        }
    }
}
