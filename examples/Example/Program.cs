/*
 * Runs one buyer's path through AliabaClient in a fixed order, and each step takes its input from
 * the one before. The first listed item gives the offer id, and the first SKU of that item's
 * detail gives the specId for the cargo line. The created order's id then drives the detail read,
 * the cancel and the final read. Connection settings go onto the static AlibabaApiSet before the
 * first call, and each call passes only its request and the token.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Domain;
using AlibabaSDK.Request;
using AlibabaSDK.Setting;
using System;
using System.Collections.Generic;

namespace Example
{
    /// <summary>
    /// Finds a product, reads its detail, previews, creates, reads back and cancels an order of one
    /// of its SKUs, against the gateway stand-in started with the README's command.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            AlibabaApiSet.G1OfficialUrl = "http://127.0.0.1:8688/openapi";
            AlibabaApiSet.AppKey = "demoKey";
            AlibabaApiSet.SignKey = "demoSecret";
            string token = "demo-token";

            // The page sits two levels down, in result.result, and taking the first item below
            // needs at least one hit for the keyword.
            var page = AliabaClient.Execute(new DRALETRAProductListRequest { keywords = "T-shirt", pageSize = 10, pageNo = 1 }, token).result.result;
            foreach (var item in page.resultList)
            {
                Say($"found {item.itemId} {item.title}, {item.minPrice}-{item.maxPrice} fen");
            }

            long offerId = page.resultList[0].itemId;
            var detail = AliabaClient.Execute(new DRALETRAProductDetailRequest { offerIds = new List<string> { offerId.ToString() } }, token);
            var info = detail.result.result[0].productInfo;
            var sku = info.skuInfos[0];
            Say($"{info.subject}: SKU {sku.specId} at {sku.price} yuan, {sku.amountOnSale} on sale");

            var address = new AddressParamItem
            {
                fullName = "Li Lei", mobile = "13800000000", provinceText = "Zhejiang", cityText = "Hangzhou",
                areaText = "Binjiang", address = "1 Wangshang Road", postCode = "310052", districtCode = "330108"
            };
            // This is one cargo line of two units of the first SKU. The preview and the create
            // request share the address and this list, so both price the same goods.
            var cargo = new List<CargoParamListItem> { new CargoParamListItem { offerId = offerId, specId = sku.specId, quantity = 2 } };

            var preview = AliabaClient.Execute(new AlibabaTradeCreatePreviewRequest { flow = "general", addressParam = address, cargoParamList = cargo }, token);
            Say($"preview: {preview.orderPreviewResuslt[0].sumPayment} fen with {preview.orderPreviewResuslt[0].sumCarriage} fen freight");

            var created = AliabaClient.Execute(new AlibabaTradeCreateRequest { flow = "general", addressParam = address, cargoParamList = cargo }, token).Result;
            Say($"order {created.orderId}: {created.totalSuccessAmount} fen");

            var order = AliabaClient.Execute(new AlibabaTradeDeatilGetRequest { orderId = created.orderId }, token).result;
            Say($"order {order.baseInfo.idOfStr} is {order.baseInfo.status}, {order.baseInfo.totalAmount} yuan");

            // The order is read again after the cancel so that the last line shows the status the
            // cancel left behind.
            var cancel = AliabaClient.Execute(new AlibabaTradeCancelRequest { tradeID = created.orderId, cancelReason = "other" }, token);
            order = AliabaClient.Execute(new AlibabaTradeDeatilGetRequest { orderId = created.orderId }, token).result;
            Say($"cancel: {cancel.Success}; order {order.baseInfo.idOfStr} is {order.baseInfo.status}");
        }

        static void Say(string line)
        {
            Console.ResetColor();
            Console.WriteLine(line);
        }
    }
}
