/*
 * One logistics company entry; AlibabaLogisticsGetResponse returns a list of these under result.
 */
namespace AlibabaSDK.Domain
{
   public class AlibabaLogisticsGetDomain
    {
        public long id { get; set; }

        public string companyName { get; set; }

        public string companyNo { get; set; }

        public string companyPhone { get; set; }

        public string supportPrint { get; set; }

        public string spelling { get; set; }
    }
}
