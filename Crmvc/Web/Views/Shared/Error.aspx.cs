/*
 * Code-behind for the shared error view, typed to HandleErrorInfo.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;

namespace Crmvc.Web.Views.Shared
{
    public class Error : System.Web.Mvc.ViewPage<HandleErrorInfo>
    {
    }
}
