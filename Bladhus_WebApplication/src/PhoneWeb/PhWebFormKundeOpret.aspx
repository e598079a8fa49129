<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="../PhWebFormKundeOpret.aspx.cs" Inherits="Bladhus_WebApplication.PhWebFormKundeOpret" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Bladhus - Opret kunde</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1><asp:Label ID="LblTitle" runat="server" Text="Opret kunde" /></h1>
        <div>
            <asp:Label ID="LblKundenr" runat="server" Text="Kundenr" />
            <asp:TextBox ID="TbxKundenr" runat="server" />
        </div>
        <div>
            <asp:Label ID="LblNavn" runat="server" Text="Navn" />
            <asp:TextBox ID="TbxNavn" runat="server" />
        </div>
        <div>
            <asp:Label ID="LblGade" runat="server" Text="Gade" />
            <asp:TextBox ID="TbxGade" runat="server" />
        </div>
        <div>
            <asp:Label ID="LblPostnr" runat="server" Text="Postnr" />
            <asp:TextBox ID="TbxPostnr" runat="server" />
        </div>
        <div>
            <asp:Label ID="LblPostby" runat="server" Text="Postby" />
            <asp:TextBox ID="TbxPostby" runat="server" />
        </div>
        <div>
            <asp:Label ID="LblEmail" runat="server" Text="E-mail" />
            <asp:TextBox ID="TbxEmail" runat="server" />
        </div>
        <div>
            <asp:Button ID="BtnOpretKunde" runat="server" Text="Opret kunde" OnClick="BtnOpretKunde_Click" />
            <asp:Button ID="BtnClear" runat="server" Text="Ryd" OnClick="BtnClear_Click" CausesValidation="false" />
            <asp:Button ID="BtnKundeoversigt" runat="server" Text="Kundeoversigt" OnClick="BtnKundeoversigt_Click" CausesValidation="false" />
            <asp:Button ID="BtnFindKunde" runat="server" Text="Find kunde" OnClick="BtnFindKunde_Click" CausesValidation="false" />
            <asp:Button ID="BtnHovedmenu" runat="server" Text="Hovedmenu" OnClick="BtnHovedmenu_Click" CausesValidation="false" />
        </div>
        <div><asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="TbxKundenr" ErrorMessage="Kundenr skal udfyldes" Text="*" /></div>
        <div><asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="TbxKundenr" ErrorMessage="Kundenr skal være et positivt heltal" Text="*" ValidationExpression="\d+" /></div>
        <div><asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="TbxNavn" ErrorMessage="Navn skal udfyldes" Text="*" /></div>
        <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    </form>
</body>
</html>
