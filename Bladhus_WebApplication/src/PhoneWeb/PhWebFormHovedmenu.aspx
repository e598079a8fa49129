<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="../PhWebFormHovedmenu.aspx.cs" Inherits="Bladhus_WebApplication.Default" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Bladhus - Hovedmenu</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1><asp:Label ID="LblTitle" runat="server" Text="Bladhus" /></h1>
        <p><asp:Label ID="LblTitle2" runat="server" Text="Hovedmenu" /></p>
        <div>
            <asp:Button ID="BtnData" runat="server" Text="Data" OnClick="BtnData_Click" CausesValidation="false" />
            <asp:Button ID="BtnFindKunder" runat="server" Text="Find kunder" OnClick="BtnFindKunder_Click" CausesValidation="false" />
            <asp:Button ID="BtnKunder" runat="server" Text="Kunder" OnClick="BtnKunder_Click" CausesValidation="false" />
            <asp:Button ID="BtnKunderDetail" runat="server" Text="Kundedetail" OnClick="BtnKundedetail_Click" CausesValidation="false" />
            <asp:Button ID="BtnFindBlade" runat="server" Text="Find blade" OnClick="BtnFindBlade_Click" CausesValidation="false" />
            <asp:Button ID="BtnBlade" runat="server" Text="Blade" OnClick="BtnBlade_Click" CausesValidation="false" />
            <asp:Button ID="BtnBladDetail" runat="server" Text="Blad detail" OnClick="BtnBladdetail_Click" CausesValidation="false" />
        </div>
    </form>
</body>
</html>
