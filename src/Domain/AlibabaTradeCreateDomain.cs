using System.Collections.Generic;

namespace AlibabaSDK.Domain
{
    /// <summary>
    /// Read failedOfferList alongside orderId to see which offers were not ordered.
    /// </summary>
    public class AlibabaTradeCreateDomain: BaseCommonResponseDomain
    {
        /// <summary>
        /// 描述：成功下单金额
        /// </summary>
        public long totalSuccessAmount { get; set; }

        /// <summary>
        /// 描述：订单号列表
        /// </summary>
        public string orderId { get; set; }

        /// <summary>
        /// 描述：下单失败商品
        /// </summary>
        public List<AlibabaTradeCreateFaileItem> failedOfferList { get; set; }

        /// <summary>
        /// 描述：运费
        /// </summary>
        public long postFee { get; set; }
    }

    public class AlibabaTradeCreateFaileItem
    {
        /// <summary>
        /// A string here but a long in CargoParamListItem. Convert one of them before matching
        /// failed items to cargo lines.
        /// </summary>
        public string offerId { get; set; }

        /// <summary>
        /// 规格Id
        /// </summary>
        public string specId { get; set; }

        /// <summary>
        /// 结果码
        /// </summary>
        public string errorCode { get; set; }

        /// <summary>
        /// 结果码信息
        /// </summary>
        public string errorMessage { get; set; }
    }
}
