/*
 * Sets up MVC URL routing once, at application start: Application_Start hands the global route
 * table to RegisterRoutes.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace MIRADOR.Data
{
    public class GlobalApplication : HttpApplication
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            // Routes are tried in order, so this ignore rule comes first and keeps .axd handler
            // requests away from controllers.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // For example, /Course/Details/5 maps to controller Course, action Details and id 5,
            // and an empty path falls back to Home and Index.
            routes.MapRoute(
                "Default",
                "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = "" }
            );
        }

        protected void Application_Start()
        {
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
