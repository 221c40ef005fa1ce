/*
 * Exercises AliabaClient's category, follow, tag, product list, product detail and
 * logistics-company calls against the local Gateway that GatewayTest starts for each test, and
 * checks the values that gateway serves. Every test gets a fresh gateway and fresh AlibabaApiSet
 * settings, so follow state and a changed SignKey do not carry from one test to the next. Each
 * call passes the shared Token and reads a typed response. How deeply the data is nested
 * (categoryInfo, result, result.result) depends on the request type.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Request;
using AlibabaSDK.Setting;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace AlibabaSDK.Tests
{
    public class CatalogueTests : GatewayTest
    {
        [Fact]
        public void Category_root_lists_its_children()
        {
            // Category id 0 is queried as the root. Single also asserts that exactly one
            // categoryInfo comes back.
            var info = AliabaClient.Execute(new AlibabaCategoryGetRequest { categoryID = 0 }, Token).categoryInfo.Single();

            Assert.False(info.isLeaf);
            Assert.Equal(new long[] { 1, 2 }, info.childIDs);
            // Assert.Equal on sequences compares element by element, so the children are checked
            // for order as well as content.
            Assert.Equal(new[] { "Apparel", "Home" }, info.childCategorys.Select(c => c.name));
        }

        [Fact]
        public void Follow_a_known_product()
        {
            var response = AliabaClient.Execute(new AlibabaProductFollowRequest { productId = 610001 }, Token);

            Assert.Equal(0, response.code);
        }

        [Fact]
        public void UnFollow_a_followed_product()
        {
            // The product is followed first within this same test, because the gateway is new for
            // each test and holds no earlier follow.
            AliabaClient.Execute(new AlibabaProductFollowRequest { productId = 610003 }, Token);

            var response = AliabaClient.Execute(new AlibabaProductUnFollowRequest { productId = 610003 }, Token);

            Assert.Equal(0, response.code);
        }

        [Fact]
        public void SearchTagList_gives_the_tags()
        {
            var tags = AliabaClient.Execute(new DRALETRAProductSearchTagListRequest(), Token).result.result;

            Assert.Equal(new[] { "Hot sale", "New arrivals" }, tags.Select(t => t.ruleName));
            // Rule id 1 is the tag that ProductList_filters_and_pages later sends as ruleId "1".
            Assert.Equal(new long[] { 1, 2 }, tags.Select(t => t.ruleId));
        }

        [Fact]
        public void ProductList_finds_by_keywords()
        {
            var page = AliabaClient.Execute(new DRALETRAProductListRequest { keywords = "T-shirt", pageSize = 20, pageNo = 1 }, Token).result.result;

            Assert.Equal(2, page.totalRecords);
            Assert.Equal(new long[] { 610001, 610002 }, page.resultList.Select(i => i.itemId));
            // List prices come as whole numbers, 1990 here. The detail call gives the first SKU of
            // the same product as 19.9.
            Assert.Equal(1990, page.resultList[0].minPrice);
            Assert.Equal(2190, page.resultList[0].maxPrice);
        }

        [Fact]
        public void ProductDetail_gives_the_known_ids()
        {
            // The middle id, "999", is unknown to the gateway. It is expected to be dropped from
            // the result while the other two ids keep their order.
            var request = new DRALETRAProductDetailRequest { offerIds = new List<string> { "610001", "999", "610003" } };

            var entries = AliabaClient.Execute(request, Token).result.result;

            Assert.Equal(new long[] { 610001, 610003 }, entries.Select(e => e.productInfo.productID));
            var info = entries[0].productInfo;
            Assert.Equal(2, info.image.images.Count);
            Assert.Equal(800, info.saleInfo.amountOnSale);
            Assert.Equal(19.9, info.skuInfos[0].price);
            Assert.Equal("c8f4a1b2d3e5", info.skuInfos[1].specId);
            Assert.Equal("Black", info.skuInfos[1].attributes[0].attributeValue);
        }

        [Fact]
        public void LogisticsCompanies_are_listed()
        {
            var companies = AliabaClient.Execute(new AlibabaLogisticsGetRequest(), Token).result;

            Assert.Equal(new[] { "SF", "ZTO", "YTO" }, companies.Select(c => c.companyNo));
        }

        [Fact]
        public void A_request_signed_with_another_key_is_refused()
        {
            // Only the client-side key changes. The gateway was built with "testSecret", so the
            // signatures no longer match. The next test's constructor sets the key back.
            AlibabaApiSet.SignKey = "anotherSecret";

            var response = AliabaClient.Execute(new AlibabaProductFollowRequest { productId = 610001 }, Token);

            Assert.False(response.Success);
            Assert.Equal("gw.SignatureInvalid", response.ErrorCode);
        }

        [Fact]
        public void ProductList_filters_and_pages()
        {
            // Tag 1 together with category 11 narrows the list to 610001 alone.
            var tagAndCategory = AliabaClient.Execute(new DRALETRAProductListRequest { ruleId = "1", categoryId = "11", pageSize = 20, pageNo = 1 }, Token).result.result;
            Assert.Equal(new long[] { 610001 }, tagAndCategory.resultList.Select(i => i.itemId));

            // Without the category, tag 1 matches 3 items. At 2 items per page, page 2 holds only
            // the third item, 610004.
            var second = AliabaClient.Execute(new DRALETRAProductListRequest { ruleId = "1", pageSize = 2, pageNo = 2 }, Token).result.result;
            Assert.Equal(3, second.totalRecords);
            Assert.Equal(2, second.pageIndex);
            Assert.Equal(new long[] { 610004 }, second.resultList.Select(i => i.itemId));

            // When pageSize and pageNo are left out, the gateway answers with success false and a
            // message instead of a page.
            var unpaged = AliabaClient.Execute(new DRALETRAProductListRequest { keywords = "jacket" }, Token).result;
            Assert.False(unpaged.success);
            Assert.NotNull(unpaged.message);
        }

        [Fact]
        public void UnFollow_of_a_product_not_followed_fails()
        {
            // 610002 is never followed in this test, so unfollowing it is expected to give a
            // nonzero code and a message.
            var response = AliabaClient.Execute(new AlibabaProductUnFollowRequest { productId = 610002 }, Token);

            Assert.NotEqual(0, response.code);
            Assert.NotNull(response.message);
        }
    }
}
