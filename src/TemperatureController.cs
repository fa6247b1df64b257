/*
 * Accepts a posted temperature reading and echoes it back as the device id and value joined by a
 * colon.
 */
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace APIController1
{
    public class TemperatureController : ApiController
    {
        public string Post( Temperature temperature)
        {
            if (temperature == null)
            {
                throw new HttpResponseException(HttpStatusCode.BadRequest);
            }

            // For example, device 5 reading 21.5 yields "5:21.5"; the double is formatted using
            // the current culture.
            return temperature.DeviceId.ToString() + ":" + temperature.TemperatureValue.ToString();
        }
    }

    public class Temperature
    {
        public int DeviceId { set; get;}
        public double TemperatureValue { set; get; }
    }

}
