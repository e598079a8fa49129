namespace Bladhus_WebApplication
{
    public partial class WebFormAbonnementOpret
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label LblTitle;
        protected global::System.Web.UI.WebControls.Label LblKundeNavn;
        protected global::System.Web.UI.WebControls.TextBox TbxKundeNavn;
        protected global::System.Web.UI.WebControls.Label LblBladNavn;
        protected global::System.Web.UI.WebControls.TextBox TbxBladNavn;
        protected global::System.Web.UI.WebControls.Label LblBetalingsform;
        protected global::System.Web.UI.WebControls.TextBox TbxBetalingsform;
        protected global::System.Web.UI.WebControls.Label LbRabatsats;
        protected global::System.Web.UI.WebControls.TextBox TbxRabatsats;
        protected global::System.Web.UI.WebControls.Button BtnOpretAbonnement;
        protected global::System.Web.UI.WebControls.Button BtnClear;
        protected global::System.Web.UI.WebControls.Button BtnFindKunde;
        protected global::System.Web.UI.WebControls.Button BtnFindBlad;
        protected global::System.Web.UI.WebControls.Button BtnKundedetail;
        protected global::System.Web.UI.WebControls.Button BtnBladdetail;
        protected global::System.Web.UI.WebControls.Button BtnHovedmenu;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.WebControls.RangeValidator RangeValidator1;
        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
    }
}
