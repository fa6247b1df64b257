using System.Web;
using System.Web.Http;

namespace APIController1
{
    /// <summary>
    /// The application that Global.asax names: the host starts it, and it registers Web API.
    /// </summary>
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
        }
    }
}
