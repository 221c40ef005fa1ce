/*
 * Reply for the logistics lookup, carrying one logistics record under result.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Domain;

namespace AlibabaSDK.Response
{
    public class AlibabaGetLogisticsInfosResponse : AlibabaApiResponse
    {
        public AlibabaGetLogisticsInfosDomain result { get; set; }
    }
}
