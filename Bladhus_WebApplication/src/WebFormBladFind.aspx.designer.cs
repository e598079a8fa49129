namespace Bladhus_WebApplication
{
    public partial class WebFormBladFind
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label LblTitle;
        protected global::System.Web.UI.WebControls.TextBox TbxFind;
        protected global::System.Web.UI.WebControls.Image ImgFind;
        protected global::System.Web.UI.WebControls.Button BtnAlleBlade;
        protected global::System.Web.UI.WebControls.Button BtnFindNavn;
        protected global::System.Web.UI.WebControls.Button BtnOpretBlad;
        protected global::System.Web.UI.WebControls.Button BtnHovedmenu;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorKundeNavn;
        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
    }
}
