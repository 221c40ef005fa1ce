/*
 * Reply for the category query, holding a list of category records under categoryInfo rather than
 * result.
 */
using System.Collections.Generic;
using AlibabaSDK.Api;
using AlibabaSDK.Domain;

namespace AlibabaSDK.Response
{
    public class AlibabaCategoryGetResponse : AlibabaApiResponse
    {
        public List<AlibabaCategoryGetDomain> categoryInfo { get; set; }
    }
}
