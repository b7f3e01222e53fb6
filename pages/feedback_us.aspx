<%@ Page Language="C#" Inherits="feedback_us" %>
<!DOCTYPE html>
<html>
<head>
    <title>Feedback</title>
</head>
<body>
    <form id="form1" runat="server">
        <a href="index.aspx">Home</a>
        <asp:Image ID="Image2" runat="server" />
        <h2>Feedback</h2>
        Name: <asp:TextBox ID="TextBox1" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="TextBox1" ErrorMessage="*"></asp:RequiredFieldValidator><br />
        Contact No: <asp:TextBox ID="TextBox5" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="RequiredFieldValidator15" runat="server" ControlToValidate="TextBox5" ErrorMessage="*"></asp:RequiredFieldValidator>
        <asp:RegularExpressionValidator ID="RegularExpressionValidator2" runat="server" ControlToValidate="TextBox5"
            ValidationExpression="\d{10}" ErrorMessage="Enter a 10-digit number"></asp:RegularExpressionValidator><br />
        E-Mail: <asp:TextBox ID="TextBox2" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="TextBox2" ErrorMessage="*"></asp:RequiredFieldValidator>
        <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="TextBox2"
            ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ErrorMessage="Enter a valid e-mail"></asp:RegularExpressionValidator><br />
        Category:
        <asp:DropDownList ID="DropDownList1" runat="server">
            <asp:ListItem>Feedback</asp:ListItem>
            <asp:ListItem>Suggestion</asp:ListItem>
            <asp:ListItem>Complaint</asp:ListItem>
        </asp:DropDownList><br />
        Subject: <asp:TextBox ID="TextBox3" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="TextBox3" ErrorMessage="*"></asp:RequiredFieldValidator><br />
        Message: <asp:TextBox ID="TextBox4" runat="server" TextMode="MultiLine"></asp:TextBox>
        <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="TextBox4" ErrorMessage="*"></asp:RequiredFieldValidator><br />
        <asp:Button ID="Button1" runat="server" Text="Send" OnClick="Button1_Click" />
        <asp:Image ID="Image3" runat="server" />
    </form>
</body>
</html>
