/*
 * Shapes of a DRALETRA product detail reply: the shared success/code/message envelope plus a
 * result list, each entry pairing an instanceCode with a productInfo. productInfo nests
 * attributes, images, sale terms with price ranges, reserve and shipping details, and the SKU
 * list, all as plain properties with no logic. Prices in the sale and SKU parts are double, not
 * decimal as in the trade detail classes, so any arithmetic on them is binary floating point.
 */
using System.Collections.Generic;

namespace AlibabaSDK.Domain
{
    public class DRALETRAProductDetailDomain: BaseDRALETRAResponseDomain
    {
        /// <summary>
        /// A list, so one reply can carry several products; it is null when unassigned.
        /// </summary>
        public List<DRALETRAProductDetailDomainResult> result { get; set; }
    }
    public class DRALETRAProductDetailDomainResult
    {
        public string instanceCode { get; set; }
        public DRALETRAProductDetailDomainProInfo productInfo { get; set; }
    }

    public class DRALETRAProductDetailDomainProInfo
    {
        /// <summary>
        /// Time fields here are strings, as in the trade detail classes.
        /// </summary>
        public string approvedTime { get; set; }
        public List<DRALETRAProductDetailDomainProInfoAtrr> attributes { get; set; }
        public List<DRALETRAProductDetailDomainProInfoBizGroupInfo> bizGroupInfos { get; set; }
        public int bizType { get; set; }
        public long bookedCount { get; set; }
        public string cargoNum { get; set; }
        public long categoryID { get; set; }
        public string categoryName { get; set; }
        public string createTime { get; set; }
        public string description { get; set; }
        public string detailVedio { get; set; }
        public string expireTime { get; set; }
        public List<DRALETRAProductDetailDomainProInfoExtendInfos> extendInfos { get; set; }
        /// <summary>
        /// A list of long ids, not a single value.
        /// </summary>
        public List<long> groupID { get; set; }
        public DRALETRAProductDetailDomainProInfoImage image { get; set; }
        public List<DRALETRAProductDetailDomainProInfoIntelligenInfo> intelligentInfo { get; set; }
        public string language { get; set; }
        public string lastRepostTime { get; set; }
        public string lastUpdateTime { get; set; }
        public string mainVedio { get; set; }
        public string modifyTime { get; set; }
        public int periodOfValidity { get; set; }
        public bool pictureAuth { get; set; }
        public DRALETRAProductDetailDomainProInfoPrivateChannelInfo privateChannelInfo { get; set; }
        public long processingOfferId { get; set; }
        public long productID { get; set; }
        public string productLine { get; set; }
        public string productType { get; set; }
        public int qualityLevel { get; set; }
        /// <summary>
        /// referencePrice is text, unlike the double prices in saleInfo and skuInfos, so it needs
        /// parsing before any arithmetic.
        /// </summary>
        public string referencePrice { get; set; }
        public DRALETRAProductDetailDomainProInfoRserve reserveInfo { get; set; }
        public DRALETRAProductDetailDomainProInfoSale saleInfo { get; set; }
        /// <summary>
        /// Booleans such as sevenDaysRefunds and pictureAuth read false when unassigned.
        /// </summary>
        public bool sevenDaysRefunds { get; set; }
        public DRALETRAProductDetailDomainProInfoShipping shippingInfo { get; set; }
        /// <summary>
        /// Each SkuInfosItem carries a long skuId, the same type as the skuId in skuImages and
        /// offerPrivatePriceInfo, so those entries can be joined to a SKU on it.
        /// </summary>
        public List<SkuInfosItem> skuInfos { get; set; }
        public string status { get; set; }
        public string subject { get; set; }
    }

    public class DRALETRAProductDetailDomainProInfoAtrr
    {
        public long attributeID { get; set; }
        public string attributeName { get; set; }
        public bool isCustom { get; set; }
        public string value { get; set; }
        public long valueID { get; set; }
    }

    public class DRALETRAProductDetailDomainProInfoBizGroupInfo
    {
        public string code { get; set; }
        public string description { get; set; }
        public bool support { get; set; }
    }

    public class DRALETRAProductDetailDomainProInfoExtendInfos
    {
        public string key { get; set; }
        public string value { get; set; }
    }

    public class DRALETRAProductDetailDomainProInfoImage
    {
        public List<string> images { get; set; }
    }

    public class DRALETRAProductDetailDomainProInfoIntelligenInfo
    {
        public List<string> descriptionImages { get; set; }
        public List<string> images { get; set; }
        public string title { get; set; }
        public List<DRALETRAProductDetailDomainProInfoIntelligenInfoSkuImg> skuImages { get; set; }
    }
    public class DRALETRAProductDetailDomainProInfoIntelligenInfoSkuImg
    {
        public string imageUrl { get; set; }
        public long skuId { get; set; }
    }
    public class DRALETRAProductDetailDomainProInfoPrivateChannelInfo
    {
        public List<DRALETRAProductDetailDomainProInfoPrivateChannelInfoItem> offerPrivatePriceInfo { get; set; }

    }
    public class DRALETRAProductDetailDomainProInfoPrivateChannelInfoItem
    {
        public string privatePriceInfo { get; set; }
        public long skuId { get; set; }
    }

    public class DRALETRAProductDetailDomainProInfoRserve
    {
        /// <summary>
        /// maxQuantity and minQuantity are longs; each reserve range pairs an int period with a
        /// long quantity.
        /// </summary>
        public long maxQuantity { get; set; }
        public long minQuantity { get; set; }
        public List<DRALETRAProductDetailDomainProInfoRserveRange> reserveRangeInfos { get; set; }
        public bool supportReserve { get; set; }
    }
    public class DRALETRAProductDetailDomainProInfoRserveRange
    {
        public int period { get; set; }
        public long quantity { get; set; }
    }
    public class DRALETRAProductDetailDomainProInfoSale
    {
        public double amountOnSale { get; set; }
        public int batchNumber { get; set; }
        public double consignPrice { get; set; }
        public int deliveryLimit { get; set; }
        public string invReduceType { get; set; }
        public int minOrderQuantity { get; set; }
        public bool mixWholeSale { get; set; }
        public bool priceAuth { get; set; }
        /// <summary>
        /// Each range pairs a double price with an int startQuantity. Nothing here orders the
        /// ranges or picks one.
        /// </summary>
        public List<DRALETRAProductDetailDomainProInfoSalePriceRan> priceRanges { get; set; }
        public int quoteType { get; set; }
        public double retailprice { get; set; }
        public string saleType { get; set; }
        public string sellunit { get; set; }
        public bool supportOnlineTrade { get; set; }
        public string tax { get; set; }
        public string unit { get; set; }
    }
    public class DRALETRAProductDetailDomainProInfoSalePriceRan
    {
        public double price { get; set; }
        public int startQuantity { get; set; }


    }
    public class DRALETRAProductDetailDomainProInfoShipping
    {
        public List<DRALETRAProductDetailDomainProInfoShippingArea> channelPriceExcludeAreaCodes { get; set; }
        public bool channelPriceFreePostage { get; set; }
        public long freightTemplateID { get; set; }
        public List<OpenplatformFreightTemplate> freightTemplateList { get; set; }
        /// <summary>
        /// sendGoodsAddressId is an int while freightTemplateID is a long.
        /// </summary>
        public int sendGoodsAddressId { get; set; }
        public string sendGoodsAddressText { get; set; }
        /// <summary>
        /// unitWeight is a double, like the prices in this file.
        /// </summary>
        public double unitWeight { get; set; }
    }
    public class DRALETRAProductDetailDomainProInfoShippingArea
    {
        public string code { get; set; }
        public string name { get; set; }
    }
    public class OpenplatformFreightTemplate
    {
        public string addressCodeText { get; set; }
    }
    public class SkuInfosItem
    {
        /// <summary>
        /// amountOnSale is an int per SKU but a double in the product-level sale info.
        /// </summary>
        public int amountOnSale { get; set; }
        public List<AttributesItem> attributes { get; set; }
        public string cargoNumber { get; set; }
        public double consignPrice { get; set; }
        public double price { get; set; }
        public double retailPrice { get; set; }
        public string skuCode { get; set; }
        public long skuId { get; set; }
        public string specId { get; set; }
    }
    /// <summary>
    /// The attribute ids are longs; the names, values and image URL are plain strings.
    /// </summary>
    public class AttributesItem
    {
        public long attValueID { get; set; }
        public string attrType { get; set; }
        public long attributeID { get; set; }
        public string attributeName { get; set; }
        public string attributeValue { get; set; }
        public string customValueName { get; set; }
        public string skuImageUrl { get; set; }


    }

}
