<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<Crmvc.Data.Task>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<%
    // The entry row is the posted assignment after an error, else the blank one the controller
    // put first; the rest are the task's stored assignments.
    var entry = ViewData["Assignment"] as Crmvc.Data.Assignment;
    var stored = (IEnumerable<Crmvc.Data.Assignment>)Model.Assignments ?? new List<Crmvc.Data.Assignment>();
    if (entry == null && stored.Any()) { entry = stored.First(); stored = stored.Skip(1); }
%>
    <h2>Edit Task <%= Html.Encode(Model.LogNumber) %></h2>
    <%= Html.ValidationSummary("Please correct the errors and try again.") %>
    <% using (Html.BeginForm("Edit", "Task", new { id = Model.Id })) { %>
    <table>
        <% Html.RenderPartial("TaskFields", Model); %>
        <tr><th colspan="2">New assignment</th></tr>
        <% Html.RenderPartial("AssignmentFields", entry ?? new Crmvc.Data.Assignment()); %>
    </table>
    <input type="submit" value="Save" />
    <% } %>
    <h3>Assignments</h3>
    <% Html.RenderPartial("AssignmentList", stored); %>
    <p><%= Html.ActionLink("Details", "Details", new { id = Model.Id }) %> | <%= Html.ActionLink("Back to list", "Index") %></p>
</asp:Content>
