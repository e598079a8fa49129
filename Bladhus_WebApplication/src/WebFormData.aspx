<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebFormData.aspx.cs" Inherits="Bladhus_WebApplication.WebFormData" %>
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
            <asp:Button ID="BtnOpretTestData" runat="server" Text="Opret testdata" OnClick="BtnOpretTestData_Click" CausesValidation="false" />
        </div>
    </form>
</body>
</html>
