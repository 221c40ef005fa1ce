namespace AlibabaSDK.Response
{
   /// <summary>
   /// Not derived from AlibabaApiResponse; it is used as a nested result. success defaults to
   /// false.
   /// </summary>
   public class ResultBaseResponse
    {
        /// <summary>
        /// 结果码
        /// </summary>
        public string errorCode { get; set; }

        /// <summary>
        /// 结果信息
        /// </summary>
        public string errorInfo { get; set; }

        /// <summary>
        /// 是否成功
        /// </summary>
        public bool success { get; set; }
    }
}
