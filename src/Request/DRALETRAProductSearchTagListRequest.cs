/*
 * Parameterless request for the product search tag list, answered by
 * DRALETRAProductSearchTagListResponse.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Response;
using System.Collections.Generic;

namespace AlibabaSDK.Request
{
    public class DRALETRAProductSearchTagListRequest: IAlibabaApiRequest<DRALETRAProductSearchTagListResponse>
    {
        public object ErrorObj()
        {
            return new DRALETRAProductSearchTagListResponse();
        }

        public string GetApiName()
        {
            return "/param2/1/com.alibaba.fenxiao/alibaba.pifatuan.product.search.tag.list";
        }

        public Dictionary<string, object> GetParameters()
        {
            // Always empty, so the call carries no business parameters.
            var parameters = new Dictionary<string, object>();
            return parameters;
        }

        public void Validate()
        {
        }
    }
}
