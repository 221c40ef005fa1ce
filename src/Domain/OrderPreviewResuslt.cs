using System.Collections.Generic;

namespace AlibabaSDK.Domain
{
    /// <summary>
    /// One preview result of an order. The amounts are long, in fen.
    /// </summary>
    public class OrderPreviewResuslt
    {
        /// <summary>
        /// 订单总费用（含运费），单位：分
        /// </summary>
        public long sumPayment { get; set; }

        /// <summary>
        /// 总运费，单位：分
        /// </summary>
        public long sumCarriage { get; set; }

        /// <summary>
        /// 不含运费的货款，单位：分
        /// </summary>
        public long sumPaymentNoCarriage { get; set; }

        /// <summary>
        /// 是否预览成功
        /// </summary>
        public bool status { get; set; }

        /// <summary>
        /// 返回信息
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// 返回码
        /// </summary>
        public string resultCode { get; set; }

        /// <summary>
        /// 可用的交易方式列表
        /// </summary>
        public List<OrderPreviewResusltTradeMode> tradeModelList { get; set; }
    }
}
