namespace Bladhus_WebApplication
{
    public partial class WebFormKundeOpret
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label LblTitle;
        protected global::System.Web.UI.WebControls.Label LblKundenr;
        protected global::System.Web.UI.WebControls.TextBox TbxKundenr;
        protected global::System.Web.UI.WebControls.Label LblNavn;
        protected global::System.Web.UI.WebControls.TextBox TbxNavn;
        protected global::System.Web.UI.WebControls.Label LblGade;
        protected global::System.Web.UI.WebControls.TextBox TbxGade;
        protected global::System.Web.UI.WebControls.Label LblPostnr;
        protected global::System.Web.UI.WebControls.TextBox TbxPostnr;
        protected global::System.Web.UI.WebControls.Label LblPostby;
        protected global::System.Web.UI.WebControls.TextBox TbxPostby;
        protected global::System.Web.UI.WebControls.Label LblEmail;
        protected global::System.Web.UI.WebControls.TextBox TbxEmail;
        protected global::System.Web.UI.WebControls.Button BtnOpretKunde;
        protected global::System.Web.UI.WebControls.Button BtnClear;
        protected global::System.Web.UI.WebControls.Button BtnKundeoversigt;
        protected global::System.Web.UI.WebControls.Button BtnFindKunde;
        protected global::System.Web.UI.WebControls.Button BtnHovedmenu;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.WebControls.RangeValidator RangeValidator1;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
    }
}
