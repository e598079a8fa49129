<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="Bladhus_WebApplication.Default1" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Bladhus</title>
</head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
