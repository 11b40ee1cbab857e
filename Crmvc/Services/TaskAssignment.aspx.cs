namespace Crmvc.Services
{
    using System;
    using Microsoft.Reporting.WebForms;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    using Crmvc.Data;

    /// <summary>
    /// The task assignment.
    /// </summary>
    public class TaskAssignment : Page
    {
        /// <summary>
        /// The form.
        /// </summary>
        protected HtmlForm Form1;

        /// <summary>
        /// The report viewer.
        /// </summary>
        protected ReportViewer ReportViewer;

        /// <summary>
        /// The object data source.
        /// </summary>
        protected ObjectDataSource ObjectDataSource2;

        /// <summary>
        /// The page_ load.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Nothing is done on load; the report viewer is set up by the page markup and data
            // source.
            try
            {
            }
            catch (Exception)
            {
                this.ReportViewer.Dispose();
                throw;
            }
        }

        /// <summary>
        /// The page_ un load.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected void Page_UnLoad(object sender, EventArgs e)
        {
            try
            {
                // Releases the report viewer's resources once the page unloads, after it has
                // rendered.
                this.ReportViewer.Dispose();
            }
            catch (Exception )
            {
                this.ReportViewer.Dispose();

                // Rethrows with the original stack once disposal has been attempted again.
                throw;
            }
        }
    }
}
