/*
 * Passes both calls to the static FormsAuthentication class, so AccountController can take another
 * IFormsAuthentication in its place.
 */
using System.Web.Security;

namespace Crmvc.Web.Controllers
{
    /// <summary>
    /// IFormsAuthentication over ASP.NET forms authentication.
    /// </summary>
    public class FormsAuthenticationService : IFormsAuthentication
    {
        public void SetAuthCookie(string userName, bool createPersistentCookie)
        {
            FormsAuthentication.SetAuthCookie(userName, createPersistentCookie);
        }

        public void SignOut()
        {
            FormsAuthentication.SignOut();
        }
    }
}
