<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="../PhWebFormBladFind.aspx.cs" Inherits="Bladhus_WebApplication.PhWebFormBladFind" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Bladhus - Find blad</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1><asp:Label ID="LblTitle" runat="server" Text="Find blad" /></h1>
        <div>
            <asp:TextBox ID="TbxFind" runat="server" />
            <asp:Image ID="ImgFind" runat="server" ImageUrl="~/Images/blank.svg" AlternateText="" />
        </div>
        <div>
            <asp:Button ID="BtnAlleBlade" runat="server" Text="Alle blade" OnClick="BtnFindAlleBlade_Click" CausesValidation="false" />
            <asp:Button ID="BtnFindNavn" runat="server" Text="Find navn" OnClick="BtnFindNavn_Click" />
            <asp:Button ID="BtnOpretBlad" runat="server" Text="Opret blad" OnClick="BtnOpretBlad_Click" CausesValidation="false" />
            <asp:Button ID="BtnHovedmenu" runat="server" Text="Hovedmenu" OnClick="BtnHovedmenu_Click" CausesValidation="false" />
        </div>
        <div><asp:RequiredFieldValidator ID="RequiredFieldValidatorKundeNavn" runat="server" ControlToValidate="TbxFind" ErrorMessage="Skriv et navn" Text="*" /></div>
        <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    </form>
</body>
</html>
