<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Welcome to the <%= Html.Encode(ViewData["AppName"]) %></h2>
    <p>Log incoming mail as tasks, assign them, and follow them to completion.</p>
    <ul>
        <li><%= Html.ActionLink("My tasks", "Index", "Task") %></li>
        <li><%= Html.ActionLink("Search tasks", "Search", "Task") %></li>
        <li><%= Html.ActionLink("Administration", "Index", "Admin") %></li>
    </ul>
</asp:Content>
