/*
 * Maps incoming URLs of the form controller/action/id onto MVC controllers and actions.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace dept
{
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            // Missing segments fall back to defaults, so "/" reaches home/index and "/orders/list"
            // leaves id unset.
            routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "home", action = "index", id = UrlParameter.Optional }
            );
        }
    }
}
