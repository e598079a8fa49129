<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebFormBladOversigt.aspx.cs" Inherits="Bladhus_WebApplication.WebFormBladOversigt" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Bladhus - Bladoversigt</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1><asp:Label ID="LblTitle" runat="server" Text="Bladoversigt" /></h1>
        <div><asp:ListBox ID="LbxBlade" runat="server" Rows="10" /></div>
        <div>
            <asp:Button ID="BtnBladdetail" runat="server" Text="Bladdetail" OnClick="BtnBladDetail_Click" CausesValidation="false" />
            <asp:Button ID="BtnOpretBlad" runat="server" Text="Opret blad" OnClick="BtnOpretBlad_Click" CausesValidation="false" />
            <asp:Button ID="BtnFindBlad" runat="server" Text="Find blad" OnClick="BtnFindBlad_Click" CausesValidation="false" />
            <asp:Button ID="BtnOpretAbonnement" runat="server" Text="Opret abonnement" OnClick="BtnOpretAbonnement_Click" CausesValidation="false" />
            <asp:Button ID="BtnHovedmenu" runat="server" Text="Hovedmenu" OnClick="BtnHovedmenu_Click" CausesValidation="false" />
        </div>
    </form>
</body>
</html>
