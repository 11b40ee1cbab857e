/*
 * Declares the two forms-authentication steps: setting the sign-in cookie and signing out.
 */
namespace Crmvc.Web.Controllers
{
    public interface IFormsAuthentication
    {
        void SetAuthCookie(string userName, bool createPersistentCookie);
        void SignOut();
    }
}
