<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Info.aspx.cs" Inherits="Bladhus_WebApplication.Info" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Bladhus - Info</title>
</head>
<body>
    <form id="form1" runat="server">
        <div>
            <asp:Button ID="btnUsePhoneWeb" runat="server" Text="Til telefonsiderne" OnClick="btnUsePhoneWeb_Click" />
        </div>
        <div>
            <asp:TextBox ID="TextBox1" runat="server" TextMode="MultiLine" Rows="40" Columns="80" />
        </div>
    </form>
</body>
</html>
