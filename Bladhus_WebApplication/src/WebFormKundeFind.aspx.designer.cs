namespace Bladhus_WebApplication
{
    public partial class WebFormKundeFind
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label LblTitle;
        protected global::System.Web.UI.WebControls.TextBox TbxFind;
        protected global::System.Web.UI.WebControls.Image ImgFind;
        protected global::System.Web.UI.WebControls.Button BtnAlleKunder;
        protected global::System.Web.UI.WebControls.Button BtnFindKundenr;
        protected global::System.Web.UI.WebControls.Button BtnFindNavn;
        protected global::System.Web.UI.WebControls.Button BtnFindEmail;
        protected global::System.Web.UI.WebControls.Button BtnOpretKunde;
        protected global::System.Web.UI.WebControls.Button BtnHovedmenu;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorKundeNavn;
        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummaryKundeNavn;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorKundenr;
        protected global::System.Web.UI.WebControls.RangeValidator RangeValidatorKundenr;
        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummaryKundenr;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorEmail;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidatorEmail;
        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummaryEmail;
    }
}
