/*
 * Requests one page of products, filtered by optional ruleId, categoryId and keywords. The paging
 * values are converted to strings before sending, and the reply holds one page under result.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Response;
using System.Collections.Generic;

namespace AlibabaSDK.Request
{
    public class DRALETRAProductListRequest: IAlibabaApiRequest<DRALETRAProductListResponse>
    {
        public object ErrorObj()
        {
            return new DRALETRAProductListResponse();
        }

        public string GetApiName()
        {
            return "/param2/1/com.alibaba.fenxiao/alibaba.pifatuan.product.list";
        }

        public Dictionary<string, object> GetParameters()
        {
            var parameters = new Dictionary<string, object>();
            // Filters are added only when set, so with no filters only the two paging keys are
            // sent.
            if (!CommonUtil.ExtendUtil.IsNullOrEmpty(ruleId))
            {
                parameters.Add("ruleId", ruleId);
            }
            if (!CommonUtil.ExtendUtil.IsNullOrEmpty(categoryId))
            {
                parameters.Add("categoryId", categoryId);
            }
            if (!CommonUtil.ExtendUtil.IsNullOrEmpty(keywords))
            {
                parameters.Add("keywords", keywords);
            }
            // Paging ints go out as strings via ToString, so an unset page sends "0" for both; for
            // example, pageSize 20 and pageNo 3 become "20" and "3".
            parameters.Add("pageSize", pageSize.ToString());
            parameters.Add("pageNo", pageNo.ToString());
            return parameters;
        }

        public string ruleId { get; set; }

        public string categoryId { get; set; }

        public string keywords { get; set; }

        public List<long> topOfferIds { get; set; }

        public int pageSize { get; set; }

        public int pageNo { get; set; }
        public void Validate()
        {
        }
    }
}
