<%@ Page Language="C#" MasterPageFile="~/pages/PriroMex.master" Inherits="trust_reports" Title="Trust Reports" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click">Trust Deed 2014</asp:LinkButton> |
    <asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click1">Change Report</asp:LinkButton> |
    <asp:LinkButton ID="LinkButton3" runat="server" OnClick="LinkButton3_Click">Audit Report 17-18</asp:LinkButton> |
    <asp:LinkButton ID="LinkButton4" runat="server" OnClick="LinkButton4_Click">Annual Report 16-17</asp:LinkButton> |
    <asp:LinkButton ID="LinkButton5" runat="server" OnClick="LinkButton5_Click">SCALE Report</asp:LinkButton>
    <h2><asp:Label ID="Label1" runat="server"></asp:Label></h2>
    <iframe id="frame1" runat="server" width="100%" height="600"></iframe>
</asp:Content>
