/*
 * Holds one trade mode returned with an order preview. All four fields are plain strings with no
 * checks, so an unknown opSupport value or a missing tradeType stays exactly as given, null
 * included.
 */
namespace AlibabaSDK.Domain
{
    public class OrderPreviewResusltTradeMode
    {
        /// <summary>
        /// 每种交易方式对应的名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 交易方式描述:名称+物流支出+运费说明，物流支出不为0，显示“物流支出要向服务商支付XXX元“，否则展示”免物流支出“
        /// </summary>
        public string description { get; set; }

        /// <summary>
        /// 交易方式类型，用于调用订单下单生成接口的时候的类型
        /// </summary>
        public string tradeType { get; set; }

        /// <summary>
        /// 对当前交易方式进行的操作："logistics-assist"表示有物流支出,"hidden-frieght"表示无物流支出
        /// </summary>
        public string opSupport { get; set; }

        public OrderPreviewResusltTradeMode()
        {
        }
    }
}
