<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebFormKundeOversigt.aspx.cs" Inherits="Bladhus_WebApplication.WebFormKundeOversigt" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Bladhus - Kundeoversigt</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1><asp:Label ID="LblTitle" runat="server" Text="Kundeoversigt" /></h1>
        <div><asp:ListBox ID="LbxKunder" runat="server" Rows="10" /></div>
        <div>
            <asp:Button ID="BtnKundedetail" runat="server" Text="Kundedetail" OnClick="BtnKundedetail_Click" CausesValidation="false" />
            <asp:Button ID="BtnOpretKunde" runat="server" Text="Opret kunde" OnClick="BtnOpretKunde_Click" CausesValidation="false" />
            <asp:Button ID="BtnFindKunder" runat="server" Text="Find kunder" OnClick="BtnFindKunder_Click" CausesValidation="false" />
            <asp:Button ID="BtnAbonnementOversigt" runat="server" Text="Abonnement oversigt" OnClick="BtnAbonnementOversigt_Click" CausesValidation="false" />
            <asp:Button ID="BtnHovedmenu" runat="server" Text="Hovedmenu" OnClick="BtnHovedmenu_Click" CausesValidation="false" />
        </div>
    </form>
</body>
</html>
