/*
 * Code-behind for the view used to manage membership roles.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Crmvc.Web.Views.MembershipAdministration
{
    public class RolesManage : System.Web.Mvc.ViewPage
    {
    }
}
