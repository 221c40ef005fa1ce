/*
 * Parameterless request for the offline logistics company list; the reply carries a list of
 * AlibabaLogisticsGetDomain company entries.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Response;
using System.Collections.Generic;

namespace AlibabaSDK.Request
{
    public class AlibabaLogisticsGetRequest : IAlibabaApiRequest<AlibabaLogisticsGetResponse>
    {
        public object ErrorObj()
        {
            return new AlibabaLogisticsGetResponse();
        }

        public string GetApiName()
        {
            string ApiBaseName = "com.alibaba.logistics";
            string ApiVersion = "2";
            return $"/param{ApiVersion}/1/{ApiBaseName}/alibaba.logistics.OpQueryLogisticCompanyList.offline";
        }

        public Dictionary<string, object> GetParameters()
        {
            // Always empty, so the call carries no business parameters.
            var parameters = new Dictionary<string, object>
            {
            };
            return parameters;
        }

        public void Validate()
        {
        }
    }

}
