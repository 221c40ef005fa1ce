/*
 * Request that opens a refund on an order. GetApiName builds the trade createRefund path from a
 * base name and a version string. GetParameters copies the nine public properties into a parameter
 * map under their own names, and ErrorObj returns a new, empty AlibabaCreateRefundResponse. The
 * nested AliRefundOrderEntryCountList pairs an order entry id with a count, and a list of these
 * travels as orderEntryCountList.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Response;
using System.Collections.Generic;

namespace AlibabaSDK.Request
{
    public class AlibabaCreateRefundRequest : IAlibabaApiRequest<AlibabaCreateRefundResponse>
    {
        public object ErrorObj()
        {
            return new AlibabaCreateRefundResponse();
        }

        public string GetApiName()
        {
            string ApiBaseName = "com.alibaba.trade";
            string ApiVersion = "2";
            // With the values above, this yields
            // /param2/1/com.alibaba.trade/alibaba.trade.createRefund.
            return $"/param{ApiVersion}/1/{ApiBaseName}/alibaba.trade.createRefund";
        }
		/// <summary>
		/// All nine keys are always present. Unset longs go as 0, unset strings and lists as null.
		/// </summary>
		public Dictionary<string, object> GetParameters()
        {
            // The collection initializer calls Add for each pair, so a repeated key here would
            // throw ArgumentException when the map is built.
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
                                "disputeRequest", disputeRequest
                            }
                            ,
                            {
                                "applyPayment", applyPayment
                            }
                            ,
                            {
                                "applyCarriage", applyCarriage
                            }
                            ,
                            {
                                "applyReasonId", applyReasonId
                            }
                            ,
                            {
                                "description", description
                            }
                            ,
                            {
                                "goodsStatus", goodsStatus
                            }
                            ,
                            {
                                "orderEntryCountList", orderEntryCountList
                            }

                    };
            return parameters;
        }

        public long orderId { get; set; }

        /// <summary>
        /// A single long here, whereas AlibabaGetRefundReasonListRequest sends orderEntryIds as a
        /// list of longs.
        /// </summary>
        public long orderEntryIds { get; set; }

        public string disputeRequest { get; set; }

        /// <summary>
        /// applyPayment and applyCarriage go out as raw longs, exactly as set, including 0 or
        /// negative values.
        /// </summary>
        public long applyPayment { get; set; }

        public long applyCarriage { get; set; }

        public long applyReasonId { get; set; }

        public string description { get; set; }

        public string goodsStatus { get; set; }
		
        public List<AliRefundOrderEntryCountList> orderEntryCountList { get; set; }
        /// <summary>
        /// This is a nested type, so code outside the class must name it
        /// AlibabaCreateRefundRequest.AliRefundOrderEntryCountList.
        /// </summary>
        public class AliRefundOrderEntryCountList
        {
            /// <summary>
            ///  退款产品条目ID
            /// </summary>
            public long id { get; set; }

            /// <summary>
            /// 数量
            /// </summary>
            public int count { get; set; }
        }

        public void Validate()
        {
        }
    }

}
