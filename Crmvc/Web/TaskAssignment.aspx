<%@ Page Language="C#" Inherits="Crmvc.Services.TaskAssignment" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<%-- Tasks with their assignments, one row per assignment, for the task ids or the criteria in the
     query string (e.g. ?taskIds=1,2 or ?code=MAIL&assignedTo=smith); an absent date or id is no filter. --%>
<!DOCTYPE html>
<html>
<head>
    <title>Task Assignment Report - Secretary's Mail Log</title>
</head>
<body>
    <h1>Task Assignment Report</h1>
    <form id="Form1" runat="server">
        <rsweb:ReportViewer ID="ReportViewer" runat="server" DataSourceID="ObjectDataSource2" />
        <asp:ObjectDataSource ID="ObjectDataSource2" runat="server" TypeName="Crmvc.Services.ReportLogic" SelectMethod="GetFlattenedDataSet">
            <SelectParameters>
                <asp:QueryStringParameter Name="logNumber" QueryStringField="logNumber" Type="String" />
                <asp:QueryStringParameter Name="code" QueryStringField="code" Type="String" />
                <asp:QueryStringParameter Name="sender" QueryStringField="sender" Type="String" />
                <asp:QueryStringParameter Name="taskTypeId" QueryStringField="taskTypeId" Type="Int32" DefaultValue="0" />
                <asp:QueryStringParameter Name="subjectId" QueryStringField="subjectId" Type="Int32" DefaultValue="0" />
                <asp:QueryStringParameter Name="description" QueryStringField="description" Type="String" />
                <asp:QueryStringParameter Name="materialDateStart" QueryStringField="materialDateStart" Type="DateTime" DefaultValue="0001-01-01" />
                <asp:QueryStringParameter Name="materialDateEnd" QueryStringField="materialDateEnd" Type="DateTime" DefaultValue="0001-01-01" />
                <asp:QueryStringParameter Name="receivedDateStart" QueryStringField="receivedDateStart" Type="DateTime" DefaultValue="0001-01-01" />
                <asp:QueryStringParameter Name="receivedDateEnd" QueryStringField="receivedDateEnd" Type="DateTime" DefaultValue="0001-01-01" />
                <asp:QueryStringParameter Name="completedDateStart" QueryStringField="completedDateStart" Type="DateTime" DefaultValue="0001-01-01" />
                <asp:QueryStringParameter Name="completedDateEnd" QueryStringField="completedDateEnd" Type="DateTime" DefaultValue="0001-01-01" />
                <asp:QueryStringParameter Name="assignedTo" QueryStringField="assignedTo" Type="String" />
                <asp:QueryStringParameter Name="sentTo" QueryStringField="sentTo" Type="String" />
                <asp:QueryStringParameter Name="dateDueStart" QueryStringField="dateDueStart" Type="DateTime" DefaultValue="0001-01-01" />
                <asp:QueryStringParameter Name="dateDueEnd" QueryStringField="dateDueEnd" Type="DateTime" DefaultValue="0001-01-01" />
                <asp:QueryStringParameter Name="dateSentStart" QueryStringField="dateSentStart" Type="DateTime" DefaultValue="0001-01-01" />
                <asp:QueryStringParameter Name="dateSentEnd" QueryStringField="dateSentEnd" Type="DateTime" DefaultValue="0001-01-01" />
                <asp:QueryStringParameter Name="dateReturnedStart" QueryStringField="dateReturnedStart" Type="DateTime" DefaultValue="0001-01-01" />
                <asp:QueryStringParameter Name="dateReturnedEnd" QueryStringField="dateReturnedEnd" Type="DateTime" DefaultValue="0001-01-01" />
                <asp:QueryStringParameter Name="dateCompletedStart" QueryStringField="dateCompletedStart" Type="DateTime" DefaultValue="0001-01-01" />
                <asp:QueryStringParameter Name="dateCompletedEnd" QueryStringField="dateCompletedEnd" Type="DateTime" DefaultValue="0001-01-01" />
                <asp:QueryStringParameter Name="reason" QueryStringField="reason" Type="String" />
                <asp:QueryStringParameter Name="taskIds" QueryStringField="taskIds" Type="String" />
                <asp:QueryStringParameter Name="skip" QueryStringField="skip" Type="Int32" DefaultValue="0" />
                <asp:QueryStringParameter Name="take" QueryStringField="take" Type="Int32" DefaultValue="0" />
            </SelectParameters>
        </asp:ObjectDataSource>
    </form>
</body>
</html>
