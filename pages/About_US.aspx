<%@ Page Language="C#" MasterPageFile="~/pages/PriroMex.master" Inherits="About_Us" Title="About Us" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>About Us</h2>
    <asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click">80G Certificate</asp:LinkButton> |
    <asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click1">FCRA Certificate</asp:LinkButton>
</asp:Content>
