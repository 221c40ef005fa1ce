/*
 * Drives order and refund flows through AliabaClient against the per-test Gateway from
 * GatewayTest: previewing, creating, reading and cancelling orders, listing refund reasons,
 * creating refunds, returning goods and reading logistics. Most tests create an order with the
 * helpers, then read it back through Detail to see what the gateway recorded. Amounts appear in
 * two forms: preview, create and refund calls use whole numbers such as 2500 for one apron, while
 * the detail call gives decimals such as 50.00 for two. The gateway is fresh for each test, so
 * every order a test uses is created within that test.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Domain;
using AlibabaSDK.Request;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace AlibabaSDK.Tests
{
    public class TradeTests : GatewayTest
    {
        /// <summary>
        /// This is an expression-bodied property, so each use builds a new AddressParamItem. The
        /// name and post code are what Detail_reads_the_order_back expects as the logistics contact
        /// and the receiver's post code.
        /// </summary>
        static AddressParamItem Address => new AddressParamItem
        {
            fullName = "Li Lei", mobile = "13800000000", provinceText = "Zhejiang", cityText = "Hangzhou",
            areaText = "Binjiang", address = "1 Wangshang Road", postCode = "310052", districtCode = "330108"
        };

        static CargoParamListItem Cargo(long offerId, string specId, int quantity)
        {
            return new CargoParamListItem { offerId = offerId, specId = specId, quantity = quantity };
        }

        // isvBizTypeStr is left unset, so it is sent as null.
        static AlibabaTradeCreateRequest Create(params CargoParamListItem[] cargo)
        {
            return new AlibabaTradeCreateRequest { flow = "general", addressParam = Address, cargoParamList = cargo.ToList() };
        }

        static AlibabaTradeDetailDomain Detail(string orderId)
        {
            return AliabaClient.Execute(new AlibabaTradeDeatilGetRequest { orderId = orderId }, Token).result;
        }

        // Orders two aprons and gives the order id and its one order entry id.
        static (string orderId, long entryId) OrderAprons()
        {
            // Two units of product 610005 with one spec make one order entry. Single on the next
            // line fails the test if the gateway splits or drops that entry.
            string orderId = AliabaClient.Execute(Create(Cargo(610005, "b3e9f6a7c8d0", 2)), Token).Result.orderId;
            return (orderId, Detail(orderId).productItems.Single().subItemID);
        }

        static AlibabaCreateRefundRequest Refund(string orderId, long entryId, long applyPayment)
        {
            // orderEntryIds takes a single entry id here. Reason 20001 is one of the ids that
            // RefundReasons_for_a_goods_status lists for the same goods status.
            return new AlibabaCreateRefundRequest
            {
                orderId = long.Parse(orderId), orderEntryIds = entryId, applyPayment = applyPayment,
                applyReasonId = 20001, goodsStatus = "refundWaitSellerSend", disputeRequest = "refund", description = "ordered by mistake"
            };
        }

        [Fact]
        public void Preview_sums_goods_and_freight()
        {
            var request = new AlibabaTradeCreatePreviewRequest
            {
                flow = "general", addressParam = Address,
                cargoParamList = new List<CargoParamListItem> { Cargo(610001, "b7e3f0a1c2d4", 2), Cargo(610001, "c8f4a1b2d3e5", 1), Cargo(610005, "b3e9f6a7c8d0", 1) }
            };

            var preview = AliabaClient.Execute(request, Token).orderPreviewResuslt.Single();

            Assert.True(preview.status);
            // Goods come to 2 × 1990 + 2190 + 2500 = 8670. Freight adds 600 + 500 = 1100, so
            // sumPayment is 9770.
            Assert.Equal(2 * 1990 + 2190 + 2500, preview.sumPaymentNoCarriage);
            Assert.Equal(600 + 500, preview.sumCarriage);
            Assert.Equal(8670 + 1100, preview.sumPayment);
            Assert.Equal(new[] { "fxassure", "cod" }, preview.tradeModelList.Select(m => m.tradeType));
        }

        [Fact]
        public void Create_orders_the_lines()
        {
            var result = AliabaClient.Execute(Create(Cargo(610003, "e0b6c3d4f5a7", 1), Cargo(610003, "f1c7d4e5a6b8", 1)), Token).Result;

            Assert.True(result.Success);
            Assert.True(long.TryParse(result.orderId, out _));
            // Two lines of 15900 and 16900 plus 1200 postage give 34000. postFee reports the
            // postage alone.
            Assert.Equal(15900 + 16900 + 1200, result.totalSuccessAmount);
            Assert.Equal(1200, result.postFee);
            Assert.Empty(result.failedOfferList);
        }

        [Fact]
        public void Detail_reads_the_order_back()
        {
            var (orderId, entryId) = OrderAprons();

            var detail = Detail(orderId);

            Assert.Equal(orderId, detail.baseInfo.idOfStr);
            Assert.Equal("waitbuyerpay", detail.baseInfo.status);
            // Two aprons at 25.00 plus 5.00 freight give 55.00. itemAmount holds the 50.00 without
            // freight.
            Assert.Equal(55.00m, detail.baseInfo.totalAmount);
            Assert.Equal(5.00m, detail.baseInfo.shippingFee);
            var item = detail.productItems.Single();
            Assert.Equal(2, item.quantity);
            Assert.Equal(50.00m, item.itemAmount);
            Assert.Equal("Natural", item.skuInfos.Single().value);
            Assert.Equal("Li Lei", detail.nativeLogistics.contactPerson);
            Assert.Equal("310052", detail.baseInfo.receiverInfo.toPost);
        }

        [Fact]
        public void Cancel_closes_the_order()
        {
            var (orderId, _) = OrderAprons();

            // remark is left unset, so it is sent as null.
            var response = AliabaClient.Execute(new AlibabaTradeCancelRequest { tradeID = orderId, cancelReason = "other" }, Token);

            Assert.True(response.Success);
            var baseInfo = Detail(orderId).baseInfo;
            // The order status moves from waitbuyerpay to cancel, and closeReason echoes the
            // cancelReason that was sent.
            Assert.Equal("cancel", baseInfo.status);
            Assert.Equal("other", baseInfo.closeReason);
            Assert.Null(baseInfo.closeRemark);
        }

        [Fact]
        public void A_cancel_remark_arrives_as_written()
        {
            var (orderId, _) = OrderAprons();

            // The remark holds &, + and non-ASCII text. The assertion below checks that all of it
            // reaches closeRemark unchanged.
            var response = AliabaClient.Execute(new AlibabaTradeCancelRequest { tradeID = orderId, cancelReason = "other", remark = "size & colour + gift 满减" }, Token);

            Assert.True(response.Success);
            Assert.Equal("size & colour + gift 满减", Detail(orderId).baseInfo.closeRemark);
        }

        [Fact]
        public void RefundReasons_for_a_goods_status()
        {
            var (orderId, entryId) = OrderAprons();
            var request = new AlibabaGetRefundReasonListRequest { orderId = long.Parse(orderId), orderEntryIds = new List<long> { entryId }, goodsStatus = "refundWaitSellerSend" };

            var reasons = AliabaClient.Execute(request, Token).result.result.reasons;

            // The goods status refundWaitSellerSend yields reasons 20001 and 20002, in that order.
            Assert.Equal(new long[] { 20001, 20002 }, reasons.Select(r => r.id));
        }

        [Fact]
        public void CreateRefund_marks_the_order()
        {
            var (orderId, entryId) = OrderAprons();

            // 5000 is the full line amount for two aprons at 2500 each.
            // A_refund_above_the_line_amount_or_quantity_fails shows that 5001 is refused.
            var result = AliabaClient.Execute(Refund(orderId, entryId, 5000), Token).result;

            Assert.True(result.success);
            var baseInfo = Detail(orderId).baseInfo;
            // The returned refund id is stored on the order, and the refund status starts at
            // waitselleragree.
            Assert.Equal(result.result.refundId, baseInfo.refundId);
            Assert.Equal("waitselleragree", baseInfo.refundStatus);
        }

        [Fact]
        public void ReturnGoods_of_a_refund()
        {
            var (orderId, entryId) = OrderAprons();
            // Half the line, 2500, is refunded so that there is a refund id to attach the return
            // to.
            string refundId = AliabaClient.Execute(Refund(orderId, entryId, 2500), Token).result.result.refundId;

            // SF is one of the company numbers that LogisticsCompanies_are_listed returns. A
            // successful return moves the refund status on to waitsellerreceive.
            var result = AliabaClient.Execute(new AlibabaRefundReturnGoodsRequest { refundId = refundId, logisticsCompanyNo = "SF", freightBill = "SF1234567890" }, Token).result;

            Assert.True(result.success);
            Assert.Equal("waitsellerreceive", Detail(orderId).baseInfo.refundStatus);
        }

        [Fact]
        public void LogisticsInfos_of_an_order()
        {
            string orderId = AliabaClient.Execute(Create(Cargo(610001, "b7e3f0a1c2d4", 3), Cargo(610002, "d9a5b2c3e4f6", 2)), Token).Result.orderId;
            var entries = Detail(orderId).productItems.Select(i => i.subItemID);

            var info = AliabaClient.Execute(new AlibabaGetLogisticsInfosRequest { orderId = long.Parse(orderId) }, Token).result;

            // orderEntryIds is the order's entry ids joined by commas, in detail order. The
            // sendGoods quantities come back as strings.
            Assert.Equal(string.Join(",", entries), info.orderEntryIds);
            Assert.Equal("waitbuyerpay", info.status);
            Assert.Equal("Hangzhou", info.receiver.receiverCity);
            Assert.Equal(new[] { "3", "2" }, info.sendGoods.Select(g => g.quantity));
        }

        [Fact]
        public void A_line_over_stock_fails_while_the_rest_is_ordered()
        {
            // Product 610004 cannot supply 4 units, so that line fails while the single apron is
            // still ordered. The total is 2500 goods + 500 freight = 3000, and the order holds
            // only the apron.
            var result = AliabaClient.Execute(Create(Cargo(610004, "a2d8e5f6b7c9", 4), Cargo(610005, "b3e9f6a7c8d0", 1)), Token).Result;

            var failed = result.failedOfferList.Single();
            Assert.Equal("610004", failed.offerId);
            Assert.Equal("stock.notEnough", failed.errorCode);
            Assert.Equal(2500 + 500, result.totalSuccessAmount);
            Assert.Equal("Linen apron", Detail(result.orderId).productItems.Single().name);
        }

        [Fact]
        public void A_second_cancel_fails()
        {
            var (orderId, _) = OrderAprons();
            // The first cancel's response is ignored. Only the repeat cancel on an already
            // cancelled order is checked.
            AliabaClient.Execute(new AlibabaTradeCancelRequest { tradeID = orderId, cancelReason = "other" }, Token);

            var again = AliabaClient.Execute(new AlibabaTradeCancelRequest { tradeID = orderId, cancelReason = "other" }, Token);

            Assert.False(again.Success);
            Assert.NotNull(again.ErrorCode);
        }

        [Fact]
        public void A_refund_above_the_line_amount_or_quantity_fails()
        {
            var (orderId, entryId) = OrderAprons();
            // A payment of 100 is within the line amount, but a count of 3 exceeds the 2 aprons on
            // the entry.
            var overCount = Refund(orderId, entryId, 100);
            overCount.orderEntryCountList = new List<AlibabaCreateRefundRequest.AliRefundOrderEntryCountList> { new AlibabaCreateRefundRequest.AliRefundOrderEntryCountList { id = entryId, count = 3 } };

            // 5001 is one more than the 5000 line amount.
            var result = AliabaClient.Execute(Refund(orderId, entryId, 5001), Token).result;
            var countResult = AliabaClient.Execute(overCount, Token).result;

            Assert.False(result.success);
            Assert.Equal("count.invalid", countResult.code);
            // Neither refused refund leaves a refund id on the order.
            Assert.Null(Detail(orderId).baseInfo.refundId);
        }
    }
}
