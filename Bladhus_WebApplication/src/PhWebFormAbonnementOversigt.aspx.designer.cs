namespace Bladhus_WebApplication
{
    public partial class PhWebFormAbonnementOversigt
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label LblTitle;
        protected global::System.Web.UI.WebControls.ListBox LbxAbonnement;
        protected global::System.Web.UI.WebControls.Button BtnAbonnementdetail;
        protected global::System.Web.UI.WebControls.Button BtnOpretAbonnement;
        protected global::System.Web.UI.WebControls.Button BtnKundeDetail;
        protected global::System.Web.UI.WebControls.Button BtnBladDetail;
        protected global::System.Web.UI.WebControls.Button BtnHovedmenu;
    }
}
