/*
 * Requests one order's details from the buyer's view, sending webSite and orderId, both as
 * strings. The reply holds an AlibabaTradeDetailDomain under result.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Response;
using System.Collections.Generic;

namespace AlibabaSDK.Request
{
    public class AlibabaTradeDeatilGetRequest : IAlibabaApiRequest<AlibabaTradeDeatilGetResponse>
    {
        public object ErrorObj()
        {
            return new AlibabaTradeDeatilGetResponse();
        }

        public string GetApiName()
        {
            string ApiBaseName = "com.alibaba.trade";
            string ApiVersion = "2";
            // With the values above, this yields
            // /param2/1/com.alibaba.trade/alibaba.trade.get.buyerView.
            return $"/param{ApiVersion}/1/{ApiBaseName}/alibaba.trade.get.buyerView";
        }

        public Dictionary<string, object> GetParameters()
        {
            // Both keys are always present, so a null webSite or orderId is sent as a null entry.
            var parameters = new Dictionary<string, object>
                    {
                            {
                                "webSite", webSite
                            }
                            ,
                            {
                                "orderId", orderId
                            }

                    };
            return parameters;
        }

        public string webSite { get; set; }

        /// <summary>
        /// A string here, while AlibabaGetLogisticsInfosRequest sends the same orderId key as a
        /// long.
        /// </summary>
        public string orderId { get; set; }

        /// <summary>
        /// <li>totalAmount、productAmount、shippingAmount、adjustmentAmount:金额,单位：分</li>
        ///<li>discountPlanInitiator:优惠变更发起人:buyer:买家发起 seller:卖家发起</li>
        ///<li>remark:取得发票备注的备注文本</li>
        ///<li>isvFields:系统订单ISV备注字段(两个字段，自定义KEY，值)</li>
        ///<li>totalAmount:货款金额(扣除优惠后的总金额) 单位：分</li>
        ///<li>actualTotalAmount:货款金额(减去其它优惠减免的价格总和)单位：分</li>
        ///<li>sumPaymentArrived:实际付款归总金额(加上运费)单位：分</li>
        ///<li>productAmount:商品总金额 单位：分</li>
        ///<li>shippingAmount:实际支付运费 单位：分</li>
        ///<li>shippingFee:运费 单位：分</li>
        ///<li>adjustmentAmount:调整价格 单位：分</li>
        ///<li>freightAdjustment:运费调整金额 单位：分</li>
        ///<li>distributionAdjustPrice:代销调价 单位：分</li>
        ///<li>distributionAdjustFreight:代销调运费 单位：分</li>
        /// </summary>
        public string includeFields { get; set; }


        public void Validate()
        {
        }
    }

}
