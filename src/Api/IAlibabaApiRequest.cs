/*
 * Execute uses GetApiName for the URL path, the GetParameters dictionary for the signed query
 * (adding access_token and _aop_signature to it), and ErrorObj on failure.
 */
using System.Collections.Generic;

namespace AlibabaSDK.Api
{
    /// <summary>
    /// api接口接
    /// </summary>
    public interface IAlibabaApiRequest<T>
    {
        string GetApiName();
        Dictionary<string, object> GetParameters();
        void Validate();

        object ErrorObj();
    }
}
