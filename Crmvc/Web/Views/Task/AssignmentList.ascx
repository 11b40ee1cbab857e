<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<IEnumerable<Crmvc.Data.Assignment>>" %>
<table class="list">
    <tr><th>Assigned To</th><th>Reason</th><th>Sent To</th><th>Due</th><th>Sent</th><th>Returned</th><th>Completed</th></tr>
<% foreach (var a in Model) { %>
    <tr>
        <td><%= Html.Encode(a.AssignedTo) %></td>
        <td><%= Html.Encode(a.Reason) %></td>
        <td><%= Html.Encode(a.SentTo) %></td>
        <td><%= a.DateDue.HasValue ? a.DateDue.Value.ToShortDateString() : "" %></td>
        <td><%= a.DateSent.HasValue ? a.DateSent.Value.ToShortDateString() : "" %></td>
        <td><%= a.DateReturned.HasValue ? a.DateReturned.Value.ToShortDateString() : "" %></td>
        <td><%= a.DateCompleted.HasValue ? a.DateCompleted.Value.ToShortDateString() : "" %></td>
    </tr>
<% } %>
</table>
