/*
 * Tests each endpoint by sending requests through an in-memory Web API server built with the
 * application's own route table, so no host or network is needed. Each test gets a fresh client
 * and checks the raw response body or status code.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using Xunit;

namespace APIController1
{
    /// <summary>
    /// Each job as a request through WebApiConfig's route and Web API's own pipeline, in memory.
    /// </summary>
    public class JobsTests
    {
        private static HttpClient Client()
        {
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            // The trailing slash lets relative paths such as SensorDevices/2 resolve under api/;
            // without it, the api segment would be replaced.
            return new HttpClient(new HttpServer(config)) { BaseAddress = new Uri("http://localhost/api/") };
        }

        [Fact]
        public void HelloWorldAnswersHelloWorld()
        {
            // A string result is serialized as JSON, so it arrives in double quotes.
            Assert.Equal("\"HelloWorld\"", Client().GetStringAsync("HelloWorld").Result);
        }

        [Fact]
        public void SensorDevicesAnswersTheThreeDevices()
        {
            Assert.Equal(
                "[{\"DeviceId\":1,\"DeviceName\":\"DevName1\",\"OwnerName\":\"Yokohama Company\"}," +
                "{\"DeviceId\":2,\"DeviceName\":\"DevName2\",\"OwnerName\":\"Shinagawa Company\"}," +
                "{\"DeviceId\":3,\"DeviceName\":\"DevName3\",\"OwnerName\":\"Shibuya Company\"}]",
                Client().GetStringAsync("SensorDevices").Result);
        }

        [Theory]
        [InlineData("2", "{\"DeviceId\":2,\"DeviceName\":\"DevName2\",\"OwnerName\":\"Shinagawa Company\"}")]
        [InlineData("7", "null")]
        public void SensorDevicesByIdAnswersThatDeviceElseNull(string id, string expected)
        {
            // An unknown id must still succeed with the JSON literal null, since GetStringAsync
            // fails on any non-success status.
            Assert.Equal(expected, Client().GetStringAsync("SensorDevices/" + id).Result);
        }

        [Fact]
        public void TemperatureAnswersDeviceIdAndValue()
        {
            var posted = Client().PostAsJsonAsync("Temperature", new Temperature { DeviceId = 2, TemperatureValue = 21.5 });
            Assert.Equal("2:21.5", posted.Result.Content.ReadAsAsync<string>().Result);
            // A POST with no body must be rejected with 400.
            Assert.Equal(HttpStatusCode.BadRequest, Client().PostAsync("Temperature", null).Result.StatusCode);
        }
    }
}
