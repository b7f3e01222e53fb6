<%@ Page Language="C#" MasterPageFile="~/pages/PriroMex.master" Inherits="Photo_Gall" Title="Photo Gallery" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Photo Gallery</h2>
    Signed in as <asp:TextBox ID="TextBox5" runat="server" ReadOnly="true"></asp:TextBox><br />
    <asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click">Add Category</asp:LinkButton> |
    <asp:LinkButton ID="LinkButton3" runat="server" OnClick="LinkButton3_Click">Add Photo</asp:LinkButton>
    <asp:Panel ID="Panel2" runat="server" Visible="false">
        Category Name: <asp:TextBox ID="TextBox6" runat="server" AutoPostBack="true" OnTextChanged="TextBox6_TextChanged"></asp:TextBox>
        <asp:Label ID="Label2" runat="server" Visible="false"></asp:Label>
        <asp:Button ID="Button2" runat="server" Text="Save Category" Visible="false" OnClick="Button2_Click" />
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server" Visible="false">
        Category:
        <asp:DropDownList ID="DropDownList1" runat="server" DataSourceID="AccessDataSource1" DataTextField="Category_Name"
            DataValueField="Category_Name" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged"></asp:DropDownList><br />
        Photo: <asp:FileUpload ID="FileUpload1" runat="server" /><br />
        Description: <asp:TextBox ID="TextBox7" runat="server"></asp:TextBox>
        <asp:TextBox ID="TextBox2" runat="server" Visible="false"></asp:TextBox><br />
        <asp:Button ID="Button1" runat="server" Text="Upload Photo" OnClick="Button1_Click" />
    </asp:Panel>
    <asp:AccessDataSource ID="AccessDataSource1" runat="server" DataFile="~/App_Data/elnonex.mdb"
        SelectCommand="SELECT Category_Name FROM categories"></asp:AccessDataSource>
</asp:Content>
