<%@ Page Language="C#" MasterPageFile="~/pages/PriroMex.master" Title="Home" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Welcome to the College Trust</h2>
</asp:Content>
