using AlibabaSDK.Api;
using AlibabaSDK.Domain;

namespace AlibabaSDK.Response
{
    /// <summary>
    /// result wraps one page of DRALETRAProductListDomain data. Keep the name for binding.
    /// </summary>
    public class DRALETRAProductListResponse: AlibabaApiResponse
    {
        public DRALETRAProductListDomain result { get; set; }
    }
}
