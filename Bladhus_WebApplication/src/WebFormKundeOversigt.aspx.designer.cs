namespace Bladhus_WebApplication
{
    public partial class WebFormKundeOversigt
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label LblTitle;
        protected global::System.Web.UI.WebControls.ListBox LbxKunder;
        protected global::System.Web.UI.WebControls.Button BtnKundedetail;
        protected global::System.Web.UI.WebControls.Button BtnOpretKunde;
        protected global::System.Web.UI.WebControls.Button BtnFindKunder;
        protected global::System.Web.UI.WebControls.Button BtnAbonnementOversigt;
        protected global::System.Web.UI.WebControls.Button BtnHovedmenu;
    }
}
