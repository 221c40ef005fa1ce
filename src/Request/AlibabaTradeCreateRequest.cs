/*
 * Places an order through the fastCreateOrder path. GetParameters builds the map step by step.
 * flow, isvBizTypeStr, isvBizTypePD, addressParam and cargoParamList always go in. subUserId,
 * message, shopPromotionId, tradeType, instanceId, invoiceParam and encryptOutOrderInfo are added
 * only when the helper checks find them set. The parameter types are shared with
 * AlibabaTradeCreatePreviewRequest, so one set of objects can feed both requests. The reply,
 * AlibabaTradeCreateResponse, exposes the order data under Result, with a capital R.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Domain;
using AlibabaSDK.Response;
using System.Collections.Generic;

namespace AlibabaSDK.Request
{
    public class AlibabaTradeCreateRequest : IAlibabaApiRequest<AlibabaTradeCreateResponse>
    {
        public object ErrorObj()
        {
            return new AlibabaTradeCreateResponse();
        }

        public string GetApiName()
        {
            string ApiBaseName = "com.alibaba.trade";
            string ApiVersion = "2";
            // With the values above, this yields
            // /param2/1/com.alibaba.trade/alibaba.trade.fastCreateOrder.
            return $"/param{ApiVersion}/1/{ApiBaseName}/alibaba.trade.fastCreateOrder";
        }

        public Dictionary<string, object> GetParameters()
        {
            // Built with Add calls rather than an initializer so optional keys can be skipped; a
            // second Add of the same key would throw ArgumentException.
            var parameters = new Dictionary<string, object>();
            parameters.Add("flow", flow);
            // Each optional string goes through the same helper check, so an unset field leaves no
            // key at all in the map.
            if (!CommonUtil.ExtendUtil.IsNullOrEmpty(subUserId))
            {
                parameters.Add("subUserId", subUserId);
            }
            if (!CommonUtil.ExtendUtil.IsNullOrEmpty(message))
            {
                parameters.Add("message", message);
            }
            // isvBizTypeStr is added even when null or empty, unlike the optional strings around
            // it.
            parameters.Add("isvBizTypeStr", isvBizTypeStr);
            // A bool always has a value, so false is sent when the caller sets nothing.
            parameters.Add("isvBizTypePD", isvBizTypePD);
            if (!CommonUtil.ExtendUtil.IsNullOrEmpty(shopPromotionId))
            {
                parameters.Add("shopPromotionId", shopPromotionId);
            }
            // When tradeType is unset, the request carries no tradeType key at all.
            if (!CommonUtil.ExtendUtil.IsNullOrEmpty(tradeType))
            {
                parameters.Add("tradeType", tradeType);
            }            
            if (!CommonUtil.ExtendUtil.IsNullOrEmpty(instanceId))
            {
                parameters.Add("instanceId", instanceId);
            }
            // addressParam and cargoParamList are required in the map and go in even when null.
            parameters.Add("addressParam", addressParam);
            parameters.Add("cargoParamList", cargoParamList);
            // Objects are tested with IsNull rather than the string check, and are left out
            // entirely when the check fails.
            if (!CommonUtil.ExtendUtil.IsNull(invoiceParam))
            {
                parameters.Add("invoiceParam", invoiceParam);
            }
            if (!CommonUtil.ExtendUtil.IsNull(encryptOutOrderInfo))
            {
                parameters.Add("encryptOutOrderInfo", encryptOutOrderInfo);
            }
            return parameters;
        }

        public void Validate()
        {
        }


        /// <summary>
        /// 下单flow
        /// general-普通，saleproxy-代销组货
        ///                  自动代销组货的场合，需要添加isvBizType字段
        /// </summary>
        public string flow { get; set; }

        /// <summary>
        /// 子账号ID，暂无
        /// </summary>
        public string subUserId { get; set; }

        /// <summary>
        /// 买家留言，旺旺等特殊字符会过滤
        /// </summary>
        public string message { get; set; }

        public string isvBizTypeStr { get; set; }

        public bool isvBizTypePD { get; set; }

        /// <summary>
        /// 营销策划Id
        /// </summary>
        public string shopPromotionId { get; set; }

        /// <summary>
        ///                                 可选，交易类型，默认是支付宝交易。
        ///cod，货到付款。
        ///consignsale，代销。
        ///period，账期交易 [下单后1天到30天内付款],参数传30代表30个自然日，并根据买家信用给予最长60天之内的账期额度。
        ///creditBuy，信用购。
        ///cod，货到付款。
        ///nsign，代销
        ///loan授信支付，仅入驻「中国供应商」门户，店铺不满足「中国供应商」会员要求时报错 。
        ///factoring 最高可享受约定支付周期相应天数的1688代采服务(具体支付周期见各货品页)。
        ///distribution 分销信用，该授信额度人工单独审核，审核通过后使用此参数即可使用1688分销信用支付功能.
        ///zeroOrder 零元购。
        ///instead 指示支付。
        ///present 赠品.
        ///cash 款到发货。
        ///agent 代销组货
        ///steadyStock备货
        ///dropshipping无货源代销
        ///cbuCredit
        ///tenpercentDeposit定金
        ///defaultTradeType交易类型为空
        /// </summary>
        public string tradeType { get; set; }

        /// <summary>
        /// 预览实例标志，保留字段
        /// </summary>
        public string instanceId { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public AddressParamItem addressParam { get; set; }

        /// <summary>
        /// 要下单的商品列表
        /// </summary>
        public List<CargoParamListItem> cargoParamList { get; set; }

        /// <summary>
        /// 货源发票信息，可以为空
        /// </summary>
        public TradeInvoice invoiceParam { get; set; }

        /// <summary>
        /// 第三方平台订单信息
        /// </summary>
        public EncryptOutOrderInfo encryptOutOrderInfo { get; set; }
    }
}
