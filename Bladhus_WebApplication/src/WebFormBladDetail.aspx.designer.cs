namespace Bladhus_WebApplication
{
    public partial class WebFormBladDetail
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label LblTitle;
        protected global::System.Web.UI.WebControls.Label LblBladNavn;
        protected global::System.Web.UI.WebControls.TextBox TbxBladNavn;
        protected global::System.Web.UI.WebControls.TextBox TbxBladNavnOld;
        protected global::System.Web.UI.WebControls.Label LblUdgivelsesfrekvens;
        protected global::System.Web.UI.WebControls.TextBox TbxUdgivelsesfrekvens;
        protected global::System.Web.UI.WebControls.Button BtnOpdaterBlad;
        protected global::System.Web.UI.WebControls.Button BtnCancel;
        protected global::System.Web.UI.WebControls.Button BtnAbonnementOversigt;
        protected global::System.Web.UI.WebControls.Button BtnFindBlad;
        protected global::System.Web.UI.WebControls.Button BtnBladoversigt;
        protected global::System.Web.UI.WebControls.Button BtnOpretBlad;
        protected global::System.Web.UI.WebControls.Button BtnHovedmenu;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
    }
}
