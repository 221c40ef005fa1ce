namespace AlibabaSDK.Domain
{
    /// <summary>
    /// 返回结果
    /// </summary>
    public class AlibabaCreateRefundDomain
    {
        /// <summary>
        /// 错误码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// true表示成功
        /// </summary>
        public bool success { get; set; }

        /// <summary>
        /// 业务数据
        /// </summary>
        public AlibabaCreateRefundDomainResult result { get; set; }
    }

    /// <summary>
    /// refundId is a string, the same form AlibabaRefundReturnGoodsRequest.refundId takes.
    /// </summary>
    public class AlibabaCreateRefundDomainResult
    {
        public string refundId { get; set; }
    }
}
