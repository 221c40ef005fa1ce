/*
 * Requests the refund reasons allowed for an order by sending orderId, the order entry ids and
 * goodsStatus. The reply, AlibabaGetRefundReasonListResponse, nests the reason list at
 * result.result.reasons.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Response;
using System.Collections.Generic;

namespace AlibabaSDK.Request
{
    public class AlibabaGetRefundReasonListRequest : IAlibabaApiRequest<AlibabaGetRefundReasonListResponse>
    {
        public object ErrorObj()
        {
            return new AlibabaGetRefundReasonListResponse();
        }

        public string GetApiName()
        {
            string ApiBaseName = "com.alibaba.trade";
            string ApiVersion = "2";
            // With the values above, this yields
            // /param2/1/com.alibaba.trade/alibaba.trade.getRefundReasonList.
            return $"/param{ApiVersion}/1/{ApiBaseName}/alibaba.trade.getRefundReasonList";
        }

		public Dictionary<string, object> GetParameters()
        {
            // orderEntryIds goes into the map as the List object itself, and all three keys are
            // present even when null.
            var parameters = new Dictionary<string, object>
                    {
                            {
                                "orderId", orderId
                            }
                            ,
                            {
                                "orderEntryIds", orderEntryIds
                            }
                            ,
                            {
                                "goodsStatus", goodsStatus
                            }

                    };
            return parameters;
        }

        public long orderId { get; set; }

        /// <summary>
        /// A list of longs, unlike the single long of the same name in AlibabaCreateRefundRequest.
        /// </summary>
        public List<long> orderEntryIds { get; set; }

        public string goodsStatus { get; set; }


        public void Validate()
        {
        }
    }

}
