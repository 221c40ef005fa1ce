/*
 * Data shapes for a category record from the category query: the record itself, its child
 * summaries and its feature entries. AlibabaCategoryGetResponse holds a list of these records.
 */
using System.Collections.Generic;

namespace AlibabaSDK.Domain
{
    public class AlibabaCategoryGetDomain
    {
        public long categoryID { get; set; }

        public string name { get; set; }

        public bool isLeaf { get; set; }

        public List<long> parentIDs { get; set; }

        /// <summary>
        /// Holds ids only. childCategorys carries the name, leaf flag and type for each child.
        /// </summary>
        public List<long> childIDs { get; set; }

        public long minOrderQuantity { get; set; }

        public string categoryType { get; set; }

        public bool isSupportProcessing { get; set; }

        public List<ChildCategorys> childCategorys { get; set; }

        public List<FeatureInfos> featureInfos { get; set; }
    }

    public class ChildCategorys
    {
        public long id { get; set; }

        public string name { get; set; }

        public bool isLeaf { get; set; }

        public string categoryType { get; set; }
    }

    /// <summary>
    /// A key-value feature entry. status is a string, while hierarchy is a bool.
    /// </summary>
    public class FeatureInfos
    {
        public string key { get; set; }

        public string value { get; set; }

        public string status { get; set; }

        public bool hierarchy { get; set; }
    }
}
