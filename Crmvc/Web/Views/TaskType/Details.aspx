<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<Crmvc.Data.TaskType>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Task type</h2>
    <p>Code: <%= Html.Encode(Model.Code) %></p>
    <p>Response time (days): <%= Model.ResponseTime %></p>
    <p>Modified: <%= Html.Encode(Model.ModifiedDate) %> by <%= Html.Encode(Model.ModifiedBy) %></p>
    <p><%= Html.ActionLink("Edit", "Edit", new { id = Model.Id }) %> | <%= Html.ActionLink("Back to list", "Index") %></p>
</asp:Content>
