<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<List<Crmvc.Data.TaskType>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Task types</h2>
    <table class="list">
        <tr><th>Code</th><th>Response time (days)</th><th></th></tr>
        <% foreach (var item in Model) { %>
        <tr>
            <td><%= Html.Encode(item.Code) %></td>
            <td><%= item.ResponseTime %></td>
            <td><%= Html.ActionLink("Details", "Details", new { id = item.Id }) %> | <%= Html.ActionLink("Edit", "Edit", new { id = item.Id }) %></td>
        </tr>
        <% } %>
    </table>
    <p><%= Html.ActionLink("Create new", "Create") %> | <%= Html.ActionLink("Back to administration", "Index", "Admin") %></p>
</asp:Content>
