/*
 * Reply for the refund-reason lookup; the reasons sit at result.result.reasons.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Domain;

namespace AlibabaSDK.Response
{
    public class AlibabaGetRefundReasonListResponse : AlibabaApiResponse
    {
        public AlibabaGetRefundReasonListDomain result { get; set; }
    }
}
