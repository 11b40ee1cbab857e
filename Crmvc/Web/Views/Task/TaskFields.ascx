<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<Crmvc.Data.Task>" %>
<tr><td>Code</td><td><%= Html.TextBox("Code", Model.Code) %> <%= Html.ValidationMessage("Code") %></td></tr>
<tr><td>Subject</td><td><%= Html.TextArea("Description", Model.Description, 3, 60, null) %> <%= Html.ValidationMessage("Description") %></td></tr>
<tr><td>Sender</td><td><%= Html.TextBox("Sender", Model.Sender) %> <%= Html.ValidationMessage("Sender") %></td></tr>
<tr><td>Type</td><td><%= Html.DropDownList("TaskTypeId", (SelectList)ViewData["TaskTypeSelect"]) %> <%= Html.ValidationMessage("TaskTypeId") %></td></tr>
<tr><td>Administration</td><td><%= Html.DropDownList("SubjectId", (SelectList)ViewData["Subject"]) %> <%= Html.ValidationMessage("SubjectId") %></td></tr>
<tr><td>Material Date</td><td><%= Html.TextBox("MaterialDate", Model.MaterialDate > DateTime.MinValue ? Model.MaterialDate.ToShortDateString() : "") %> <%= Html.ValidationMessage("MaterialDate") %></td></tr>
<tr><td>Received Date</td><td><%= Html.TextBox("ReceivedDate", Model.ReceivedDate > DateTime.MinValue ? Model.ReceivedDate.ToShortDateString() : "") %> <%= Html.ValidationMessage("ReceivedDate") %></td></tr>
<tr><td>Completed Date</td><td><%= Html.TextBox("CompletedDate", Model.CompletedDate.HasValue ? Model.CompletedDate.Value.ToShortDateString() : "") %> <%= Html.ValidationMessage("CompletedDate") %></td></tr>
