/*
 * Reply for trade cancellation, adding no members to AlibabaApiResponse.
 */
using AlibabaSDK.Api;

namespace AlibabaSDK.Response
{
    public class AlibabaTradeCancelResponse: AlibabaApiResponse
    {
    }
}
