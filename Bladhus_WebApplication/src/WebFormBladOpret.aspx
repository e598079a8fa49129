<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebFormBladOpret.aspx.cs" Inherits="Bladhus_WebApplication.WebFormBladOpret" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Bladhus - Opret blad</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1><asp:Label ID="LblTitle" runat="server" Text="Opret blad" /></h1>
        <div>
            <asp:Label ID="LblBladNavn" runat="server" Text="Blad navn" />
            <asp:TextBox ID="TbxBladNavn" runat="server" />
        </div>
        <div>
            <asp:Label ID="LblUdgivelsesfrekvens" runat="server" Text="Udgivelsesfrekvens" />
            <asp:TextBox ID="TbxUdgivelsesfrekvens" runat="server" />
        </div>
        <div>
            <asp:Button ID="BtnOpretBlad" runat="server" Text="Opret blad" OnClick="BtnOpretBlad_Click" />
            <asp:Button ID="BtnClear" runat="server" Text="Ryd" OnClick="BtnClear_Click" CausesValidation="false" />
            <asp:Button ID="BtnKBladoversigt" runat="server" Text="Bladoversigt" OnClick="BtnBladoversigt_Click" CausesValidation="false" />
            <asp:Button ID="BtnFindBlad" runat="server" Text="Find blad" OnClick="BtnFindBlad_Click" CausesValidation="false" />
            <asp:Button ID="BtnHovedmenu" runat="server" Text="Hovedmenu" OnClick="BtnHovedmenu_Click" CausesValidation="false" />
        </div>
        <div><asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="TbxBladNavn" ErrorMessage="Bladnavn skal udfyldes" Text="*" /></div>
        <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    </form>
</body>
</html>
