<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<List<Crmvc.Data.Subject>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Administration</h2>
    <script type="text/javascript">
        function PageClient(n) {
            var form = document.getElementById("pageForm");
            form.PageNum.value = n;
            form.submit();
            return false;
        }
    </script>
    <% using (Html.BeginForm("Index", "Subject", FormMethod.Post, new { id = "pageForm" })) { %>
        <input type="hidden" name="PageNum" value="" />
    <% } %>
    <p class="pages"><%= ViewData["pageLinks"] %></p>
    <table class="list">
        <tr><th>Code</th><th></th></tr>
        <% foreach (var item in Model) { %>
        <tr>
            <td><%= Html.Encode(item.Code) %></td>
            <td><%= Html.ActionLink("Details", "Details", new { id = item.Id }) %> | <%= Html.ActionLink("Edit", "Edit", new { id = item.Id }) %></td>
        </tr>
        <% } %>
    </table>
    <p><%= Html.ActionLink("Create new", "Create") %> | <%= Html.ActionLink("Back to administration", "Index", "Admin") %></p>
</asp:Content>
