using System.Web.Http;

namespace APIController1
{
    /// <summary>
    /// Routes api/{controller}/{id} to the controllers; id may be left out.
    /// </summary>
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.Routes.MapHttpRoute("DefaultApi", "api/{controller}/{id}", new { id = RouteParameter.Optional });
        }
    }
}
