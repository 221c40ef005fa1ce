/*
 * Capitalised Success, Code and Message envelope, distinct from the lower-case DRALETRA envelope
 * used by the product replies.
 */
namespace AlibabaSDK.Domain
{
    public class BaseCommonResponseDomain
    {
        public bool Success { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }

        public BaseCommonResponseDomain()
        {
        }
    }
}
