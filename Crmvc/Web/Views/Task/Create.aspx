<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<Crmvc.Data.Task>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>New Task</h2>
    <%= Html.ValidationSummary("Please correct the errors and try again.") %>
    <% using (Html.BeginForm("Create", "Task")) { %>
    <table>
        <% Html.RenderPartial("TaskFields", Model); %>
        <tr><th colspan="2">First assignment (optional)</th></tr>
        <% Html.RenderPartial("AssignmentFields", (Model.Assignments != null && Model.Assignments.Count > 0 ? Model.Assignments[0] : null) ?? new Crmvc.Data.Assignment()); %>
    </table>
    <input type="submit" value="Create" />
    <% } %>
    <script type="text/javascript">
        // A new assignment is due the task type's response time (days) from today.
        var delays = {<% foreach (SelectListItem item in (SelectList)ViewData["TaskTypeDelay"]) { %>"<%= item.Value %>": "<%= item.Text %>",<% } %>};
        document.getElementById("TaskTypeId").onchange = function () {
            var due = document.getElementById("DateDue"), days = parseInt(delays[this.value], 10);
            if (due.value == "" && !isNaN(days)) {
                var d = new Date(); d.setDate(d.getDate() + days);
                due.value = (d.getMonth() + 1) + "/" + d.getDate() + "/" + d.getFullYear();
            }
        };
    </script>
</asp:Content>
