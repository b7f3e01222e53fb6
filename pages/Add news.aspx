<%@ Page Language="C#" MasterPageFile="~/pages/PriroMex.master" Inherits="add_news" Title="Add News" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Add News</h2>
    Signed in as <asp:TextBox ID="TextBox3" runat="server" ReadOnly="true"></asp:TextBox><br />
    News: <asp:TextBox ID="TextBox1" runat="server" TextMode="MultiLine"></asp:TextBox><br />
    Attachment:
    <asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged">
        <asp:ListItem Value="">Select</asp:ListItem>
        <asp:ListItem>Yes</asp:ListItem>
        <asp:ListItem>No</asp:ListItem>
    </asp:DropDownList>
    <asp:Label ID="Label1" runat="server" Text="File:" Visible="false"></asp:Label>
    <asp:FileUpload ID="FileUpload1" runat="server" Visible="false" />
    <asp:TextBox ID="TextBox2" runat="server" Visible="false"></asp:TextBox><br />
    <asp:Button ID="Button1" runat="server" Text="Add News" OnClick="Button1_Click" />
</asp:Content>
