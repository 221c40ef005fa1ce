using AlibabaSDK.Api;
using AlibabaSDK.Domain;

namespace AlibabaSDK.Response
{
    /// <summary>
    /// result wraps DRALETRAProductDetailDomain. Renaming it stops deserialization binding.
    /// </summary>
    public class DRALETRAProductDetailResponse: AlibabaApiResponse
    {
        public DRALETRAProductDetailDomain result { get; set; }
    }
}
