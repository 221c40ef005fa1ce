/*
 * Reply for the search tag list, holding the tag data under result.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Domain;

namespace AlibabaSDK.Response
{
    public class DRALETRAProductSearchTagListResponse: AlibabaApiResponse
    {
        public DRALETRAProductSearchTagListDomain result { get; set; }
    }
}
