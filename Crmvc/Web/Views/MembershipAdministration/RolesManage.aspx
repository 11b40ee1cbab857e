<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="Crmvc.Web.Views.MembershipAdministration.RolesManage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<%
    var roles = (string[])ViewData["Roles"] ?? new string[0];
    var users = (string[])ViewData["Users"] ?? new string[0];
    var usersInRoles = (Dictionary<string, string[]>)ViewData["UsersInRoles"] ?? new Dictionary<string, string[]>();
    var roleItems = roles.Select(r => new SelectListItem { Text = r, Value = r });
    var userItems = users.Select(u => new SelectListItem { Text = u, Value = u });
%>
    <h2>Roles</h2>
    <table class="list">
        <tr><th>Role</th><th>Users</th></tr>
        <% foreach (string role in roles) { %>
            <tr>
                <td><%= Html.Encode(role) %></td>
                <td><%= Html.Encode(String.Join(", ", usersInRoles.ContainsKey(role) ? usersInRoles[role] : new string[0])) %></td>
            </tr>
        <% } %>
    </table>

    <h3>Create a role</h3>
    <% using (Html.BeginForm("CreateRole", "MembershipAdministration")) { %>
        <label for="roleName">Role name:</label>
        <%= Html.TextBox("roleName", "") %>
        <input type="submit" value="Create Role" />
    <% } %>

    <h3>Add a user to a role</h3>
    <% using (Html.BeginForm("AddUserToRole", "MembershipAdministration")) { %>
        <label>User:</label> <%= Html.DropDownList("userName", userItems) %>
        <label>Role:</label> <%= Html.DropDownList("roleName", roleItems) %>
        <input type="submit" value="Add to Role" />
    <% } %>

    <h3>Remove a user from a role</h3>
    <% using (Html.BeginForm("RemoveUserFromRole", "MembershipAdministration")) { %>
        <label>User:</label> <%= Html.DropDownList("userName", userItems) %>
        <label>Role:</label> <%= Html.DropDownList("roleName", roleItems) %>
        <input type="submit" value="Remove from Role" />
    <% } %>
</asp:Content>
