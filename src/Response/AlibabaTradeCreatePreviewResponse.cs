using AlibabaSDK.Api;
using AlibabaSDK.Domain;
using System.Collections.Generic;

namespace AlibabaSDK.Response
{
    /// <summary>
    /// 通过此API可预览订单相关信息，包括运费、达到时延、优惠价格等信息。通过此API可以让买家在下单之前知道相关重要的订单支付信息。
    /// 如果系统检测到当前买家存在风险的情况下，会下单失败，错误码是"risk_control_check_not_pass"。建议您在下单前，增加createPreview接口，在确认买家和预览信息OK之后再下单
    /// </summary>
    public class AlibabaTradeCreatePreviewResponse: AlibabaApiResponse
    {
        /// <summary>
        /// 描述：偏远不包邮价格的offId
        /// </summary>
        public List<long> postFeeByDescOfferList { get; set; }

        /// <summary>
        /// 描述：商品无法配送的offerId
        /// </summary>
        public List<long>  consignOfferList { get; set; }

        /// <summary>
        /// 不支持跨境支付商品的offerId
        /// </summary>
        public List<long> unsupportedCrossBorderPayOfferList { get; set; }

        /// <summary>
        /// 描述：订单预览结果。当能预览成功才返回。
        /// </summary>
        public List<OrderPreviewResuslt> orderPreviewResuslt { get; set; }
    }
}
