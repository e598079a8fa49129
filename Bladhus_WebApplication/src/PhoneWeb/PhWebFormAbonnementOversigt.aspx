<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="../PhWebFormAbonnementOversigt.aspx.cs" Inherits="Bladhus_WebApplication.PhWebFormAbonnementOversigt" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Bladhus - Abonnementoversigt</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1><asp:Label ID="LblTitle" runat="server" Text="Abonnementoversigt" /></h1>
        <div><asp:ListBox ID="LbxAbonnement" runat="server" Rows="10" /></div>
        <div>
            <asp:Button ID="BtnAbonnementdetail" runat="server" Text="Abonnementdetail" OnClick="BtnAbonnementDetail_Click" CausesValidation="false" />
            <asp:Button ID="BtnOpretAbonnement" runat="server" Text="Opret abonnement" OnClick="BtnOpretAbonnement_Click" CausesValidation="false" />
            <asp:Button ID="BtnKundeDetail" runat="server" Text="Kunde detail" OnClick="BtnKundeDetail_Click" CausesValidation="false" />
            <asp:Button ID="BtnBladDetail" runat="server" Text="Blad detail" OnClick="BtnBladDetail_Click" CausesValidation="false" />
            <asp:Button ID="BtnHovedmenu" runat="server" Text="Hovedmenu" OnClick="BtnHovedmenu_Click" CausesValidation="false" />
        </div>
    </form>
</body>
</html>
