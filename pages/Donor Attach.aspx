<%@ Page Language="C#" Inherits="Donor_Attach" %>
<!DOCTYPE html>
<html>
<head>
    <title>Donor Attach</title>
</head>
<body>
    <form id="form1" runat="server">
        <a href="About_US.aspx">About Us</a>
        <h2><asp:Label ID="Label1" runat="server"></asp:Label></h2>
        <asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click">80G Certificate</asp:LinkButton> |
        <asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click1">FCRA Certificate</asp:LinkButton>
        <br />
        <iframe id="frame1" runat="server" width="100%" height="600"></iframe>
    </form>
</body>
</html>
