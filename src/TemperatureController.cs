using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace APIController1
{
    public class TemperatureController : ApiController
    {
        public string Post( Temperature tmpdata)
        {
            if (tmpdata == null)
            {
                throw new HttpResponseException(HttpStatusCode.BadRequest);
            }

            // For example, DeviceId 2 and TemperatureValue 21.5 give "2:21.5". The double is
            // formatted with the current culture.
            string postValue = tmpdata.DeviceId.ToString() + ":" + tmpdata.TemperatureValue.ToString();
            return postValue;
        }
    }

    public class Temperature
    {
        public int DeviceId { set; get;}
        public double TemperatureValue { set; get; }
    }

}
