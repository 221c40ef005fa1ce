/*
 * Process-wide settings held in public static fields: the gateway address, an app key and two
 * separate keys. AlibabaPlatHelper reads SignKey on every signature check, so reassigning it
 * affects all later checks.
 */
namespace AlibabaSDK.Setting
{
    public class AlibabaApiSet
    {
        /// <summary>
        /// 文档地址 IOP开发文档：https://open.1688.com/doc/document/guide.htm?docid=f36647cd975244768205148c&docname=1600%E5%BC%80%E5%8F%91%E6%8C%87%E5%8D%97
        /// API：https://open.1688.com/api/#/detail?spm=a2690.12513732.139.328.74d24a2800tDMl&apiType=0
        /// </summary>
        public static string G1OfficialUrl = "http://gw.open.1688.com/openapi";

        /// <summary>
        /// AppKey、SecretKey用于请求认证，请妥善保管，不要泄露给第三方
        /// </summary>
        public static string AppKey = "YOUR_APP_KEY";
        /// <summary>
        /// SecretKey is a separate field from SignKey, and AlibabaPlatHelper reads only SignKey.
        /// </summary>
        public static string SecretKey = "YOUR_SECRET_KEY";
        /// <summary>
        /// 签名秘钥
        /// </summary>
        public static string SignKey = "YOUR_SECRET_KEY";

    }
}
