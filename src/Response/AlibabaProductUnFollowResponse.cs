/*
 * Reply for unfollowing a product, with the same code and message fields as the follow reply.
 */
using AlibabaSDK.Api;

namespace AlibabaSDK.Response
{
    public class AlibabaProductUnFollowResponse:AlibabaApiResponse
    {
        public int code { get; set; }
        public string message { get; set; }
    }
}
