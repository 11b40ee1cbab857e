/*
 * An HtmlHelper extension that reports whether the current route's controller and action equal the
 * given names, compared without case under the current culture. Views can use it to mark the
 * current navigation item.
 */
using System;
using System.Web.Mvc;

namespace Helpers
{
    public static class IsCurrentActionHelper
    {
        public static bool IsCurrentAction(this HtmlHelper helper, string actionName, string controllerName)
        {
            string currentAction = (string)helper.ViewContext.RouteData.Values["action"];
            string currentController = (string)helper.ViewContext.RouteData.Values["controller"];

            if (
                currentController.Equals(controllerName, StringComparison.CurrentCultureIgnoreCase) &&
                currentAction.Equals(actionName, StringComparison.CurrentCultureIgnoreCase)
                ) 
                return true;

            return false;
        }
    }
}
