namespace Bladhus_WebApplication
{
    public partial class Info
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Button btnUsePhoneWeb;
        protected global::System.Web.UI.WebControls.TextBox TextBox1;
    }
}
