<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="Crmvc.Web.Views.Shared.Error" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Sorry, an error occurred while processing your request.</h2>
    <% if (Model != null) { %>
        <p>In <%= Html.Encode(Model.ControllerName) %>/<%= Html.Encode(Model.ActionName) %>: <%= Html.Encode(Model.Exception.Message) %></p>
    <% } %>
</asp:Content>
