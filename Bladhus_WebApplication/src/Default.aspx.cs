/*
 * Sends each visitor on from the site entry: requests judged to come from a phone go to the phone
 * pages, and all others go to the browser information page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Bladhus_WebApplication
{
    public partial class Default1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            HttpBrowserCapabilities caps = Request.Browser;
            
            bool IsPhone = caps.IsMobileDevice;

            // A platform the capability data cannot name is treated as a phone, so unrecognised
            // devices also get the phone pages.
            if (!IsPhone)
            {
                if (caps.Platform == "Unknown")
                    IsPhone = true;
            }

            if (IsPhone == true)
            {                
                if (GlobaleWebData.IsBladhusetReady)
                    Response.Redirect("/PhoneWeb/PhWebFormHovedmenu.aspx");
                else
                    Response.Redirect("/PhoneWeb/PhWebFormData.aspx");
            }
            else
            {
                Response.Redirect("/Info.aspx");
            }
        }
    }
}
