/*
 * Reply for refund creation; result wraps the code, message and success envelope plus the new
 * refundId.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Domain;

namespace AlibabaSDK.Response
{
    public class AlibabaCreateRefundResponse: AlibabaApiResponse
    {
        public AlibabaCreateRefundDomain result { get; set; }
    }
}
