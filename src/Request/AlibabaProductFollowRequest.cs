/*
 * Requests to follow one product by productId. AlibabaProductFollowResponse answers with an
 * integer code and a message.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Response;
using System.Collections.Generic;

namespace AlibabaSDK.Request
{
    public class AlibabaProductFollowRequest : IAlibabaApiRequest<AlibabaProductFollowResponse>
    {
        public object ErrorObj()
        {
            return new AlibabaProductFollowResponse();
        }

        public string GetApiName()
        {
            string ApiBaseName = "com.alibaba.product";
            string ApiVersion = "2";
            // With the values above, this yields
            // /param2/1/com.alibaba.product/alibaba.product.follow.
            return $"/param{ApiVersion}/1/{ApiBaseName}/alibaba.product.follow";
        }

        public Dictionary<string, object> GetParameters()
        {
            // productId is the only key, and an unset value goes out as 0.
            var parameters = new Dictionary<string, object>
            {
                {"productId",productId }
            };
            return parameters;
        }

        public long productId { get; set; }

        public void Validate()
        {
        }
    }
}
