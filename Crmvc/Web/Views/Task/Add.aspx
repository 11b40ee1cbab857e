<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<Crmvc.Data.Task>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Add Task</h2>
    <%= Html.ValidationSummary("Please correct the errors and try again.") %>
    <% using (Html.BeginForm("Add", "Task")) { %>
    <table>
        <% Html.RenderPartial("TaskFields", Model); %>
    </table>
    <input type="submit" value="Add" />
    <% } %>
</asp:Content>
