/*
 * Requests details for several products at once by sending offerIds, a list of strings, under one
 * key. The path is a fixed literal in the com.alibaba.fenxiao namespace.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Response;
using System.Collections.Generic;

namespace AlibabaSDK.Request
{
    public class DRALETRAProductDetailRequest: IAlibabaApiRequest<DRALETRAProductDetailResponse>
    {
        public object ErrorObj()
        {
            return new DRALETRAProductDetailResponse();
        }

        public string GetApiName()
        {
            return "/param2/1/com.alibaba.fenxiao/alibaba.pifatuan.product.detail.list";
        }

        public Dictionary<string, object> GetParameters()
        {
            // A null list is still sent, as a null entry.
            var parameters = new Dictionary<string, object>
            {
                {"offerIds", offerIds }
            };
            return parameters;
        }

        public List<string> offerIds { get; set; }

        public void Validate()
        {
        }
    }
}
