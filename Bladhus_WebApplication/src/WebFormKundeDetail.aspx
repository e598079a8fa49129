<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebFormKundeDetail.aspx.cs" Inherits="Bladhus_WebApplication.WebFormKundeDetail" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Bladhus - Kundedetail</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1><asp:Label ID="LblTitle" runat="server" Text="Kundedetail" /></h1>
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
            <asp:Button ID="BtnOpdaterKunde" runat="server" Text="Opdater kunde" OnClick="BtnOpdaterKunde_Click" />
            <asp:Button ID="BtnCancel" runat="server" Text="Fortryd" OnClick="BtnCancel_Click" CausesValidation="false" />
            <asp:Button ID="BtnFindKunder" runat="server" Text="Find kunder" OnClick="BtnFindKunder_Click" CausesValidation="false" />
            <asp:Button ID="BtnAbonnementOversigt" runat="server" Text="Abonnement oversigt" OnClick="BtnAbonnementOversigt_Click" CausesValidation="false" />
            <asp:Button ID="BtnKundeoversigt" runat="server" Text="Kundeoversigt" OnClick="BtnKundeoversigt_Click" CausesValidation="false" />
            <asp:Button ID="BtnOpretKunde" runat="server" Text="Opret kunde" OnClick="BtnOpretKunde_Click" CausesValidation="false" />
            <asp:Button ID="BtnHovedmenu" runat="server" Text="Hovedmenu" OnClick="BtnHovedmenu_Click" CausesValidation="false" />
        </div>
        <div><asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="TbxNavn" ErrorMessage="Navn skal udfyldes" Text="*" /></div>
        <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    </form>
</body>
</html>
