namespace Bladhus_WebApplication
{
    public partial class Default1
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
