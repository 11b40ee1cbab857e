<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<Crmvc.Data.Assignment>" %>
<tr><td>Assigned To</td><td><%= Html.TextBox("AssignedTo", Model.AssignedTo) %> <%= Html.ValidationMessage("AssignedTo") %></td></tr>
<tr><td>Reason</td><td><%= Html.TextBox("Reason", Model.Reason) %> <%= Html.ValidationMessage("Reason") %></td></tr>
<tr><td>Sent To</td><td><%= Html.TextBox("SentTo", Model.SentTo) %> <%= Html.ValidationMessage("SentTo") %></td></tr>
<tr><td>Date Due</td><td><%= Html.TextBox("DateDue", Model.DateDue.HasValue ? Model.DateDue.Value.ToShortDateString() : "") %> <%= Html.ValidationMessage("DateDue") %></td></tr>
<tr><td>Date Sent</td><td><%= Html.TextBox("DateSent", Model.DateSent.HasValue ? Model.DateSent.Value.ToShortDateString() : "") %> <%= Html.ValidationMessage("DateSent") %></td></tr>
<tr><td>Date Returned</td><td><%= Html.TextBox("DateReturned", Model.DateReturned.HasValue ? Model.DateReturned.Value.ToShortDateString() : "") %> <%= Html.ValidationMessage("DateReturned") %></td></tr>
<tr><td>Date Completed</td><td><%= Html.TextBox("DateCompleted", Model.DateCompleted.HasValue ? Model.DateCompleted.Value.ToShortDateString() : "") %> <%= Html.ValidationMessage("DateCompleted") %></td></tr>
