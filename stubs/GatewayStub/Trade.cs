// Stand-in for the open platform's HTTP gateway: the order, refund and logistics jobs. Orders and
// refunds live in memory; money is in fen where the library binds a long, in yuan where it binds
// a decimal.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GatewayStub
{
    public partial class Gateway
    {
        class Line
        {
            public long SubItemId;
            public JToken Product;
            public JToken Sku;
            public int Quantity;
            public long Amount => (long)Sku["price"] * Quantity;
        }

        class Order
        {
            public long Id;
            public string Status = "waitbuyerpay";
            public JToken Address;
            public List<Line> Lines = new List<Line>();
            public DateTime Created = DateTime.Now;
            public string CloseReason, CloseRemark;
            public Refund Refund;
            public long Goods => Lines.Sum(l => l.Amount);
            public long Freight => Gateway.Freight(Lines.Select(l => l.Product));
        }

        class Refund
        {
            public string Id;
            public string Status = "waitselleragree";
            public string FreightBill;
        }

        readonly Dictionary<long, Order> orders = new Dictionary<long, Order>();
        readonly Dictionary<string, Refund> refunds = new Dictionary<string, Refund>();
        /// <summary>
        /// Order, line and refund ids all come from this one counter and restart at the same value
        /// on each run. An id kept from an earlier run therefore names another order or none, while
        /// the platform keeps its orders.
        /// </summary>
        long lastId = 200000000000;

        JToken Sku(JToken product, string specId)
        {
            return product?["skus"].FirstOrDefault(s => (string)s["specId"] == specId);
        }

        // The freight of each distinct offer among the lines.
        static long Freight(IEnumerable<JToken> products)
        {
            return products.Distinct().Sum(p => (long)p["freight"]);
        }

        object CreatePreview(Dictionary<string, string> prm)
        {
            var cargo = Json(prm, "cargoParamList") as JArray;
            if (!(Json(prm, "addressParam") is JObject))
            {
                return Fail("address.missing", "addressParam is required");
            }
            if (cargo == null || cargo.Count == 0)
            {
                return Fail("cargo.missing", "cargoParamList is required");
            }
            long goods = 0;
            var products = new List<JToken>();
            foreach (var c in cargo)
            {
                var product = Product((long)c["offerId"]);
                var sku = Sku(product, (string)c["specId"]);
                if (sku == null)
                {
                    return Fail("offer.notFound", $"offer {c["offerId"]} spec {c["specId"]} does not exist");
                }
                goods += (long)sku["price"] * (int)c["quantity"];
                products.Add(product);
            }
            long carriage = Freight(products);
            // status is always true here. A preview that cannot be made is answered with Fail
            // instead, though the preview result has its own status field for a failed preview.
            return new
            {
                success = true,
                orderPreviewResuslt = new[]
                {
                    new { sumPayment = goods + carriage, sumCarriage = carriage, sumPaymentNoCarriage = goods, status = true, tradeModelList = data["tradeModes"] }
                }
            };
        }

        object CreateOrder(Dictionary<string, string> prm)
        {
            var order = new Order { Address = Json(prm, "addressParam") };
            var failed = new List<object>();
            foreach (var c in (Json(prm, "cargoParamList") as JArray) ?? new JArray())
            {
                var product = Product((long)c["offerId"]);
                var sku = Sku(product, (string)c["specId"]);
                int quantity = (int)c["quantity"];
                string error = sku == null ? "offer.notFound" : quantity > (long)sku["stock"] ? "stock.notEnough" : null;
                if (error != null)
                {
                    failed.Add(new { offerId = (string)c["offerId"], specId = (string)c["specId"], errorCode = error, errorMessage = error == "offer.notFound" ? "offer or spec does not exist" : $"only {sku["stock"]} in stock" });
                    continue;
                }
                sku["stock"] = (long)sku["stock"] - quantity;
                order.Lines.Add(new Line { SubItemId = ++lastId, Product = product, Sku = sku, Quantity = quantity });
            }
            if (order.Lines.Count == 0)
            {
                return new { success = false, result = new { success = false, code = "order.noLine", message = "no line could be ordered", failedOfferList = failed } };
            }
            order.Id = ++lastId;
            orders[order.Id] = order;
            return new
            {
                success = true,
                result = new { success = true, orderId = order.Id.ToString(), totalSuccessAmount = order.Goods + order.Freight, postFee = order.Freight, failedOfferList = failed }
            };
        }

        Order FindOrder(long id)
        {
            return orders.TryGetValue(id, out var order) ? order : null;
        }

        object OrderDetail(Dictionary<string, string> prm)
        {
            long id = Number(prm, "orderId");
            var order = FindOrder(id);
            if (order == null)
            {
                return Fail("order.notFound", $"order {id} does not exist");
            }
            var a = order.Address;
            return new
            {
                success = true,
                result = new
                {
                    baseInfo = new
                    {
                        id = order.Id,
                        idOfStr = order.Id.ToString(),
                        status = order.Status,
                        totalAmount = (order.Goods + order.Freight) / 100m,
                        shippingFee = order.Freight / 100m,
                        createTime = order.Created.ToString("yyyy-MM-dd HH:mm:ss"),
                        closeReason = order.CloseReason,
                        closeRemark = order.CloseRemark,
                        refundStatus = order.Refund?.Status,
                        refundId = order.Refund?.Id,
                        receiverInfo = new
                        {
                            toFullName = (string)a?["fullName"],
                            toDivisionCode = (string)a?["districtCode"],
                            toPost = (string)a?["postCode"],
                            toArea = $"{a?["provinceText"]} {a?["cityText"]} {a?["areaText"]} {a?["address"]}"
                        }
                    },
                    productItems = order.Lines.Select(l => new
                    {
                        productID = (long)l.Product["productID"],
                        name = (string)l.Product["subject"],
                        specId = (string)l.Sku["specId"],
                        skuID = (long)l.Sku["skuId"],
                        subItemID = l.SubItemId,
                        quantity = l.Quantity,
                        price = (long)l.Sku["price"] / 100m,
                        itemAmount = l.Amount / 100m,
                        unit = (string)l.Product["unit"],
                        status = order.Status,
                        skuInfos = l.Sku["attributes"].Select(t => new { name = (string)t["attributeName"], value = (string)t["attributeValue"] })
                    }),
                    nativeLogistics = new
                    {
                        contactPerson = (string)a?["fullName"],
                        mobile = (string)a?["mobile"],
                        telephone = (string)a?["phone"],
                        province = (string)a?["provinceText"],
                        city = (string)a?["cityText"],
                        area = (string)a?["areaText"],
                        areaCode = (string)a?["districtCode"],
                        address = (string)a?["address"],
                        zip = (string)a?["postCode"]
                    }
                }
            };
        }

        object CancelOrder(Dictionary<string, string> prm)
        {
            long id = Number(prm, "tradeID");
            var order = FindOrder(id);
            if (order == null || order.Status != "waitbuyerpay")
            {
                return Fail(order == null ? "order.notFound" : "order.statusInvalid", $"order {id} cannot be cancelled");
            }
            order.Status = "cancel";
            order.CloseReason = Text(prm, "cancelReason");
            order.CloseRemark = Text(prm, "remark");
            return new { success = true };
        }

        // The reasons that the data file lists for a goodsStatus, or null.
        JToken Reasons(string goodsStatus)
        {
            return goodsStatus == null ? null : data["refundReasons"][goodsStatus];
        }

        object RefundReasons(Dictionary<string, string> prm)
        {
            var order = FindOrder(Number(prm, "orderId"));
            var entries = (Json(prm, "orderEntryIds") ?? new JArray()).Select(i => (long)i).ToList();
            var reasons = Reasons(Text(prm, "goodsStatus"));
            if (order == null || entries.Count == 0 || !entries.All(e => order.Lines.Any(l => l.SubItemId == e)))
            {
                return ResultFail("order.notFound", "no such order or order entry");
            }
            if (reasons == null)
            {
                return ResultFail("goodsStatus.invalid", "unknown goodsStatus");
            }
            return new { success = true, result = new { success = true, code = "0", result = new { reasons } } };
        }

        object CreateRefund(Dictionary<string, string> prm)
        {
            var order = FindOrder(Number(prm, "orderId"));
            var line = order?.Lines.FirstOrDefault(l => l.SubItemId == Number(prm, "orderEntryIds"));
            var reasons = Reasons(Text(prm, "goodsStatus"));
            if (line == null || order.Status == "cancel")
            {
                return ResultFail("order.invalid", "no such order entry, or the order is cancelled");
            }
            if (reasons == null || !reasons.Any(r => (long)r["id"] == Number(prm, "applyReasonId")))
            {
                return ResultFail("reason.invalid", "applyReasonId is not a reason for this goodsStatus");
            }
            if (Number(prm, "applyPayment") > line.Amount)
            {
                return ResultFail("payment.tooMuch", $"applyPayment is above the line's amount of {line.Amount}");
            }
            if ((Json(prm, "orderEntryCountList") ?? new JArray()).Any(c => (long)c["id"] != line.SubItemId || (int)c["count"] > line.Quantity))
            {
                return ResultFail("count.invalid", $"orderEntryCountList names another entry or more than the line's {line.Quantity}");
            }
            order.Refund = new Refund { Id = "TQ" + ++lastId };
            refunds[order.Refund.Id] = order.Refund;
            return new { success = true, result = new { success = true, code = "0", result = new { refundId = order.Refund.Id } } };
        }

        object ReturnGoods(Dictionary<string, string> prm)
        {
            string no = Text(prm, "logisticsCompanyNo");
            if (!refunds.TryGetValue(Text(prm, "refundId") ?? "", out var refund) || !data["logisticsCompanies"].Any(c => (string)c["companyNo"] == no))
            {
                return new { success = false, result = new { success = false, errorCode = "refund.invalid", errorInfo = "unknown refundId or logisticsCompanyNo" } };
            }
            refund.FreightBill = Text(prm, "freightBill");
            refund.Status = "waitsellerreceive";
            return new { success = true, result = new { success = true } };
        }

        object LogisticsInfos(Dictionary<string, string> prm)
        {
            long id = Number(prm, "orderId");
            var order = FindOrder(id);
            if (order == null)
            {
                return Fail("order.notFound", $"order {id} does not exist");
            }
            var a = order.Address;
            return new
            {
                success = true,
                result = new
                {
                    orderEntryIds = string.Join(",", order.Lines.Select(l => l.SubItemId)),
                    status = order.Status,
                    receiver = new
                    {
                        receiverName = (string)a?["fullName"],
                        receiverPhone = (string)a?["phone"],
                        receiverMobile = (string)a?["mobile"],
                        receiverProvince = (string)a?["provinceText"],
                        receiverCity = (string)a?["cityText"],
                        receiverCounty = (string)a?["areaText"],
                        receiverCountyCode = (string)a?["districtCode"],
                        receiverAddress = (string)a?["address"]
                    },
                    sendGoods = order.Lines.Select(l => new { goodName = (string)l.Product["subject"], quantity = l.Quantity.ToString(), unit = (string)l.Product["unit"] })
                }
            };
        }
    }
}
