<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<List<Crmvc.Data.Task>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<%
    // Items 0 and 1 are the "from" and "to" criteria rows; the results follow. Report/Index shows
    // this screen with no model and no lists.
    var from = Model != null && Model.Count > 0 ? Model[0] : new Crmvc.Data.Task { ReceivedDate = DateTime.MinValue };
    var to = Model != null && Model.Count > 1 ? Model[1] : from;
    var af = from.Assignments != null && from.Assignments.Count > 0 ? from.Assignments[0] : new Crmvc.Data.Assignment();
    var at = to.Assignments != null && to.Assignments.Count > 0 ? to.Assignments[0] : new Crmvc.Data.Assignment();
    var results = Model != null ? Model.Skip(2).ToList() : new List<Crmvc.Data.Task>();
    Func<DateTime?, string> day = d => d.HasValue && d.Value > DateTime.MinValue ? d.Value.ToShortDateString() : "";
%>
    <h2>Search Tasks</h2>
    <p><%= ViewData["SubTitle"] %></p>
    <%= Html.ValidationSummary() %>
    <% using (Html.BeginForm("Search", "Task")) { %>
    <table>
        <tr><td>Log Number</td><td><%= Html.TextBox("LogNumber", from.LogNumber) %> <%= Html.ValidationMessage("LogNumber") %></td><td></td></tr>
        <tr><td>Code</td><td><%= Html.TextBox("Code", from.Code) %></td><td></td></tr>
        <tr><td>Subject</td><td><%= Html.TextBox("Description", from.Description) %></td><td></td></tr>
        <tr><td>Sender</td><td><%= Html.TextBox("Sender", from.Sender) %></td><td></td></tr>
        <% if (ViewData["TaskTypeSelect"] != null) { %>
        <tr><td>Type</td><td><%= Html.DropDownList("TaskTypeId", (SelectList)ViewData["TaskTypeSelect"]) %></td><td></td></tr>
        <tr><td>Administration</td><td><%= Html.DropDownList("SubjectId", (SelectList)ViewData["Subject"]) %></td><td></td></tr>
        <% } %>
        <tr><th></th><th>From</th><th>To</th></tr>
        <tr><td>Material Date</td><td><%= Html.TextBox("MaterialDate", day(from.MaterialDate)) %></td><td><%= Html.TextBox("MaterialDateTo", day(to.MaterialDate)) %></td></tr>
        <tr><td>Received Date</td><td><%= Html.TextBox("ReceivedDate", day(from.ReceivedDate)) %></td><td><%= Html.TextBox("ReceivedDateTo", day(to.ReceivedDate)) %></td></tr>
        <tr><td>Completed Date</td><td><%= Html.TextBox("CompletedDate", day(from.CompletedDate)) %></td><td><%= Html.TextBox("CompletedDateTo", day(to.CompletedDate)) %></td></tr>
        <tr><td>Assigned To</td><td><%= Html.TextBox("AssignedTo", af.AssignedTo) %></td><td></td></tr>
        <tr><td>Sent To</td><td><%= Html.TextBox("SentTo", af.SentTo) %></td><td></td></tr>
        <tr><td>Reason</td><td><%= Html.TextBox("Reason", af.Reason) %></td><td></td></tr>
        <tr><td>Date Due</td><td><%= Html.TextBox("DateDue", day(af.DateDue)) %></td><td><%= Html.TextBox("DateDueTo", day(at.DateDue)) %></td></tr>
        <tr><td>Date Sent</td><td><%= Html.TextBox("DateSent", day(af.DateSent)) %></td><td><%= Html.TextBox("DateSentTo", day(at.DateSent)) %></td></tr>
        <tr><td>Date Returned</td><td><%= Html.TextBox("DateReturned", day(af.DateReturned)) %></td><td><%= Html.TextBox("DateReturnedTo", day(at.DateReturned)) %></td></tr>
        <tr><td>Date Completed</td><td><%= Html.TextBox("DateCompleted", day(af.DateCompleted)) %></td><td><%= Html.TextBox("DateCompletedTo", day(at.DateCompleted)) %></td></tr>
    </table>
    <input type="submit" value="Search" />
    <% } %>
    <% if (ViewData["Count"] != null) { %>
        <p><%= Html.Encode(ViewData["Count"]) %></p>
        <% if (results.Count > 0) { %>
        <p><a href="<%= Url.Content((string)ViewData["ReportServer"]) %>?taskIds=<%= string.Join(",", results.Select(t => t.Id.ToString()).ToArray()) %>">Report of these tasks</a></p>
        <% } %>
        <% Html.RenderPartial("TaskList", results); %>
    <% } %>
</asp:Content>
