// Stand-in for the open platform's HTTP gateway: not the real service. It listens on
// http://127.0.0.1:<port>/openapi/ only, checks the app key and the signature of every call, and
// answers it from catalogue.json and from the follows, orders and refunds that it keeps in memory.
// access_token is taken as given: sign-in is not rebuilt. The trade jobs are in Trade.cs.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace GatewayStub
{
    public partial class Gateway
    {
        readonly HttpListener listener = new HttpListener();
        readonly string appKey;
        readonly string secret;
        readonly JObject data;
        readonly Dictionary<string, Func<Dictionary<string, string>, object>> apis;
        readonly HashSet<long> followed = new HashSet<long>();

        public Gateway(int port, string appKey, string secret)
        {
            this.appKey = appKey;
            this.secret = secret;
            // The catalogue is read once, here. Edits to catalogue.json show only after a restart,
            // while the platform answers from its live data.
            data = JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "catalogue.json")));
            apis = new Dictionary<string, Func<Dictionary<string, string>, object>>
            {
                { "com.alibaba.product/alibaba.category.get", CategoryGet },
                { "com.alibaba.product/alibaba.product.follow", Follow },
                { "com.alibaba.product/alibaba.product.unfollow.crossborder", UnFollow },
                { "com.alibaba.fenxiao/alibaba.pifatuan.product.search.tag.list", SearchTagList },
                { "com.alibaba.fenxiao/alibaba.pifatuan.product.list", ProductList },
                { "com.alibaba.fenxiao/alibaba.pifatuan.product.detail.list", ProductDetail },
                { "com.alibaba.logistics/alibaba.logistics.OpQueryLogisticCompanyList.offline", LogisticsCompanies },
                { "com.alibaba.trade/alibaba.createOrder.preview", CreatePreview },
                { "com.alibaba.trade/alibaba.trade.fastCreateOrder", CreateOrder },
                { "com.alibaba.trade/alibaba.trade.get.buyerView", OrderDetail },
                { "com.alibaba.trade/alibaba.trade.cancel", CancelOrder },
                { "com.alibaba.trade/alibaba.trade.getRefundReasonList", RefundReasons },
                { "com.alibaba.trade/alibaba.trade.createRefund", CreateRefund },
                { "com.alibaba.trade/alibaba.trade.refund.returnGoods", ReturnGoods },
                { "com.alibaba.logistics/alibaba.trade.getLogisticsInfos.buyerView", LogisticsInfos },
            };
            listener.Prefixes.Add($"http://127.0.0.1:{port}/openapi/");
        }

        public void Start()
        {
            listener.Start();
            Task.Run(Loop);
        }

        public void Stop()
        {
            listener.Close();
        }

        // One call at a time, so the state needs no lock.
        async Task Loop()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                // Any exception in a job, such as a list parameter that is not valid JSON, comes
                // back as HTTP 500 with gw.InternalError rather than as an error code of that api.
                try { Handle(ctx); }
                catch (Exception ex) { Reply(ctx, 500, new { success = false, errorCode = "gw.InternalError", errorMsg = ex.Message }); }
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            string raw = ctx.Request.RawUrl;
            int q = raw.IndexOf('?');
            // param2/1/<namespace>/<apiName>/<appKey>
            string path = (q < 0 ? raw : raw.Substring(0, q)).Substring("/openapi/".Length);
            var prm = new Dictionary<string, string>();
            if (q >= 0)
            {
                foreach (string pair in raw.Substring(q + 1).Split('&', StringSplitOptions.RemoveEmptyEntries))
                {
                    int e = pair.IndexOf('=');
                    string key = WebUtility.UrlDecode(e < 0 ? pair : pair.Substring(0, e));
                    prm[key] = e < 0 ? "" : WebUtility.UrlDecode(pair.Substring(e + 1));
                }
            }
            string[] parts = path.Split('/');
            if (ctx.Request.HttpMethod != "POST" || parts.Length != 5 || parts[0] != "param2")
            {
                Reply(ctx, 404, new { success = false, errorCode = "gw.ApiNotFound", errorMsg = "no such api: " + path });
                return;
            }
            if (parts[4] != appKey || !prm.TryGetValue("_aop_signature", out string given) || given != Sign(path, prm))
            {
                Reply(ctx, 401, new { success = false, errorCode = "gw.SignatureInvalid", errorMsg = "app key or _aop_signature does not match" });
                return;
            }
            if (!apis.TryGetValue(parts[2] + "/" + parts[3], out var api))
            {
                Reply(ctx, 404, new { success = false, errorCode = "gw.ApiNotFound", errorMsg = "no such api: " + parts[2] + "/" + parts[3] });
                return;
            }
            Reply(ctx, 200, api(prm));
        }

        // Upper-case hex HMAC-SHA1 of the path and every other name+value, sorted ordinally.
        string Sign(string path, Dictionary<string, string> prm)
        {
            var pairs = prm.Where(p => p.Key != "_aop_signature").Select(p => p.Key + p.Value).ToList();
            pairs.Sort(StringComparer.Ordinal);
            using var hmac = new HMACSHA1(Encoding.UTF8.GetBytes(secret));
            return Convert.ToHexString(hmac.ComputeHash(Encoding.UTF8.GetBytes(path + string.Concat(pairs))));
        }

        static void Reply(HttpListenerContext ctx, int status, object body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json;charset=UTF-8";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        // A string parameter as sent; the JSON of null (an unset value) reads as null.
        static string Text(Dictionary<string, string> prm, string key)
        {
            return prm.TryGetValue(key, out string v) && v != "null" ? v : null;
        }

        // A number parameter: sent as a long's JSON text, or as a string holding the number.
        static long Number(Dictionary<string, string> prm, string key)
        {
            return long.TryParse(Text(prm, key), out long v) ? v : 0;
        }

        // A list or object parameter, sent as JSON.
        static JToken Json(Dictionary<string, string> prm, string key)
        {
            string v = Text(prm, key);
            return v == null ? null : JToken.Parse(v);
        }

        static object Fail(string code, string msg)
        {
            return new { success = false, errorCode = code, errorMsg = msg };
        }

        // A failure reported inside result, as code and message.
        static object ResultFail(string code, string msg)
        {
            return new { success = false, result = new { success = false, code, message = msg } };
        }

        IEnumerable<JToken> Products => data["products"];

        JToken Product(long id)
        {
            return Products.FirstOrDefault(p => (long)p["productID"] == id);
        }

        object CategoryGet(Dictionary<string, string> prm)
        {
            long id = Number(prm, "categoryID");
            var tree = data["categories"];
            var node = tree.FirstOrDefault(c => (long)c["categoryID"] == id);
            if (node == null)
            {
                return Fail("category.notFound", $"category {id} does not exist");
            }
            Func<long, List<JToken>> childrenOf = parent => tree.Where(c => (long?)c["parentID"] == parent).ToList();
            var children = childrenOf(id);
            return new
            {
                success = true,
                categoryInfo = new[]
                {
                    new
                    {
                        categoryID = id,
                        name = (string)node["name"],
                        isLeaf = children.Count == 0,
                        parentIDs = node["parentID"].Type == JTokenType.Null ? new long[0] : new[] { (long)node["parentID"] },
                        childIDs = children.Select(c => (long)c["categoryID"]),
                        childCategorys = children.Select(c => new
                        {
                            id = (long)c["categoryID"],
                            name = (string)c["name"],
                            isLeaf = childrenOf((long)c["categoryID"]).Count == 0
                        })
                    }
                }
            };
        }

        object Follow(Dictionary<string, string> prm)
        {
            long id = Number(prm, "productId");
            if (Product(id) == null)
            {
                return new { success = false, code = 404, message = $"product {id} does not exist" };
            }
            followed.Add(id);
            return new { success = true, code = 0, message = "followed" };
        }

        object UnFollow(Dictionary<string, string> prm)
        {
            long id = Number(prm, "productId");
            if (!followed.Remove(id))
            {
                return new { success = false, code = 400, message = $"product {id} is not followed" };
            }
            return new { success = true, code = 0, message = "unfollowed" };
        }

        object SearchTagList(Dictionary<string, string> prm)
        {
            var tags = data["tags"].Select(t => new { ruleId = (long)t["ruleId"], ruleName = (string)t["ruleName"], ruleDesc = (string)t["ruleDesc"] });
            return new { success = true, result = new { success = true, code = "0", result = tags } };
        }

        object ProductList(Dictionary<string, string> prm)
        {
            int.TryParse(Text(prm, "pageSize"), out int pageSize);
            int.TryParse(Text(prm, "pageNo"), out int pageNo);
            if (pageSize < 1 || pageNo < 1)
            {
                return ResultFail("param.invalid", "pageSize and pageNo must be 1 or more");
            }
            string ruleId = Text(prm, "ruleId"), categoryId = Text(prm, "categoryId"), keywords = Text(prm, "keywords");
            var tag = ruleId == null ? null : data["tags"].FirstOrDefault(t => (string)t["ruleId"] == ruleId);
            var found = Products.Where(p =>
                (ruleId == null || (tag != null && tag["productIds"].Any(i => (long)i == (long)p["productID"])))
                && (categoryId == null || (string)p["categoryID"] == categoryId)
                && (keywords == null || ((string)p["subject"]).Contains(keywords, StringComparison.OrdinalIgnoreCase))).ToList();
            var page = found.Skip((pageNo - 1) * pageSize).Take(pageSize).Select(p => new
            {
                itemId = (long)p["productID"],
                title = (string)p["subject"],
                imgUrl = (string)p["images"][0],
                minPrice = p["skus"].Min(s => (long)s["price"]),
                maxPrice = p["skus"].Max(s => (long)s["price"])
            });
            return new
            {
                success = true,
                result = new
                {
                    success = true,
                    code = "0",
                    result = new { pageIndex = pageNo, totalRecords = found.Count, sizePerPage = pageSize, resultList = page }
                }
            };
        }

        object ProductDetail(Dictionary<string, string> prm)
        {
            var ids = (Json(prm, "offerIds") ?? new JArray()).Select(i => long.TryParse((string)i, out long id) ? Product(id) : null);
            var entries = ids.Where(p => p != null).Select(p => new
            {
                productInfo = new
                {
                    productID = (long)p["productID"],
                    subject = (string)p["subject"],
                    categoryID = (long)p["categoryID"],
                    image = new { images = p["images"] },
                    saleInfo = new { unit = (string)p["unit"], amountOnSale = p["skus"].Sum(s => (long)s["stock"]), minOrderQuantity = (int)p["minOrderQuantity"] },
                    skuInfos = p["skus"].Select(s => new
                    {
                        skuId = (long)s["skuId"],
                        specId = (string)s["specId"],
                        price = (long)s["price"] / 100.0,
                        amountOnSale = (long)s["stock"],
                        attributes = s["attributes"]
                    })
                }
            });
            return new { success = true, result = new { success = true, code = "0", result = entries } };
        }

        object LogisticsCompanies(Dictionary<string, string> prm)
        {
            return new { success = true, result = data["logisticsCompanies"] };
        }
    }
}
