/*
 * Reply for the order detail request, holding the detail record under result.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Domain;

namespace AlibabaSDK.Response
{
    public class AlibabaTradeDeatilGetResponse : AlibabaApiResponse
    { 
        public AlibabaTradeDetailDomain result { get; set; }

    }
}
