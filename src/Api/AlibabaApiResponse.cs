/*
 * Base type that Execute's T must derive from. Execute stores the raw reply in Body and any
 * failure in ErrorMsg and ErrorCode.
 */
namespace AlibabaSDK.Api
{
    public   class AlibabaApiResponse
    {
        public  bool Success { get; set; }
        public  string ErrorMsg { get; set; }
        public  string ErrorCode { get; set; }

     
        public  string Body { get; set; }

        public AlibabaApiResponse()
        { }

    }
}
