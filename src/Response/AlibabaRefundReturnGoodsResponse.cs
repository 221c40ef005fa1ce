/*
 * Reply for the return-goods report; its result holds errorCode, errorInfo and success.
 */
using AlibabaSDK.Api;

namespace AlibabaSDK.Response
{
    public class AlibabaRefundReturnGoodsResponse: AlibabaApiResponse
    {

        public ResultBaseResponse result { get; set; }
    }
}
