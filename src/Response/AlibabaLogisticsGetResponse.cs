/*
 * Reply for the logistics company list, with the company entries under result.
 */
using System.Collections.Generic;
using AlibabaSDK.Api;
using AlibabaSDK.Domain;

namespace AlibabaSDK.Response
{
    public class AlibabaLogisticsGetResponse: AlibabaApiResponse
    {
        public List<AlibabaLogisticsGetDomain> result { get; set; }
    }
}
