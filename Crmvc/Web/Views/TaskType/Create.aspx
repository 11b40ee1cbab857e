<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<Crmvc.Data.TaskType>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>New task type</h2>
    <%= Html.ValidationSummary("Please correct the errors and try again.") %>
    <% using (Html.BeginForm()) { %>
        <p><label for="Code">Code:</label> <%= Html.TextBox("Code") %> <%= Html.ValidationMessage("Code") %></p>
        <p><label for="ResponseTime">Response time (days):</label> <%= Html.TextBox("ResponseTime") %> <%= Html.ValidationMessage("ResponseTime") %></p>
        <p><input type="submit" value="Create" /></p>
    <% } %>
    <p><%= Html.ActionLink("Back to list", "Index") %></p>
</asp:Content>
