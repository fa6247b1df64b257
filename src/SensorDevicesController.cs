/*
 * Serves three hard-coded sensor device records over GET, either all as an array or one by id,
 * building fresh objects on every call.
 */
using System.Net.Http;
using System.Web.Http;

namespace APIController1
{
    public class SensorDevicesController : ApiController
    {
        public SensorDevice[] Get()
        {
            return new SensorDevice[] {
                new SensorDevice { DeviceId = 1, DeviceName="DevName1", OwnerName="Yokohama Company"},
                new SensorDevice { DeviceId = 2, DeviceName="DevName2", OwnerName="Shinagawa Company"},
                new SensorDevice { DeviceId = 3, DeviceName="DevName3", OwnerName="Shibuya Company"}
            };
        }

        public SensorDevice Get(int Id)
        { 
            // Each case repeats the values used in the list action, so the two must be edited
            // together; for example, Id 2 yields DevName2 owned by Shinagawa Company.
            switch( Id)
            {
                case 1:
                    return new SensorDevice { DeviceId = 1, DeviceName = "DevName1", OwnerName = "Yokohama Company" };
                case 2:
                    return new SensorDevice { DeviceId = 2, DeviceName = "DevName2", OwnerName = "Shinagawa Company" };
                case 3:
                    return new SensorDevice { DeviceId = 3, DeviceName = "DevName3", OwnerName = "Shibuya Company" };
            }

            // Any id outside 1 to 3, including zero and negatives, falls through to this null.
            return null;
        }
    }

    public class SensorDevice
    {
        public int DeviceId { set; get; }
        public string DeviceName { set; get; }
        public string OwnerName { set; get; }

    }
}
