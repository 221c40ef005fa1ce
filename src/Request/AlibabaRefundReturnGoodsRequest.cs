/*
 * Reports the return shipment for an existing refund by sending refundId, the logistics company
 * number, the freight bill and a description. The reply's result is a ResultBaseResponse with
 * errorCode, errorInfo and success.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Response;
using System.Collections.Generic;

namespace AlibabaSDK.Request
{
    public class AlibabaRefundReturnGoodsRequest : IAlibabaApiRequest<AlibabaRefundReturnGoodsResponse>
    {
        public object ErrorObj()
        {
            return new AlibabaRefundReturnGoodsResponse();
        }

        public string GetApiName()
        {
            string ApiBaseName = "com.alibaba.trade";
            string ApiVersion = "2";
            // With the values above, this yields
            // /param2/1/com.alibaba.trade/alibaba.trade.refund.returnGoods.
            return $"/param{ApiVersion}/1/{ApiBaseName}/alibaba.trade.refund.returnGoods";
        }

		public Dictionary<string, object> GetParameters()
        {
            // Every key is always added, so unset strings go out as null entries.
            var parameters = new Dictionary<string, object>
                    {
                            {
                                "refundId", refundId
                            }
                            ,
                            {
                                "logisticsCompanyNo", logisticsCompanyNo
                            }
                            ,
                            {
                                "freightBill", freightBill
                            }
                            ,
                            {
                                "description", description
                            }

                    };
            return parameters;
        }

        /// <summary>
        /// A string, the same type as AlibabaCreateRefundDomainResult.refundId, so that value can
        /// be assigned here directly.
        /// </summary>
        public string refundId { get; set; }

        public string logisticsCompanyNo { get; set; }

        public string freightBill { get; set; }

        public string description { get; set; }


        public void Validate()
        {
        }
    }

}
