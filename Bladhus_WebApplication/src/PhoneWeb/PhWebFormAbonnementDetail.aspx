<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="../PhWebFormAbonnementDetail.aspx.cs" Inherits="Bladhus_WebApplication.PhWebFormAbonnementDetail" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Bladhus - Abonnementdetail</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1><asp:Label ID="LblTitle" runat="server" Text="Abonnementdetail" /></h1>
        <div>
            <asp:Label ID="LblKundeNavn" runat="server" Text="Kunde navn" />
            <asp:TextBox ID="TbxKundeNavn" runat="server" />
            <asp:TextBox ID="TbxKundenrOld" runat="server" Visible="false" />
        </div>
        <div>
            <asp:Label ID="LblBladNavn" runat="server" Text="Blad navn" />
            <asp:TextBox ID="TbxBladNavn" runat="server" />
            <asp:TextBox ID="TbxBladNavnOld" runat="server" Visible="false" />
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
            <asp:Button ID="BtnOpdaterAbonnement" runat="server" Text="Opdater abonnement" OnClick="BtnOpdaterAbonnement_Click" />
            <asp:Button ID="BtnCancel" runat="server" Text="Fortryd" OnClick="BtnCancel_Click" CausesValidation="false" />
            <asp:Button ID="BtnKundeDetail" runat="server" Text="Kunde detail" OnClick="BtnKundeDetail_Click" CausesValidation="false" />
            <asp:Button ID="BtnBladDetail" runat="server" Text="Blad detail" OnClick="BtnBladDetail_Click" CausesValidation="false" />
            <asp:Button ID="BtnHovedmenu" runat="server" Text="Hovedmenu" OnClick="BtnHovedmenu_Click" CausesValidation="false" />
        </div>
        <div><asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="TbxRabatsats" ErrorMessage="Rabatsats skal udfyldes" Text="*" /></div>
        <div><asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="TbxRabatsats" ErrorMessage="Rabatsats skal være et tal" Text="*" ValidationExpression="\d+(\.\d+)?" /></div>
        <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
        <asp:ValidationSummary ID="ValidationSummary2" runat="server" />
    </form>
</body>
</html>
