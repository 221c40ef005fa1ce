/*
 * Reply for order creation, with the order data under Result, capitalised unlike the other
 * replies.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Domain;

namespace AlibabaSDK.Response
{
    public class AlibabaTradeCreateResponse: AlibabaApiResponse
    {
        public AlibabaTradeCreateDomain Result { get; set; }
    }
}
