/*
 * Classes mirroring an order-detail reply as nested properties with no logic.
 * AlibabaTradeDetailDomain holds one BaseInfo, the delivery address, the order lines, the payment
 * terms and the rating info. BaseInfo in turn nests both contacts and the receiver. List and
 * object properties stay null and value-typed ones stay zero or false until assigned.
 */
using System.Collections.Generic;

namespace AlibabaSDK.Domain
{
    public class AlibabaTradeDetailDomain
    {
        public BaseInfo baseInfo { get; set; }

        public NativeLogistics nativeLogistics { get; set; }
        public List<ProductItemsItem> productItems { get; set; }
        public List<TradeTermsItem> tradeTerms { get; set; }
        public OrderRateInfo orderRateInfo { get; set; }

        public AlibabaTradeDetailDomain()
        {
        }
    }

    public class BuyerContact
    {
        public string phone { get; set; }
        public string imInPlatform { get; set; }
        public string name { get; set; }
        public string mobile { get; set; }
        public string companyName { get; set; }
    }

    public class SellerContact
    {
        public string phone { get; set; }
        public string email { get; set; }
        public string imInPlatform { get; set; }
        public string name { get; set; }
        public string mobile { get; set; }
        public string companyName { get; set; }
    }

    public class ReceiverInfo
    {
        public string toFullName { get; set; }
        public string toDivisionCode { get; set; }
        public string toPost { get; set; }
        public string toTownCode { get; set; }
        public string toArea { get; set; }
    }

    public class BaseInfo
    {
        public string allDeliveredTime { get; set; }
        public string businessType { get; set; }
        public string buyerID { get; set; }
        /// <summary>
        /// Every time field in BaseInfo is a plain string; nothing here parses them, so comparing
        /// or sorting times needs parsing first.
        /// </summary>
        public string createTime { get; set; }
        public string refundId { get; set; }
        /// <summary>
        /// id and the user ids are longs, so when unassigned they read 0 rather than null.
        /// </summary>
        public long id { get; set; }
        public string modifyTime { get; set; }
        public string closeReason { get; set; }
        public string buyerFeedback { get; set; }
        public string payTime { get; set; }
        /// <summary>
        /// The money fields are decimal and default to 0. Only shippingFee below is nullable, so it
        /// alone can tell a missing value from zero.
        /// </summary>
        public decimal refund { get; set; }
        public string sellerID { get; set; }
        public decimal? shippingFee { get; set; }
        public string status { get; set; }
        public decimal totalAmount { get; set; }
        /// <summary>
        /// discount is a long, unlike the decimal money fields, so it holds whole numbers only.
        /// </summary>
        public long discount { get; set; }
        public BuyerContact buyerContact { get; set; }
        public SellerContact sellerContact { get; set; }
        public string tradeType { get; set; }
        public string refundStatus { get; set; }
        public string remark { get; set; }
        public string closeRemark { get; set; }
        public string receivingTime { get; set; }
        public decimal refundPayment { get; set; }
        public decimal couponFee { get; set; }
        public string idOfStr { get; set; }
        public string alipayTradeId { get; set; }
        public ReceiverInfo receiverInfo { get; set; }
        public string buyerLoginId { get; set; }
        public string sellerLoginId { get; set; }
        public long buyerUserId { get; set; }
        public string buyerMemo { get; set; }
        public long sellerUserId { get; set; }
        public string buyerAlipayId { get; set; }
        public string sellerAlipayId { get; set; }
        public string completeTime { get; set; }
        public decimal sumProductPayment { get; set; }
        public bool stepPayAll { get; set; }
    }
    /// <summary>
    /// Delivery address of the order as the buyer gave it.
    /// </summary>
    public class NativeLogistics
    {
        public string contactPerson { get; set; }
        public string mobile { get; set; }
        public string telephone { get; set; }
        public string province { get; set; }
        public string city { get; set; }
        public string area { get; set; }
        public string areaCode { get; set; }
        public string address { get; set; }
        public string zip { get; set; }
    }

    /// <summary>
    /// One order line. subItemID is the order entry id that the refund and logistics requests
    /// take as orderEntryIds.
    /// </summary>
    public class ProductItemsItem
    {
        public long productID { get; set; }
        public string name { get; set; }
        public string specId { get; set; }
        public long skuID { get; set; }
        public long subItemID { get; set; }
        /// <summary>
        /// quantity is decimal, so fractional amounts fit. itemAmount is a separate field and is
        /// not computed here from price and quantity.
        /// </summary>
        public decimal quantity { get; set; }
        public decimal price { get; set; }
        public decimal itemAmount { get; set; }
        public string unit { get; set; }
        public string status { get; set; }
        public List<TradeSkuInfosItem> skuInfos { get; set; }
    }

    public class TradeSkuInfosItem
    {
        public string name { get; set; }
        public string value { get; set; }

    }

    public class TradeTermsItem
    {
        public string payStatus { get; set; }
        public string payTime { get; set; }
        public string payWay { get; set; }
        /// <summary>
        /// phase is a long and phasAmount a decimal; payTime is text, like the BaseInfo times.
        /// </summary>
        public decimal phasAmount { get; set; }
        public long phase { get; set; }

    }

    public class OrderRateInfo
    {
        /// <summary>
        /// Both rate statuses are plain ints, and the buyer and seller lists share the
        /// OrderReateItem shape.
        /// </summary>
        public int buyerRateStatus { get; set; }
        public int sellerRateStatus { get; set; }

        public List<OrderReateItem> buyerRateList { get; set; }

        public List<OrderReateItem> sellerRateList { get; set; }
    }

    public class OrderReateItem
    {
        public int starLevel { get; set; }
        public string content { get; set; }
        public string receiverNick { get; set; }
        public string posterNick { get; set; }
        public string publishTime { get; set; }

    }
}
