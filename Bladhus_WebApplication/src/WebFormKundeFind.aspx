<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebFormKundeFind.aspx.cs" Inherits="Bladhus_WebApplication.WebFormKundeFind" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Bladhus - Find kunde</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1><asp:Label ID="LblTitle" runat="server" Text="Find kunde" /></h1>
        <div>
            <asp:TextBox ID="TbxFind" runat="server" />
            <asp:Image ID="ImgFind" runat="server" ImageUrl="~/Images/blank.svg" AlternateText="" />
        </div>
        <div>
            <asp:Button ID="BtnAlleKunder" runat="server" Text="Alle kunder" OnClick="BtnFindAlleKunder_Click" CausesValidation="false" />
            <asp:Button ID="BtnFindKundenr" runat="server" Text="Find kundenr" OnClick="BtnFindKundenr_Click" ValidationGroup="Kundenr" />
            <asp:Button ID="BtnFindNavn" runat="server" Text="Find navn" OnClick="BtnFindNavn_Click" ValidationGroup="KundeNavn" />
            <asp:Button ID="BtnFindEmail" runat="server" Text="Find e-mail" OnClick="BtnFindEmail_Click" ValidationGroup="Email" />
            <asp:Button ID="BtnOpretKunde" runat="server" Text="Opret kunde" OnClick="BtnOpretKunde_Click" CausesValidation="false" />
            <asp:Button ID="BtnHovedmenu" runat="server" Text="Hovedmenu" OnClick="BtnHovedmenu_Click" CausesValidation="false" />
        </div>
        <div><asp:RequiredFieldValidator ID="RequiredFieldValidatorKundeNavn" runat="server" ControlToValidate="TbxFind" ErrorMessage="Skriv et navn" Text="*" ValidationGroup="KundeNavn" /></div>
        <asp:ValidationSummary ID="ValidationSummaryKundeNavn" runat="server" ValidationGroup="KundeNavn" />
        <div><asp:RequiredFieldValidator ID="RequiredFieldValidatorKundenr" runat="server" ControlToValidate="TbxFind" ErrorMessage="Skriv et kundenr" Text="*" ValidationGroup="Kundenr" /></div>
        <div><asp:RangeValidator ID="RangeValidatorKundenr" runat="server" ControlToValidate="TbxFind" ErrorMessage="Kundenr skal være et positivt heltal" Text="*" Type="Integer" MinimumValue="1" MaximumValue="2147483647" ValidationGroup="Kundenr" /></div>
        <asp:ValidationSummary ID="ValidationSummaryKundenr" runat="server" ValidationGroup="Kundenr" />
        <div><asp:RequiredFieldValidator ID="RequiredFieldValidatorEmail" runat="server" ControlToValidate="TbxFind" ErrorMessage="Skriv en e-mail" Text="*" ValidationGroup="Email" /></div>
        <div><asp:RegularExpressionValidator ID="RegularExpressionValidatorEmail" runat="server" ControlToValidate="TbxFind" ErrorMessage="Skriv en gyldig e-mail" Text="*" ValidationExpression="\S+@\S+\.\S+" ValidationGroup="Email" /></div>
        <asp:ValidationSummary ID="ValidationSummaryEmail" runat="server" ValidationGroup="Email" />
    </form>
</body>
</html>
