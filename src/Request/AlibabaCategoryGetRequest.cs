/*
 * Requests one category's details by building the product category query path and sending
 * categoryID as the only parameter. AlibabaCategoryGetResponse answers it.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Response;
using System.Collections.Generic;

namespace AlibabaSDK.Request
{
    public class AlibabaCategoryGetRequest : IAlibabaApiRequest<AlibabaCategoryGetResponse>
    {
        public object ErrorObj()
        {
            return new AlibabaCategoryGetResponse();
        }

        public string GetApiName()
        {
            string ApiBaseName = "com.alibaba.product";
            string ApiVersion = "2";
            // With the values above, this yields
            // /param2/1/com.alibaba.product/alibaba.category.get.
            return $"/param{ApiVersion}/1/{ApiBaseName}/alibaba.category.get";
        }

        public Dictionary<string, object> GetParameters()
        {
            // categoryID is a long, so an unset value still goes out as 0 rather than being left
            // out.
            var parameters = new Dictionary<string, object>
            {
                {
                    "categoryID", categoryID
                }
            };
            return parameters;
        }
        /// <remarks>
        ///   类目类型
        /// </remarks>
        public long categoryID { get; set; }


        public void Validate()
        {
        }
    }
}
