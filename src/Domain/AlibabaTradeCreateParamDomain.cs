namespace AlibabaSDK.Domain
{
    /// <summary>
    /// 地址
    /// </summary>
    public class AddressParamItem
    {
        /// <summary>
        /// 描述：姓名
        /// </summary>
        public string fullName { get; set; }

        /// <summary>
        /// 描述：手机号
        /// </summary>
        public string mobile { get; set; }

        /// <summary>
        /// 描述：座机
        /// </summary>
        public string phone { get; set; }

        /// <summary>
        /// 描述：邮编
        /// </summary>
        public string postCode { get; set; }

        /// <summary>
        /// 描述：市
        /// </summary>
        public string cityText { get; set; }

        /// <summary>
        /// 描述：省/直辖市/自治区
        /// </summary>
        public string provinceText { get; set; }

        /// <summary>
        /// 描述：区
        /// </summary>
        public string areaText { get; set; }

        /// <summary>
        /// 描述：镇
        /// </summary>
        public string townText { get; set; }

        /// <summary>
        /// 描述：详细地址
        /// </summary>
        public string address { get; set; }

        /// <summary>
        /// 描述：地址码
        /// </summary>
        public string districtCode { get; set; }
    }
    /// <summary>
    /// 要创建订单的商品
    /// </summary>
    public class CargoParamListItem
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        public long offerId { get; set; }

        /// <summary>
        /// 规格Id
        /// </summary>
        public string specId { get; set; }

        /// <summary>
        /// 购买数量
        /// </summary>
        public int quantity { get; set; }
    }

    /// <summary>
    /// 货源发票信息，可以为空
    /// </summary>
    public class TradeInvoice
    {
        /// <summary>
        /// 发票类型
        /// </summary>
        public int invoiceType { get; set; }

        /// <summary>
        /// 省份
        /// </summary>
        public string provinceText { get; set; }

        /// <summary>
        /// 城市
        /// </summary>
        public string cityText { get; set; }

        /// <summary>
        /// 区
        /// </summary>
        public string areaText { get; set; }

        /// <summary>
        /// 镇
        /// </summary>
        public string townText { get; set; }

        /// <summary>
        /// 邮编
        /// </summary>
        public string postCode { get; set; }

        /// <summary>
        /// 详细地址
        /// </summary>
        public string address { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string fullName { get; set; }

        /// <summary>
        /// 座机
        /// </summary>
        public string phone { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        public string mobile { get; set; }

        /// <summary>
        /// 发票公司名称
        /// </summary>
        public string companyName { get; set; }

        /// <summary>
        /// 公司纳税人识别号
        /// </summary>
        public string taxpayerIdentifier { get; set; }

        /// <summary>
        /// 银行账户开户行及账号
        /// </summary>
        public string bankAndAccount { get; set; }

        /// <summary>
        /// 如果满足特定条件，需要货源提供销售明细信息，需要提供详细的销售清单，商品信息，数量，单价这样的简单销售明细
        /// </summary>
        public string localInvoiceId { get; set; }
    }

    /// <summary>
    /// 第三方下单参数
    /// </summary>
    public class EncryptOutOrderInfo
    {
        /// <summary>
        /// 是否需要加密订单收件人信息
        /// </summary>
        public bool encryptOrder { get; set; }
        /// <summary>
        /// 当前平台的订单号
        /// </summary>
        public string outPlatformOrderNo { get; set; }
        /// <summary>
        /// 对应平台的Code
        /// </summary>
        public string outPlatformCode { get; set; }
        /// <summary>
        /// 使用平台的appkey及对应的发票识别信息,如果不传，会取对就发票识别信息中最新录入的发票识别信息
        /// </summary>
        public string outPlatformAppkey { get; set; }
        /// <summary>
        /// oaid
        /// </summary>
        public string oaid { get; set; }
        /// <summary>
        /// 第三方平台的扩展信息
        /// </summary>
        public string outPatformExtraInfo { get; set; }
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string encryptReceiverName { get; set; }
        /// <summary>
        /// 收件人手机号
        /// </summary>
        public string encryptReceiverMobile { get; set; }
        /// <summary>
        /// 详细地址
        /// </summary>
        public string encryptReceiverAddress { get; set; }
    }
}
