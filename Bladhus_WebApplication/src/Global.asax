<%@ Application Language="C#" %>
<script runat="server">
    // Mono's Page links the stylesheet theme from its own field, not from the StyleSheetTheme
    // property that the phone pages override; this hands the page's value to that field.
    void Application_PreRequestHandlerExecute(object sender, EventArgs e)
    {
        System.Web.UI.Page page = Context.Handler as System.Web.UI.Page;
        if (page != null)
            page.StyleSheetTheme = page.StyleSheetTheme;
    }
</script>
