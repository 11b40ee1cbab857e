/*
 * Code-behind for the view shown after a successful password change.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Crmvc.Web.Views.Account
{
    public class ChangePasswordSuccess : System.Web.Mvc.ViewPage
    {
    }
}
