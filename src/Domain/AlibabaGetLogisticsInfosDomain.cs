using System.Collections.Generic;

namespace AlibabaSDK.Domain
{
    /// <summary>
    /// orderEntryIds arrives as one comma-separated string, so "11,12" must be split to get two
    /// ids. gmtSystemSend is a string, so compare it as text, not as a bool. The quantity in
    /// libabaGetLogisticsInfosSendGoods is text too. sender, receiver and sendGoods stay null when
    /// the JSON omits them, and each encrypt field marks content that is still encrypted.
    /// </summary>
    public class AlibabaGetLogisticsInfosDomain
    {
        /// <summary>
        /// 子订单明细ID（逗号分隔）
        /// </summary>
        public string orderEntryIds { get; set; }

        /// <summary>
        /// 货运单号
        /// </summary>
        public string logisticsBillNo { get; set; }

        /// <summary>
        /// 物流ID
        /// </summary>
        public string logisticsId { get; set; }

        /// <summary>
        /// 物流公司名字
        /// </summary>
        public string logisticsCompanyName { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// 1688系统发送状态，true为已发
        /// </summary>
        public string gmtSystemSend { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remarks { get; set; }

        /// <summary>
        /// 物流公司id
        /// </summary>
        public string logisticsCompanyId { get; set; }

        /// <summary>
        /// 寄件人信息
        /// </summary>
        public AlibabaGetLogisticsInfosSender sender { get; set; }

        /// <summary>
        /// 收件人信息
        /// </summary>
        public AlibabaGetLogisticsInfosReceiver receiver { get; set; }

        /// <summary>
        /// 出货商品信息
        /// </summary>
        public List<libabaGetLogisticsInfosSendGoods> sendGoods { get; set; }
    }

    /// <summary>
    /// 寄件人信息
    /// </summary>
    public class AlibabaGetLogisticsInfosSender
    {
        /// <summary>
        /// 寄件人姓名
        /// </summary>
        public string senderName { get; set; }

        /// <summary>
        /// 寄件人电话
        /// </summary>
        public string senderPhone { get; set; }

        /// <summary>
        /// 寄件人手机号
        /// </summary>
        public string senderMobile { get; set; }

        /// <summary>
        /// 信息已加密（未解密）
        /// </summary>
        public string encrypt { get; set; }

        /// <summary>
        /// 寄件省编码
        /// </summary>
        public string senderProvinceCode { get; set; }

        /// <summary>
        /// 寄件市编码
        /// </summary>
        public string senderCityCode { get; set; }

        /// <summary>
        /// 寄件区（县）编码
        /// </summary>
        public string senderCountyCode { get; set; }

        /// <summary>
        /// 寄件人街道地址
        /// </summary>
        public string senderAddress { get; set; }

        /// <summary>
        /// 寄件省
        /// </summary>
        public string senderProvince { get; set; }

        /// <summary>
        /// 寄件市
        /// </summary>
        public string senderCity { get; set; }

        /// <summary>
        /// 寄件区（县）
        /// </summary>
        public string senderCounty { get; set; }
    }

    /// <summary>
    /// 收件人信息
    /// </summary>
    public class AlibabaGetLogisticsInfosReceiver
    {
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string receiverName { get; set; }

        /// <summary>
        /// 收件人电话
        /// </summary>
        public string receiverPhone { get; set; }

        /// <summary>
        /// 收件人手机号
        /// </summary>
        public string receiverMobile { get; set; }

        /// <summary>
        /// 信息已加密（未解密）
        /// </summary>
        public string encrypt { get; set; }

        /// <summary>
        /// 收件省编码
        /// </summary>
        public string receiverProvinceCode { get; set; }

        /// <summary>
        /// 收件市编码
        /// </summary>
        public string receiverCityCode { get; set; }

        /// <summary>
        /// 收件区（县）编码
        /// </summary>
        public string receiverCountyCode { get; set; }

        /// <summary>
        /// 收件人街道地址
        /// </summary>
        public string receiverAddress { get; set; }

        /// <summary>
        /// 收件省
        /// </summary>
        public string receiverProvince { get; set; }

        /// <summary>
        /// 收件市
        /// </summary>
        public string receiverCity { get; set; }

        /// <summary>
        /// 收件区（县）
        /// </summary>
        public string receiverCounty { get; set; }
    }

    /// <summary>
    /// 出货商品信息
    /// </summary>
    public class libabaGetLogisticsInfosSendGoods
    {
        /// <summary>
        /// 商品名称
        /// </summary>
        public string goodName { get; set; }

        /// <summary>
        /// 商品数量
        /// </summary>
        public string quantity { get; set; }

        /// <summary>
        /// 数量单位
        /// </summary>
        public string unit { get; set; }
    }
}
