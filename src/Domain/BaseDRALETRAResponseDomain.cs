namespace AlibabaSDK.Domain
{
    /// <summary>
    /// Lower case success/code/message envelope shared by the DRALETRA product detail, product list
    /// and search tag replies.
    /// </summary>
    public class BaseDRALETRAResponseDomain
    {
        public bool success { get; set; }
        public string code { get; set; }
        public string message{ get; set; }
    }
}
