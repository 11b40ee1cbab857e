/*
 * Shows the administration start page to the Administrator and Configurator roles, putting the
 * application name and the page title into ViewData before it renders the default view.
 */
using System;
using System.Web.Mvc;
using Crmvc.Data;

namespace Crmvc.Web.Controllers
{
    [HandleError]
    [Authorize(Roles = "Administrator, Configurator")]
    public class AdminController : Controller
    {
        public ActionResult Index()
        {
            BaseView("Administration");
            return View();
        }


        void BaseView(string title)
        {
            ViewData["AppName"] = "Secretary's Mail Log";
            ViewData["Title"] = title;
        }
    }
}
