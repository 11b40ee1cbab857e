// Stand-in for Microsoft.Reporting.WebForms.ReportViewer, a report renderer that is not to be had
// on this machine: it shows, as a plain table, the rows of the data source it is bound to
// (DataSourceID), with no report layout.
namespace Microsoft.Reporting.WebForms
{
    using System.Web.UI.WebControls;

    public class ReportViewer : GridView
    {
    }
}
