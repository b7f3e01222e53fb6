<%@ Page Language="C#" MasterPageFile="~/pages/PriroMex.master" Inherits="Change_Password" Title="Change Password" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Change Password</h2>
    User: <asp:Label ID="Label4" runat="server"></asp:Label><br />
    Old Password: <asp:TextBox ID="TextBox1" runat="server" TextMode="Password" AutoPostBack="true" OnTextChanged="TextBox1_TextChanged"></asp:TextBox><br />
    <asp:Label ID="Label2" runat="server" Text="New Password:" Visible="false"></asp:Label>
    <asp:TextBox ID="TextBox2" runat="server" TextMode="Password" Visible="false"></asp:TextBox><br />
    <asp:Label ID="Label3" runat="server" Text="Confirm Password:" Visible="false"></asp:Label>
    <asp:TextBox ID="TextBox3" runat="server" TextMode="Password" Visible="false"></asp:TextBox><br />
    <asp:Button ID="Button2" runat="server" Text="Change Password" Visible="false" OnClick="Button2_Click" />
</asp:Content>
