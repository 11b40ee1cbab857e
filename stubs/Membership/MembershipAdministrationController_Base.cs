// Stands in for the membership administration controller base class the app's
// MembershipAdministrationController derives from (the RolesManage screen and its actions),
// working through the configured membership and role providers (or the ones set on it).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.Security;

[Authorize(Roles = "Administrator")]
public class MembershipAdministrationController_Base : Controller
{
    private MembershipProvider membershipProvider;
    private RoleProvider roleProvider;

    // The configured providers unless others are set (outside a web host, e.g. in tests, Mono's
    // static Membership/Roles facades do not read the application's config file).
    public MembershipProvider MembershipProvider
    {
        get { return membershipProvider ?? Membership.Provider; }
        set { membershipProvider = value; }
    }

    public RoleProvider RoleProvider
    {
        get { return roleProvider ?? Roles.Provider; }
        set { roleProvider = value; }
    }

    public ActionResult RolesManage()
    {
        int total;
        string[] roles = RoleProvider.GetAllRoles();
        string[] users = MembershipProvider.GetAllUsers(0, int.MaxValue, out total)
            .Cast<MembershipUser>().Select(u => u.UserName).ToArray();
        var usersInRoles = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        foreach (string role in roles) usersInRoles[role] = RoleProvider.GetUsersInRole(role);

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
        if (!string.IsNullOrWhiteSpace(roleName) && !RoleProvider.RoleExists(roleName.Trim()))
            RoleProvider.CreateRole(roleName.Trim());
        return RedirectToAction("RolesManage");
    }

    [AcceptVerbs(HttpVerbs.Post)]
    public ActionResult AddUserToRole(string userName, string roleName)
    {
        if (CanChange(userName, roleName) && !RoleProvider.IsUserInRole(userName, roleName))
            RoleProvider.AddUsersToRoles(new[] { userName }, new[] { roleName });
        return RedirectToAction("RolesManage");
    }

    [AcceptVerbs(HttpVerbs.Post)]
    public ActionResult RemoveUserFromRole(string userName, string roleName)
    {
        if (CanChange(userName, roleName) && RoleProvider.IsUserInRole(userName, roleName))
            RoleProvider.RemoveUsersFromRoles(new[] { userName }, new[] { roleName });
        return RedirectToAction("RolesManage");
    }

    private bool CanChange(string userName, string roleName)
    {
        return !string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(roleName)
            && RoleProvider.RoleExists(roleName) && MembershipProvider.GetUser(userName, false) != null;
    }
}
