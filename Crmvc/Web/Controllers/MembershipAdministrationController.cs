/*
 * Exposes its base class as a controller with HandleError added and no members of its own.
 */
using System.Web.Mvc;

namespace Crmvc.Web.Controllers
{
    [HandleError]
    public class MembershipAdministrationController : MembershipAdministrationController_Base
    {
    }
}
