/*
 * Handles log on, log off, registration and password change. Each action first fills title data
 * through BaseView, then checks its input into ModelState. If the input fails, the action shows
 * the view again with the errors; if it passes, the action sets or clears the forms cookie and
 * redirects. The no-argument constructor falls back to FormsAuthenticationService and the
 * configured Membership.Provider, and the other constructor accepts replacements. Register and
 * ChangePassword share ValidatePassword, which reports the whole ModelState, so errors added
 * before it also make it return false.
 */
using System;
using System.Web.Mvc;
using System.Web.Security;

namespace Crmvc.Web.Controllers
{
    /// <summary>
    /// Log on, log off, registration and password change, over the configured membership
    /// provider.
    /// </summary>
    [HandleError]
    public class AccountController : Controller
    {
        public AccountController()
            : this(null, null)
        {
        }

        public AccountController(IFormsAuthentication formsAuth, MembershipProvider provider)
        {
            FormsAuth = formsAuth ?? new FormsAuthenticationService();
            Provider = provider ?? Membership.Provider;
        }

        public IFormsAuthentication FormsAuth { get; private set; }

        public MembershipProvider Provider { get; private set; }

        public ActionResult Login()
        {
            BaseView("Login");
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Login(string username, string password, bool rememberMe, string returnUrl)
        {
            BaseView("Login");
            if (String.IsNullOrEmpty(username))
                ModelState.AddModelError("username", "You must specify a username.");
            if (String.IsNullOrEmpty(password))
                ModelState.AddModelError("password", "You must specify a password.");
            // The provider is asked only when both fields were given; otherwise the form returns
            // with just the missing-field messages.
            if (ModelState.IsValid && !Provider.ValidateUser(username, password))
                ModelState.AddModelError("_FORM", "The username or password provided is incorrect.");
            if (!ModelState.IsValid)
                return View();

            FormsAuth.SetAuthCookie(username, rememberMe);
            // Only a local return URL is followed, such as /Task/Index; an absolute URL to another
            // host falls through to the home page.
            if (!String.IsNullOrEmpty(returnUrl) && Url.IsLocalUrl(returnUrl))
                return Redirect(returnUrl);
            return RedirectToAction("Index", "Home");
        }

        public ActionResult Logout()
        {
            FormsAuth.SignOut();
            return RedirectToAction("Index", "Home");
        }

        public ActionResult Register()
        {
            BaseView("Register");
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Register(string username, string email, string password, string confirmPassword)
        {
            BaseView("Register");
            if (ValidatePassword(password, confirmPassword, "password"))
            {
                MembershipCreateStatus status;
                // Null question and answer, and approval at once; an empty, taken or rejected user
                // name comes back in status and becomes a form message below.
                Provider.CreateUser(username, password, email, null, null, true, null, out status);
                if (status == MembershipCreateStatus.Success)
                {
                    // The new user is signed in with a session cookie, not a persistent one.
                    FormsAuth.SetAuthCookie(username, false);
                    return RedirectToAction("Index", "Home");
                }
                ModelState.AddModelError("_FORM", ErrorCodeToString(status));
            }
            return View();
        }

        [Authorize]
        public ActionResult ChangePassword()
        {
            BaseView("Change Password");
            return View();
        }

        [Authorize]
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ChangePassword(string currentPassword, string newPassword, string confirmPassword)
        {
            BaseView("Change Password");
            if (String.IsNullOrEmpty(currentPassword))
                ModelState.AddModelError("currentPassword", "You must specify a current password.");
            // If the current-password error was just added, ValidatePassword still adds its own
            // messages but returns false, so the provider is not called.
            if (ValidatePassword(newPassword, confirmPassword, "newPassword"))
            {
                if (Provider.ChangePassword(User.Identity.Name, currentPassword, newPassword))
                    return RedirectToAction("ChangePasswordSuccess");
                ModelState.AddModelError("_FORM", "The current password is incorrect or the new password is invalid.");
            }
            return View();
        }

        public ActionResult ChangePasswordSuccess()
        {
            BaseView("Change Password");
            return View();
        }

        private bool ValidatePassword(string password, string confirmPassword, string key)
        {
            // A short password wins over a mismatch: with a minimum of 6, "abc" against a
            // different confirmation gives only the length message.
            if (password == null || password.Length < Provider.MinRequiredPasswordLength)
                ModelState.AddModelError(key, String.Format("You must specify a password of {0} or more characters.", Provider.MinRequiredPasswordLength));
            else if (!String.Equals(password, confirmPassword, StringComparison.Ordinal))
                ModelState.AddModelError("_FORM", "The new password and confirmation password do not match.");
            return ModelState.IsValid;
        }

        private static string ErrorCodeToString(MembershipCreateStatus status)
        {
            switch (status)
            {
                case MembershipCreateStatus.DuplicateUserName:
                    return "Username already exists. Please enter a different user name.";
                case MembershipCreateStatus.InvalidUserName:
                    return "The user name provided is invalid. Please check the value and try again.";
                case MembershipCreateStatus.InvalidPassword:
                    return "The password provided is invalid. Please enter a valid password value.";
                default:
                    // Other statuses show their enum name, such as "(InvalidEmail)".
                    return "The account could not be created (" + status + ").";
            }
        }

        private void BaseView(string title)
        {
            ViewData["AppName"] = "Secretary's Mail Log";
            ViewData["Title"] = title;
            // The views use PasswordLength to state the provider's minimum.
            ViewData["PasswordLength"] = Provider.MinRequiredPasswordLength;
        }
    }
}
