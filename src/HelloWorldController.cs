/*
 * Answers a parameterless GET request with a fixed greeting string.
 */
using System.Net.Http;
using System.Web.Http;

namespace APIController1
{
    public class HelloWorldController : ApiController
    {
        public string Get() 
        {
            return "HelloWorld";
        }
    }
}
