<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><%= Html.Encode(ViewData["Title"]) %></h2>
    <ul>
        <li><%= Html.ActionLink("Task types", "Index", "TaskType") %></li>
        <li><%= Html.ActionLink("Administration", "Index", "Subject") %></li>
        <li><%= Html.ActionLink("Roles", "RolesManage", "MembershipAdministration") %></li>
    </ul>
</asp:Content>
