/*
 * Requests an order's logistics records from the buyer's side, keyed by orderId, with fields and
 * webSite passed through as given. The reply arrives as AlibabaGetLogisticsInfosResponse, whose
 * result holds one logistics record.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Response;
using System.Collections.Generic;

namespace AlibabaSDK.Request
{
    public class AlibabaGetLogisticsInfosRequest : IAlibabaApiRequest<AlibabaGetLogisticsInfosResponse>
    {
        public object ErrorObj()
        {
            return new AlibabaGetLogisticsInfosResponse();
        }

        public string GetApiName()
        {
            string ApiBaseName = "com.alibaba.logistics";
            string ApiVersion = "2";
            // The path joins the logistics namespace with a trade method name:
            // /param2/1/com.alibaba.logistics/alibaba.trade.getLogisticsInfos.buyerView.
            return $"/param{ApiVersion}/1/{ApiBaseName}/alibaba.trade.getLogisticsInfos.buyerView";
        }

		public Dictionary<string, object> GetParameters()
        {
            // All three keys are added every time, so a null fields or webSite is sent as a null
            // entry rather than left out.
            var parameters = new Dictionary<string, object>
                    {
                            {
                                "orderId", orderId
                            }
                            ,
                            {
                                "fields", fields
                            }
                            ,
                            {
                                "webSite", webSite
                            }

                    };
            return parameters;
        }

        /// <summary>
        /// A long here, while AlibabaTradeDeatilGetRequest takes orderId as a string.
        /// </summary>
        public long orderId { get; set; }

        public string fields { get; set; }

        public string webSite { get; set; }


        public void Validate()
        {
        }
    }

}
