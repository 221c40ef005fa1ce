/*
 * Requests an order preview built from the same parameter types as AlibabaTradeCreateRequest: an
 * address, a cargo list, optional invoice data and optional third-party order data. GetParameters
 * always sends flow, addressParam and cargoParamList, and adds instanceId, invoiceParam and
 * encryptOutOrderInfo only when the helper checks find them set. The path is a fixed literal
 * rather than assembled from a base name and a version.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Domain;
using AlibabaSDK.Response;
using System.Collections.Generic;

namespace AlibabaSDK.Request
{
    /// <summary>
    /// 通过此API可预览订单相关信息，包括运费、达到时延、优惠价格等信息。通过此API可以让买家在下单之前知道相关重要的订单支付信息。
    /// 如果系统检测到当前买家存在风险的情况下，会下单失败，错误码是"risk_control_check_not_pass"。建议您在下单前，增加createPreview接口，在确认买家和预览信息OK之后在下单。
    /// </summary>
    public class AlibabaTradeCreatePreviewRequest: IAlibabaApiRequest<AlibabaTradeCreatePreviewResponse>
    {
        public object ErrorObj()
        {
            return new AlibabaTradeCreatePreviewResponse();
        }

        public string GetApiName()
        {
            // The literal follows the same /param2/1/namespace/method layout that the other
            // requests assemble.
            return "/param2/1/com.alibaba.trade/alibaba.createOrder.preview";
        }

        public Dictionary<string, object> GetParameters()
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("flow", flow);
            // An optional key is added only when the helper check passes, so an absent key differs
            // from one sent with a null value, as flow would be.
            if (!CommonUtil.ExtendUtil.IsNullOrEmpty(instanceId))
            {
                parameters.Add("instanceId", instanceId);
            }
            // addressParam and cargoParamList are added unconditionally as objects, even when
            // null.
            parameters.Add("addressParam", addressParam);
            parameters.Add("cargoParamList", cargoParamList);
            // Objects use IsNull rather than the string check used for instanceId.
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
        /// 下单flow
        /// general-普通，saleproxy-代销组货
        /// </summary>
        public string flow { get; set; }

        /// <summary>
        /// 预览实例标志，保留字段
        /// </summary>
        public string instanceId { get; set; }

        /// <summary>
        /// 第三方平台订单信息
        /// </summary>
        public EncryptOutOrderInfo encryptOutOrderInfo { get; set; }

        public void Validate()
        {
        }
    }
}
