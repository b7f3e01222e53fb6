<%@ Page Language="C#" Inherits="news" %>
<!DOCTYPE html>
<html>
<head>
    <title>News</title>
</head>
<body>
    <form id="form1" runat="server">
        <a href="index.aspx">Home</a>
        <h2>News</h2>
        <asp:DataList ID="DataList2" runat="server" DataSourceID="AccessDataSource1">
            <ItemTemplate>
                <%# Eval("News") %>
                <asp:HyperLink runat="server" Text="Attachment" NavigateUrl='<%# "~/news/" + Eval("Attachment") %>'
                    Visible='<%# Eval("Attachment").ToString() != "no" %>'></asp:HyperLink>
            </ItemTemplate>
        </asp:DataList>
        <asp:AccessDataSource ID="AccessDataSource1" runat="server" DataFile="~/App_Data/elnonex.mdb"
            SelectCommand="SELECT * FROM news ORDER BY Sr_No DESC"></asp:AccessDataSource>
        <h2>Reports</h2>
        <asp:DataList ID="DataList3" runat="server" DataSourceID="AccessDataSource2">
            <ItemTemplate>
                <%# Eval("Title") %> (<%# Eval("Category") %>, <%# Eval("Report_Date") %>)
                <asp:HyperLink runat="server" Text="Download" NavigateUrl='<%# "~/reports/" + Eval("File_Name") %>'></asp:HyperLink>
            </ItemTemplate>
        </asp:DataList>
        <asp:AccessDataSource ID="AccessDataSource2" runat="server" DataFile="~/App_Data/elnonex.mdb"
            SelectCommand="SELECT * FROM reports ORDER BY sr_no DESC"></asp:AccessDataSource>
    </form>
</body>
</html>
