/*
 * Report index shows the Task controller's Search view, reached by a relative view path.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace Crmvc.Web.Controllers
{
    public class ReportController : Controller
    {
        //
        // GET: /Report/
        
        public ActionResult Index()
        {
            return View("../Task/Search");
        }
    }
}
