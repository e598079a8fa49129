<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head>
    <title>Bladhus - Hovedmenu</title>
</head>
<body>
    <h1>Hovedmenu</h1>
    <ul>
        <li><a href="WebFormData.aspx">Data</a></li>
        <li><a href="WebFormKundeFind.aspx">Find kunde</a></li>
        <li><a href="WebFormKundeOpret.aspx">Opret kunde</a></li>
        <li><a href="WebFormBladFind.aspx">Find blad</a></li>
        <li><a href="WebFormBladOpret.aspx">Opret blad</a></li>
        <li><a href="WebFormAbonnementOpret.aspx">Opret abonnement</a></li>
    </ul>
</body>
</html>
