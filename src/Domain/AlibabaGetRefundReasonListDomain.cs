/*
 * Shapes of the refund-reason reply: an envelope with code, message and success whose result holds
 * the reason list, so callers reach one reason at result.reasons[i].
 */
using System.Collections.Generic;

namespace AlibabaSDK.Domain
{
    /// <summary>
    /// 返回结果
    /// </summary>
    public class AlibabaGetRefundReasonListDomain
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
        public AlibabaGetRefundReasonListDomainResult result { get; set; }
    }

    public class AlibabaGetRefundReasonListDomainResult
    {
        public List<AlibabaGetRefundReasonListDomainResultReasons> reasons { get; set; }
    }

    public class AlibabaGetRefundReasonListDomainResultReasons
    {
        /// <summary>
        /// The reason's numeric id, a long of the same type as applyReasonId on
        /// AlibabaCreateRefundRequest.
        /// </summary>
        public long id { get; set; }

        public string name { get; set; }

        /// <summary>
        /// needVoucher and noRefundCarriage are plain bools, so a fresh instance starts with both
        /// false.
        /// </summary>
        public bool needVoucher { get; set; }

        public bool noRefundCarriage { get; set; }

        public string tip { get; set; }
    }
}
