<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<Crmvc.Data.TaskType>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Edit task type</h2>
    <%= Html.ValidationSummary("Please correct the errors and try again.") %>
    <% using (Html.BeginForm()) { %>
        <%= Html.Hidden("Id") %>
        <p><label for="Code">Code:</label> <%= Html.TextBox("Code") %> <%= Html.ValidationMessage("Code") %></p>
        <p><label for="ResponseTime">Response time (days):</label> <%= Html.TextBox("ResponseTime") %> <%= Html.ValidationMessage("ResponseTime") %></p>
        <p><input type="submit" value="Save" /></p>
    <% } %>
    <p><%= Html.ActionLink("Back to list", "Index") %></p>
</asp:Content>
