namespace Bladhus_WebApplication
{
    public partial class WebFormData
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label LblTitle;
        protected global::System.Web.UI.WebControls.Button BtnHovedmenu;
        protected global::System.Web.UI.WebControls.Button BtnDatabase;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.Button BtnSaveData;
        protected global::System.Web.UI.WebControls.Button BtnOpretTestData;
    }
}
