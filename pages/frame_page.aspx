<%@ Page Language="C#" MasterPageFile="~/pages/PriroMex.master" Inherits="facilities" Title="Document" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Label ID="Label1" runat="server"></asp:Label></h2>
    <iframe id="frame1" runat="server" width="100%" height="600"></iframe>
</asp:Content>
