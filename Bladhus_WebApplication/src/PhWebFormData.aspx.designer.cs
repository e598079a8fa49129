namespace Bladhus_WebApplication
{
    public partial class PhWebFormData
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label LblTitle;
        protected global::System.Web.UI.WebControls.Button BtnHovedmenu;
        protected global::System.Web.UI.WebControls.Button BtnDatabase;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.Button BtnSaveData;
        protected global::System.Web.UI.WebControls.Button BtnShowData;
        protected global::System.Web.UI.WebControls.Button BtnOpretTestData;
        protected global::System.Web.UI.WebControls.Button BtnSkinPhone1;
        protected global::System.Web.UI.WebControls.Button BtnSkinPhone2;
        protected global::System.Web.UI.WebControls.Button BtnSkinPhone3;
        protected global::System.Web.UI.WebControls.Button BtnInfo;
    }
}
