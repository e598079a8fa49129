/*
 * Shows a diagnostic page listing what ASP.NET reports about the requesting browser and device,
 * plus the current user's identity, as one text block in a text box. A button lets a desktop
 * visitor enter the phone pages anyway, choosing the same target the entry page chooses for
 * phones.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Bladhus_WebApplication
{
    public partial class Info : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            HttpBrowserCapabilities caps = Request.Browser;

            // Values are joined through string concatenation, so a capability with no value shows
            // as empty text after the equals sign.
            string info = "";
            info += "IsMobileDevice = " + caps.IsMobileDevice.ToString() + "\n";
            info += "ScreenPixelsWidth = " + caps.ScreenPixelsWidth + "\n";
            info += "MobileDeviceManufacturer = " + caps.MobileDeviceManufacturer + "\n";
            info += "MobileDeviceModel = " + caps.MobileDeviceModel + "\n";
            info += "Platform = " + caps.Platform + "\n";
            info += "ScreenPixelsWidth = " + caps.ScreenPixelsWidth + "\n";
            info += "ScreenPixelsHeight = " + caps.ScreenPixelsHeight + "\n";
            info += "NumberOfSoftkeys = " + caps.NumberOfSoftkeys + "\n";
            info += "\n\n";
            
            info += "Browser Capabilities" + "\n";
            info += "Type = " + caps.Type + "\n";
            info += "Name = " + caps.Browser + "\n";
            info += "Version = " + caps.Version + "\n";
            info += "Major Version = " + caps.MajorVersion + "\n";
            info += "Minor Version = " + caps.MinorVersion + "\n";
            info += "Platform = " + caps.Platform + "\n";
            info += "Is Beta = " + caps.Beta + "\n";
            info += "Is Crawler = " + caps.Crawler + "\n";
            info += "Is AOL = " + caps.AOL + "\n";
            info += "Is Win16 = " + caps.Win16 + "\n";
            info += "Is Win32 = " + caps.Win32 + "\n";
            info += "Supports Frames = " + caps.Frames + "\n";
            info += "Supports Tables = " + caps.Tables + "\n";
            info += "Supports Cookies = " + caps.Cookies + "\n";
            info += "Supports VBScript = " + caps.VBScript + "\n";
            // EcmaScriptVersion is a Version object, so this line prints a version number rather
            // than yes or no.
            info += "Supports JavaScript = " + caps.EcmaScriptVersion.ToString() + "\n";
            info += "Supports Java Applets = " + caps.JavaApplets + "\n";
            info += "Supports ActiveX Controls = " + caps.ActiveXControls + "\n";
            // The indexer reads a raw capability by name; a name the browser definition lacks
            // gives an empty value here.
            info += "Supports JavaScript Version = " + caps["JavaScriptVersion"] + "\n";
            info += "\n";

            info += "User AuthenticationType = " + HttpContext.Current.User.Identity.AuthenticationType + "\n";
            info += "User IsAuthenticated = " + HttpContext.Current.User.Identity.IsAuthenticated + "\n";
            info += "User Name = " + HttpContext.Current.User.Identity.Name + "\n";

            TextBox1.Text = info;
        }

        protected void btnUsePhoneWeb_Click(object sender, EventArgs e)
        {
            // IsBladhusetReady stays false until something has read or set Bladhuset, so the first
            // visitor lands on the data page, where a model is loaded or created.
            if (GlobaleWebData.IsBladhusetReady)
                Response.Redirect("/PhoneWeb/PhWebFormHovedmenu.aspx");
            else
                Response.Redirect("/PhoneWeb/PhWebFormData.aspx");

        }
    }
}
