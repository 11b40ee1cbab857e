<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<Crmvc.Data.Subject>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Edit administration</h2>
    <%= Html.ValidationSummary("Please correct the errors and try again.") %>
    <% using (Html.BeginForm()) { %>
        <%= Html.Hidden("Id") %>
        <p><label for="Code">Code:</label> <%= Html.TextBox("Code") %> <%= Html.ValidationMessage("Code") %></p>
        <p><input type="submit" value="Save" /></p>
    <% } %>
    <p><%= Html.ActionLink("Back to list", "Index") %></p>
</asp:Content>
