/*
 * Cancels a trade by sending webSite, tradeID, cancelReason and remark as strings, all four always
 * present. AlibabaTradeCancelResponse adds no members, so only what AlibabaApiResponse carries
 * comes back.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Response;
using System.Collections.Generic;

namespace AlibabaSDK.Request
{
    public class AlibabaTradeCancelRequest : IAlibabaApiRequest<AlibabaTradeCancelResponse>
    {
        public object ErrorObj()
        {
            return new AlibabaTradeCancelResponse();
        }

        public string GetApiName()
        {
            string ApiBaseName = "com.alibaba.trade";
            string ApiVersion = "2";
            // With the values above, this yields /param2/1/com.alibaba.trade/alibaba.trade.cancel.
            return $"/param{ApiVersion}/1/{ApiBaseName}/alibaba.trade.cancel";
        }

        public Dictionary<string, object> GetParameters()
        {
            // Key spelling matters: tradeID uses an upper-case ID, unlike the orderId keys of the
            // other requests.
            var parameters = new Dictionary<string, object>
                    {
                            {
                                "webSite", webSite
                            }
                            ,
                            {
                                "tradeID", tradeID
                            }
                            ,
                            {
                                "cancelReason", cancelReason
                            }
                            ,
                            {
                                "remark", remark
                            }

                    };
            return parameters;
        }

        public string webSite { get; set; }

        /// <summary>
        /// A string, whereas the refund requests take their order ids as longs.
        /// </summary>
        public string tradeID { get; set; }

        ///<summary>
        /// 撤单原因：
        ///卖家金额有误
        ///卖家拍错/多拍/不喜欢
        ///卖家无法备齐货物
        ///卖家发错货/漏发货/货物破损
        ///卖家缺货无法及时发货
        ///其他
        /// </summary>
        public string cancelReason { get; set; }

        /// <summary>
        /// Free text, sent as a null entry when unset.
        /// </summary>
        public string remark { get; set; }


        public void Validate()
        {
        }
    }

}
