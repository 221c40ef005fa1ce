/*
 * Reply for following a product, exposing an integer code and a message.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Domain;

namespace AlibabaSDK.Response
{
   public class AlibabaProductFollowResponse:AlibabaApiResponse
    {
        public int code { get; set; }
        public string message { get; set; }
    }
}
