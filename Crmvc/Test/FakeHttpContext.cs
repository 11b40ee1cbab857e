using System;
using System.Configuration;
using System.Reflection;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Profile;
using System.Web.Routing;

namespace Crmvc.Test
{
    /// <summary>
    /// A request for http://localhost/ by the given user (anonymous when null), whose profile
    /// carries the same name, as the controllers read it.
    /// </summary>
    internal class FakeHttpContext : HttpContextBase
    {
        private readonly IPrincipal user;
        private readonly ProfileBase profile = new ProfileBase();
        private readonly HttpRequestBase request = new FakeRequest();

        public FakeHttpContext(string userName)
        {
            user = new GenericPrincipal(new GenericIdentity(userName ?? ""), new string[0]);
            // Outside a web host, Mono's System.Web takes over ConfigurationManager when a profile
            // is made, and App.config's settings are lost; the test's configuration is put back.
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object appConfig = system.GetValue(null);
            profile.Initialize(userName ?? "", userName != null);
            system.SetValue(null, appConfig);
        }

        public override IPrincipal User { get { return user; } set { } }
        public override ProfileBase Profile { get { return profile; } }
        public override HttpRequestBase Request { get { return request; } }

        /// <summary>
        /// Gives the controller this context, as the MVC pipeline does for a request.
        /// </summary>
        public static T Serve<T>(T controller, string userName) where T : Controller
        {
            controller.ControllerContext = new ControllerContext(new FakeHttpContext(userName), new RouteData(), controller);
            controller.Url = new UrlHelper(controller.ControllerContext.RequestContext);
            return controller;
        }

        private class FakeRequest : HttpRequestBase
        {
            public override Uri Url { get { return new Uri("http://localhost/"); } }
        }
    }
}
