<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<List<Crmvc.Data.Task>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Results</h2>
    <p><%= Html.ActionLink("New Task", "Create") %> | <%= Html.ActionLink("Add Task", "Add") %></p>
    <% Html.RenderPartial("TaskList", Model); %>
</asp:Content>
