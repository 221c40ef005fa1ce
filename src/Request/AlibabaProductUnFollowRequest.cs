/*
 * Counterpart of AlibabaProductFollowRequest that unfollows one product by productId. Its path
 * ends in .crossborder, while the follow path does not.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Response;
using System.Collections.Generic;

namespace AlibabaSDK.Request
{
    public class AlibabaProductUnFollowRequest:IAlibabaApiRequest<AlibabaProductUnFollowResponse>
    {
        public object ErrorObj()
        {
            return new AlibabaProductUnFollowResponse();
        }

        public string GetApiName()
        {
            string ApiBaseName = "com.alibaba.product";
            string ApiVersion = "2";
            // With the values above, this yields
            // /param2/1/com.alibaba.product/alibaba.product.unfollow.crossborder.
            return $"/param{ApiVersion}/1/{ApiBaseName}/alibaba.product.unfollow.crossborder";
        }

        public Dictionary<string,object> GetParameters()
        {
            // Same single key as the follow request, with 0 sent when productId is unset.
            var parameters = new Dictionary<string, object>
            {
                {"productId",productId}
            };
            return parameters;
        }

        public long productId { get; set; }

        public void Validate()
        {
        }
    }
}
