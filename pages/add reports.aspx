<%@ Page Language="C#" MasterPageFile="~/pages/PriroMex.master" Inherits="add_downloads" Title="Add Reports" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Add Reports</h2>
    Signed in as <asp:TextBox ID="TextBox3" runat="server" ReadOnly="true"></asp:TextBox><br />
    Category:
    <asp:DropDownList ID="DropDownList1" runat="server">
        <asp:ListItem>Annual Report</asp:ListItem>
        <asp:ListItem>Audit Report</asp:ListItem>
        <asp:ListItem>Trust Report</asp:ListItem>
    </asp:DropDownList><br />
    Title: <asp:TextBox ID="TextBox1" runat="server"></asp:TextBox><br />
    File: <asp:FileUpload ID="FileUpload1" runat="server" />
    <asp:TextBox ID="TextBox2" runat="server" Visible="false"></asp:TextBox><br />
    <asp:Button ID="Button1" runat="server" Text="Add Report" OnClick="Button1_Click" />
    <asp:GridView ID="GridView1" runat="server" DataSourceID="AccessDataSource1" OnSelectedIndexChanged="GridView1_SelectedIndexChanged"></asp:GridView>
    <asp:AccessDataSource ID="AccessDataSource1" runat="server" DataFile="~/App_Data/elnonex.mdb"
        SelectCommand="SELECT * FROM reports ORDER BY sr_no DESC"></asp:AccessDataSource>
</asp:Content>
