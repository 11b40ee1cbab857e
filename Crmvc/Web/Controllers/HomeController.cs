using System.Web.Mvc;

namespace Crmvc.Web.Controllers
{
    /// <summary>
    /// The start page that the default route names.
    /// </summary>
    [HandleError]
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            ViewData["AppName"] = "Secretary's Mail Log";
            ViewData["Title"] = "Home";
            return View();
        }
    }
}
