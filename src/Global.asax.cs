/*
 * Registers the URL routes into the global route table once, when the application starts.
 */
using System.Web.Routing;

namespace LikeDislike_in_MVC
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            RouteConfig.RegisterRoutes(RouteTable.Routes);
        }
    }
}
