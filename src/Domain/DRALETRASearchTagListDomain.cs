/*
 * Shapes of a DRALETRA search tag reply: the shared envelope plus a result list of rules, each
 * with an id, a name and a description.
 */
using System.Collections.Generic;

namespace AlibabaSDK.Domain
{
    public class DRALETRAProductSearchTagListDomain: BaseDRALETRAResponseDomain
    {
        public List<DRALETRAProductSearchTagListDomainItem> result { get; set; }
    }

    public class DRALETRAProductSearchTagListDomainItem
    {
        public long ruleId { get; set; }
        public string ruleName { get; set; }
        public string ruleDesc { get; set; }
    }
    
}
