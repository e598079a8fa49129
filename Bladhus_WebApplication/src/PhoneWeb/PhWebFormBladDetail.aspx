<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="../PhWebFormBladDetail.aspx.cs" Inherits="Bladhus_WebApplication.PhWebFormBladDetail" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Bladhus - Bladdetail</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1><asp:Label ID="LblTitle" runat="server" Text="Bladdetail" /></h1>
        <div>
            <asp:Label ID="LblBladNavn" runat="server" Text="Blad navn" />
            <asp:TextBox ID="TbxBladNavn" runat="server" />
            <asp:TextBox ID="TbxBladNavnOld" runat="server" Visible="false" />
        </div>
        <div>
            <asp:Label ID="LblUdgivelsesfrekvens" runat="server" Text="Udgivelsesfrekvens" />
            <asp:TextBox ID="TbxUdgivelsesfrekvens" runat="server" />
        </div>
        <div>
            <asp:Button ID="BtnOpdaterBlad" runat="server" Text="Opdater blad" OnClick="BtnOpdaterBlad_Click" />
            <asp:Button ID="BtnCancel" runat="server" Text="Fortryd" OnClick="BtnCancel_Click" CausesValidation="false" />
            <asp:Button ID="BtnAbonnementOversigt" runat="server" Text="Abonnement oversigt" OnClick="BtnAbonnementOversigt_Click" CausesValidation="false" />
            <asp:Button ID="BtnFindBlad" runat="server" Text="Find blad" OnClick="BtnFindBlad_Click" CausesValidation="false" />
            <asp:Button ID="BtnBladoversigt" runat="server" Text="Bladoversigt" OnClick="BtnBladoversigt_Click" CausesValidation="false" />
            <asp:Button ID="BtnOpretBlad" runat="server" Text="Opret blad" OnClick="BtnOpretBlad_Click" CausesValidation="false" />
            <asp:Button ID="BtnHovedmenu" runat="server" Text="Hovedmenu" OnClick="BtnHovedmenu_Click" CausesValidation="false" />
        </div>
        <div><asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="TbxBladNavn" ErrorMessage="Bladnavn skal udfyldes" Text="*" /></div>
        <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    </form>
</body>
</html>
