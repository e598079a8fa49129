namespace Bladhus_WebApplication
{
    public partial class PhWebFormBladOversigt
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label LblTitle;
        protected global::System.Web.UI.WebControls.ListBox LbxBlade;
        protected global::System.Web.UI.WebControls.Button BtnBladdetail;
        protected global::System.Web.UI.WebControls.Button BtnOpretBlad;
        protected global::System.Web.UI.WebControls.Button BtnFindBlad;
        protected global::System.Web.UI.WebControls.Button BtnOpretAbonnement;
        protected global::System.Web.UI.WebControls.Button BtnHovedmenu;
    }
}
