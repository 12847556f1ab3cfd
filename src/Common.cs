using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Sylabex.Teaching.GenericRequestWebService_NK;

namespace Sylabex.Teaching
{
    /// <summary>数据服务调用
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// Sends {"FUNCID":..,"SERVICECODE":..,"PARAM":value} to the service's doRequest and returns
        /// its reply; a string value is sent as a JSON string.
        /// </summary>
        public static string GetWebServiceStr(string funcID, string serviceCode, object value, ServiceEnum serviceType)
        {
            Dictionary<string, object> request = new Dictionary<string, object>();
            request.Add("FUNCID", funcID);
            request.Add("SERVICECODE", serviceCode);
            request.Add("PARAM", value);

            // Sent from a pool thread: Mono's HTTP client resumes on the caller's synchronization
            // context, which a window's thread blocked in the call would never run.
            return Task.Run(() =>
            {
                GenericRequestWebServiceClient client = new GenericRequestWebServiceClient("GenericRequestWebService_" + serviceType);
                string result = client.doRequest(JsonConvert.SerializeObject(request));
                client.Close();
                return result;
            }).GetAwaiter().GetResult();
        }
    }
}
