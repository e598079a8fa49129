namespace Bladhus_WebApplication
{
    public partial class PhWebFormAbonnementDetail
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label LblTitle;
        protected global::System.Web.UI.WebControls.Label LblKundeNavn;
        protected global::System.Web.UI.WebControls.TextBox TbxKundeNavn;
        protected global::System.Web.UI.WebControls.TextBox TbxKundenrOld;
        protected global::System.Web.UI.WebControls.Label LblBladNavn;
        protected global::System.Web.UI.WebControls.TextBox TbxBladNavn;
        protected global::System.Web.UI.WebControls.TextBox TbxBladNavnOld;
        protected global::System.Web.UI.WebControls.Label LblBetalingsform;
        protected global::System.Web.UI.WebControls.TextBox TbxBetalingsform;
        protected global::System.Web.UI.WebControls.Label LbRabatsats;
        protected global::System.Web.UI.WebControls.TextBox TbxRabatsats;
        protected global::System.Web.UI.WebControls.Button BtnOpdaterAbonnement;
        protected global::System.Web.UI.WebControls.Button BtnCancel;
        protected global::System.Web.UI.WebControls.Button BtnKundeDetail;
        protected global::System.Web.UI.WebControls.Button BtnBladDetail;
        protected global::System.Web.UI.WebControls.Button BtnHovedmenu;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary2;
    }
}
