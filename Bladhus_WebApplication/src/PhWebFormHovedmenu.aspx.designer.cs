namespace Bladhus_WebApplication
{
    public partial class Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label LblTitle;
        protected global::System.Web.UI.WebControls.Label LblTitle2;
        protected global::System.Web.UI.WebControls.Button BtnData;
        protected global::System.Web.UI.WebControls.Button BtnFindKunder;
        protected global::System.Web.UI.WebControls.Button BtnKunder;
        protected global::System.Web.UI.WebControls.Button BtnKunderDetail;
        protected global::System.Web.UI.WebControls.Button BtnFindBlade;
        protected global::System.Web.UI.WebControls.Button BtnBlade;
        protected global::System.Web.UI.WebControls.Button BtnBladDetail;
    }
}
