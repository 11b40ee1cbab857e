<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<IEnumerable<Crmvc.Data.Task>>" %>
<table class="list">
    <tr><th>Log Number</th><th>Code</th><th>Subject</th><th>Sender</th><th>Type</th><th>Administration</th><th>Received</th><th></th></tr>
<% foreach (var task in Model) { %>
    <tr>
        <td><%= Html.Encode(task.LogNumber) %></td>
        <td><%= Html.Encode(task.Code) %></td>
        <td><%= Html.Encode(task.Description) %></td>
        <td><%= Html.Encode(task.Sender) %></td>
        <td><%= Html.Encode(task.TaskTypeCode) %></td>
        <td><%= Html.Encode(task.Subject) %></td>
        <td><%= task.ReceivedDate.ToShortDateString() %></td>
        <td><%= Html.ActionLink("Details", "Details", "Task", new { id = task.Id }, null) %> | <%= Html.ActionLink("Edit", "Edit", "Task", new { id = task.Id }, null) %></td>
    </tr>
<% } %>
</table>
