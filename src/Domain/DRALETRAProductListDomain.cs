/*
 * Shapes of a DRALETRA product list reply: the shared envelope plus one paging result holding
 * pageIndex, totalRecords, sizePerPage and a resultList of items, each with its service list.
 */
using System.Collections.Generic;

namespace AlibabaSDK.Domain
{
    public class DRALETRAProductListDomain: BaseDRALETRAResponseDomain
    {
        public DRALETRAProductListResultResult result { get; set; }
    }
    public class DRALETRAProductListResultResult
    {
        public int pageIndex { get; set; }
        public int totalRecords { get; set; }
        public int sizePerPage { get; set; }
        public List<DRALETRAProductListResultResultList> resultList { get; set; }

    }
    public class DRALETRAProductListResultResultList
    {
        public bool ReType { get; set; }
        public long itemId { get; set; }
        public string imgUrl { get; set; }
        public string title { get; set; }
        public int salesCnt90d { get; set; }
        /// <summary>
        /// maxPrice and minPrice are longs, so they hold whole numbers only, unlike the double
        /// prices in the detail reply.
        /// </summary>
        public long maxPrice { get; set; }
        public long minPrice { get; set; }
        public List<ResultListServiceList> serviceList { get; set; }


    }

    public class ResultListServiceList
    {
        public string code { get; set; }
        public string name { get; set; }

    }

    
}
