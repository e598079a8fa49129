<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebFormAbonnementOpret.aspx.cs" Inherits="Bladhus_WebApplication.WebFormAbonnementOpret" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Bladhus - Opret abonnement</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1><asp:Label ID="LblTitle" runat="server" Text="Opret abonnement" /></h1>
        <div>
            <asp:Label ID="LblKundeNavn" runat="server" Text="Kunde navn" />
            <asp:TextBox ID="TbxKundeNavn" runat="server" />
        </div>
        <div>
            <asp:Label ID="LblBladNavn" runat="server" Text="Blad navn" />
            <asp:TextBox ID="TbxBladNavn" runat="server" />
        </div>
        <div>
            <asp:Label ID="LblBetalingsform" runat="server" Text="Betalingsform" />
            <asp:TextBox ID="TbxBetalingsform" runat="server" />
        </div>
        <div>
            <asp:Label ID="LbRabatsats" runat="server" Text="Rabatsats" />
            <asp:TextBox ID="TbxRabatsats" runat="server" />
        </div>
        <div>
            <asp:Button ID="BtnOpretAbonnement" runat="server" Text="Opret abonnement" OnClick="BtnOpretAbonnement_Click" />
            <asp:Button ID="BtnClear" runat="server" Text="Ryd" OnClick="BtnClear_Click" CausesValidation="false" />
            <asp:Button ID="BtnFindKunde" runat="server" Text="Find kunde" OnClick="BtnFindKunde_Click" CausesValidation="false" />
            <asp:Button ID="BtnFindBlad" runat="server" Text="Find blad" OnClick="BtnFindBlad_Click" CausesValidation="false" />
            <asp:Button ID="BtnKundedetail" runat="server" Text="Kundedetail" OnClick="BtnKundedetail_Click" CausesValidation="false" />
            <asp:Button ID="BtnBladdetail" runat="server" Text="Bladdetail" OnClick="BtnBladdetail_Click" CausesValidation="false" />
            <asp:Button ID="BtnHovedmenu" runat="server" Text="Hovedmenu" OnClick="BtnHovedmenu_Click" CausesValidation="false" />
        </div>
        <div><asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="TbxRabatsats" ErrorMessage="Rabatsats skal udfyldes" Text="*" /></div>
        <div><asp:RangeValidator ID="RangeValidator1" runat="server" ControlToValidate="TbxRabatsats" ErrorMessage="Rabatsats skal være et tal fra 0 til 100" Text="*" Type="Double" MinimumValue="0" MaximumValue="100" /></div>
        <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    </form>
</body>
</html>
