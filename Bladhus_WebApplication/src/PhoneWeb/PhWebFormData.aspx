<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="../PhWebFormData.aspx.cs" Inherits="Bladhus_WebApplication.PhWebFormData" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Bladhus - Data</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1><asp:Label ID="LblTitle" runat="server" Text="Data" /></h1>
        <div>
            <asp:Button ID="BtnHovedmenu" runat="server" Text="Hovedmenu" OnClick="BtnHovedmenu_Click" CausesValidation="false" />
            <asp:Button ID="BtnDatabase" runat="server" Text="Database" OnClick="BtnDatabase_Click" CausesValidation="false" />
            <asp:Button ID="Button1" runat="server" Text="Load data" OnClick="BtnLoadData_Click" CausesValidation="false" />
            <asp:Button ID="BtnSaveData" runat="server" Text="Save data" OnClick="BtnSaveData_Click" CausesValidation="false" />
            <asp:Button ID="BtnShowData" runat="server" Text="Vis data" OnClick="BtnShowData_Click" CausesValidation="false" />
            <asp:Button ID="BtnOpretTestData" runat="server" Text="Opret testdata" OnClick="BtnOpretTestData_Click" CausesValidation="false" />
            <asp:Button ID="BtnSkinPhone1" runat="server" Text="Skin 1" OnClick="BtnSkinPhone1_Click" CausesValidation="false" />
            <asp:Button ID="BtnSkinPhone2" runat="server" Text="Skin 2" OnClick="BtnSkinPhone2_Click" CausesValidation="false" />
            <asp:Button ID="BtnSkinPhone3" runat="server" Text="Skin 3" OnClick="BtnSkinPhone3_Click" CausesValidation="false" />
            <asp:Button ID="BtnInfo" runat="server" Text="Info" OnClick="BtnInfo_Click" CausesValidation="false" />
        </div>
    </form>
</body>
</html>
