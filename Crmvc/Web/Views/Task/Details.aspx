<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<Crmvc.Data.Task>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Task <%= Html.Encode(Model.LogNumber) %></h2>
    <table>
        <tr><td>Code</td><td><%= Html.Encode(Model.Code) %></td></tr>
        <tr><td>Subject</td><td><%= Html.Encode(Model.Description) %></td></tr>
        <tr><td>Sender</td><td><%= Html.Encode(Model.Sender) %></td></tr>
        <tr><td>Type</td><td><%= Html.Encode(Model.TaskTypeCode) %></td></tr>
        <tr><td>Administration</td><td><%= Html.Encode(Model.Subject) %></td></tr>
        <tr><td>Material Date</td><td><%= Model.MaterialDate.ToShortDateString() %></td></tr>
        <tr><td>Received Date</td><td><%= Model.ReceivedDate.ToShortDateString() %></td></tr>
        <tr><td>Completed Date</td><td><%= Model.CompletedDate.HasValue ? Model.CompletedDate.Value.ToShortDateString() : "" %></td></tr>
        <tr><td>Modified By</td><td><%= Html.Encode(Model.ModifiedBy) %></td></tr>
    </table>
    <h3>Assignments</h3>
    <% Html.RenderPartial("AssignmentList", Model.Assignments); %>
    <p><%= Html.ActionLink("Edit", "Edit", new { id = Model.Id }) %> | <%= Html.ActionLink("Back to list", "Index") %></p>
</asp:Content>
