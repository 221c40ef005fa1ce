/*
 * Checks an incoming message against the signature it arrived with by recomputing an HMAC-SHA1
 * over it, keyed with SignKey.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace AlibabaSDK.Setting
{
    public class AlibabaPlatHelper
    {
        /// <summary>
        /// 消息验签
        /// </summary>
        /// <param name="message"></param>
        /// <param name="aop_signature"></param>
        /// <returns></returns>
        public static bool MsgCheckSign(string message, string aop_signature)
        {
            // The literal prefix "message" is part of the signed text; a null message leaves just
            // the prefix.
            var content = "message" + message;
            var key = new HMACSHA1(Encoding.UTF8.GetBytes(AlibabaApiSet.SignKey));
            byte[] pwByte = key.ComputeHash(Encoding.UTF8.GetBytes(content));
            key.Dispose();
            // BitConverter gives dash-separated hex such as 0A-FF, which becomes 0AFF after the
            // dashes are removed; SHA-1's 20 bytes give 40 characters.
            var test_sign_str = BitConverter.ToString(pwByte).Replace("-", "").ToUpper();
            // The == comparison is ordinal and case-sensitive, so a lower-case signature never
            // matches and a null one returns false.
            return test_sign_str == aop_signature;
        }
    }
}
