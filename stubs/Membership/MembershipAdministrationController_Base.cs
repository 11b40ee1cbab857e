// Stands in for the membership administration controller base class the app's
// MembershipAdministrationController derives from (the RolesManage screen and its actions),
// working through the static Membership/Roles facades so the configured providers are used.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.Security;

[Authorize(Roles = "Administrator")]
public class MembershipAdministrationController_Base : Controller
{
    public ActionResult RolesManage()
    {
        string[] roles = Roles.GetAllRoles();
        string[] users = Membership.GetAllUsers().Cast<MembershipUser>().Select(u => u.UserName).ToArray();
        var usersInRoles = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        foreach (string role in roles) usersInRoles[role] = Roles.GetUsersInRole(role);

        ViewData["Roles"] = roles;
        ViewData["Users"] = users;
        ViewData["UsersInRoles"] = usersInRoles;
        ViewData["AppName"] = "Secretary's Mail Log";
        ViewData["Title"] = "Roles";
        return View();
    }

    [AcceptVerbs(HttpVerbs.Post)]
    public ActionResult CreateRole(string roleName)
    {
        if (!string.IsNullOrWhiteSpace(roleName) && !Roles.RoleExists(roleName.Trim()))
            Roles.CreateRole(roleName.Trim());
        return RedirectToAction("RolesManage");
    }

    [AcceptVerbs(HttpVerbs.Post)]
    public ActionResult AddUserToRole(string userName, string roleName)
    {
        if (CanChange(userName, roleName) && !Roles.IsUserInRole(userName, roleName))
            Roles.AddUserToRole(userName, roleName);
        return RedirectToAction("RolesManage");
    }

    [AcceptVerbs(HttpVerbs.Post)]
    public ActionResult RemoveUserFromRole(string userName, string roleName)
    {
        if (CanChange(userName, roleName) && Roles.IsUserInRole(userName, roleName))
            Roles.RemoveUserFromRole(userName, roleName);
        return RedirectToAction("RolesManage");
    }

    private static bool CanChange(string userName, string roleName)
    {
        return !string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(roleName)
            && Roles.RoleExists(roleName) && Membership.GetUser(userName, false) != null;
    }
}
