<%@ Page Language="C#" Inherits="ASP.login" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>Admin Login</title>
</head>
<body>
    <form id="form2" runat="server">
        <a href="index.aspx">Home</a>
        <asp:Image ID="Image1" runat="server" />
        <asp:Login ID="Login1" runat="server" OnAuthenticate="Login1_Authenticate"></asp:Login>
        <asp:Image ID="Image22" runat="server" />
        <asp:TextBox ID="TextBox1" runat="server" Visible="false"></asp:TextBox>
    </form>
</body>
</html>
