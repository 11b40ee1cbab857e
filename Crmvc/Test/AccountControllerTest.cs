/*
 * Each test drives AccountController or MembershipAdministrationController against membership and
 * role providers built once for the class. Before every test, Setup gives the controller a fresh
 * forms-authentication recorder and an anonymous fake HttpContext with a working UrlHelper. The
 * tests check the action's result type, its route or URL, model-state errors, and what the
 * recorder captured. They also ask the providers directly whether passwords validate and roles
 * hold.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Security.Principal;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using Crmvc.Web.Controllers;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Crmvc.Test
{
    /// <summary>
    /// Sign-in, accounts and roles through the real controllers and the membership stand-in that
    /// App.config registers (first administrator admin / admin123). Outside a web host Mono's
    /// static Membership/Roles facades ignore App.config, so the providers are made from it here.
    /// </summary>
    [TestClass]
    public class AccountControllerTest
    {
        /// <summary>
        /// Static because ClassInitialize fills these once and every test in the class shares the
        /// same provider instances.
        /// </summary>
        private static MembershipProvider members;
        private static RoleProvider roles;
        private FakeFormsAuthentication auth;
        private AccountController controller;

        [ClassInitialize]
        public static void MakeProviders(TestContext context)
        {
            var membership = (MembershipSection)ConfigurationManager.GetSection("system.web/membership");
            // Takes the provider entry named by the section's defaultProvider and lets
            // ProvidersHelper create and initialise it with that entry's settings, checked against
            // MembershipProvider.
            members = (MembershipProvider)ProvidersHelper.InstantiateProvider(membership.Providers[membership.DefaultProvider], typeof(MembershipProvider));
            var roleManager = (RoleManagerSection)ConfigurationManager.GetSection("system.web/roleManager");
            roles = (RoleProvider)ProvidersHelper.InstantiateProvider(roleManager.Providers[roleManager.DefaultProvider], typeof(RoleProvider));
        }

        [TestInitialize]
        public void Setup()
        {
            // A new recorder per test, so UserName starts null and a test can assert that no
            // sign-in happened.
            auth = new FakeFormsAuthentication();
            controller = new AccountController(auth, members);
            // A null user name gives an anonymous request; the UrlHelper built on the same request
            // context lets the controller produce redirect URLs.
            controller.ControllerContext = new ControllerContext(new FakeHttpContext(null), new RouteData(), controller);
            controller.Url = new UrlHelper(controller.ControllerContext.RequestContext);
        }

        // Each test makes its own user: the stand-in keeps users for the whole test run.
        private static string NewUser(string password)
        {
            // "user" plus the first 8 hex digits of a dash-free GUID gives a 12-character name,
            // unlikely to clash with earlier runs.
            string name = "user" + Guid.NewGuid().ToString("N").Substring(0, 8);
            MembershipCreateStatus status;
            // Email, password question, answer and provider key are null, and isApproved is true,
            // so the user can sign in at once.
            members.CreateUser(name, password, null, null, null, true, null, out status);
            return name;
        }

        [TestMethod]
        public void LogOn_WithRightPassword_SetsCookieAndGoesBackToReturnUrl()
        {
            // A right password with persistent true and a return URL should redirect straight to
            // that URL and record a persistent cookie for admin.
            var result = controller.Login("admin", "admin123", true, "/Task/Index") as RedirectResult;

            Assert.IsNotNull(result);
            Assert.AreEqual("/Task/Index", result.Url);
            Assert.AreEqual("admin", auth.UserName);
            Assert.IsTrue(auth.Persistent);
        }

        [TestMethod]
        public void LogOn_WithWrongPasswordOrEmptyField_IsRefusedWithoutCookie()
        {
            Assert.IsInstanceOfType(controller.Login("admin", "wrong", false, "/Task/Index"), typeof(ViewResult));
            // A bad password is reported under the "_FORM" key rather than under a field.
            Assert.AreEqual("The username or password provided is incorrect.", controller.ModelState["_FORM"].Errors[0].ErrorMessage);

            // Cleared so the second call's errors are checked on their own.
            controller.ModelState.Clear();
            // An empty password is refused with an error keyed "password", before any credential
            // check.
            Assert.IsInstanceOfType(controller.Login("admin", "", false, null), typeof(ViewResult));
            Assert.IsTrue(controller.ModelState.ContainsKey("password"));
            // Holds for both calls, since the recorder is fresh for this test.
            Assert.IsNull(auth.UserName);
        }

        [TestMethod]
        public void Register_CreatesUserAndSetsCookie()
        {
            string name = "new" + Guid.NewGuid().ToString("N").Substring(0, 8);

            // Arguments are user name, email, password and confirmation; success redirects to Home
            // and signs the new user in.
            var result = controller.Register(name, name + "@example.org", "secret1", "secret1") as RedirectToRouteResult;

            Assert.IsNotNull(result);
            Assert.AreEqual("Home", result.RouteValues["controller"]);
            Assert.IsTrue(members.ValidateUser(name, "secret1"));
            Assert.AreEqual(name, auth.UserName);
        }

        [TestMethod]
        public void ChangePassword_NewPasswordValidatesAndOldOneNoLonger()
        {
            string name = NewUser("secret1");
            // ChangePassword acts on the signed-in user, so the request is replaced by one made as
            // the new user.
            controller.ControllerContext = new ControllerContext(new FakeHttpContext(name), new RouteData(), controller);

            var result = controller.ChangePassword("secret1", "newpass1", "newpass1") as RedirectToRouteResult;

            Assert.IsNotNull(result);
            Assert.AreEqual("ChangePasswordSuccess", result.RouteValues["action"]);
            Assert.IsTrue(members.ValidateUser(name, "newpass1"));
            // Checks that the old password no longer works, not only that the new one does.
            Assert.IsFalse(members.ValidateUser(name, "secret1"));
        }

        [TestMethod]
        public void RolesManage_AddsUserToRoleAndTakesHimOut()
        {
            string name = NewUser("secret1");
            // The providers are set through properties, so the controller uses the ones built from
            // App.config.
            var admin = new MembershipAdministrationController { MembershipProvider = members, RoleProvider = roles };

            admin.AddUserToRole(name, "Mail Log");
            Assert.IsTrue(roles.IsUserInRole(name, "Mail Log"));
            // RolesManage puts a map from each role name to its user names into ViewData under
            // "UsersInRoles".
            var usersInRoles = (Dictionary<string, string[]>)((ViewResult)admin.RolesManage()).ViewData["UsersInRoles"];
            CollectionAssert.Contains(usersInRoles["Mail Log"], name);

            admin.RemoveUserFromRole(name, "Mail Log");
            Assert.IsFalse(roles.IsUserInRole(name, "Mail Log"));
        }

        /// <summary>
        /// Records the last sign-in instead of writing a cookie; SignOut clears UserName but leaves
        /// Persistent as it was.
        /// </summary>
        private class FakeFormsAuthentication : IFormsAuthentication
        {
            public string UserName;
            public bool Persistent;

            public void SetAuthCookie(string userName, bool createPersistentCookie)
            {
                UserName = userName;
                Persistent = createPersistentCookie;
            }

            public void SignOut()
            {
                UserName = null;
            }
        }
    }
}
