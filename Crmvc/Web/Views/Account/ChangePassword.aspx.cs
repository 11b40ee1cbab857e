/*
 * Code-behind for the change-password view; it adds no members.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Crmvc.Web.Views.Account
{
    public class ChangePassword : System.Web.Mvc.ViewPage
    {
    }
}
