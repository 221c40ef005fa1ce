/*
 * Turns an IAlibabaApiRequest into a signed Alibaba open-platform call and a typed reply. Execute
 * builds the path from the API name and AppKey and adds the session token to the request's
 * parameters. It asks GetSign for an HMAC-SHA1 signature over that path and those parameters,
 * appends everything as a URL query, and hands the URL to Post. Post sends an empty-body POST and
 * returns the reply text, which Execute deserializes into T with Newtonsoft.Json and also keeps
 * verbatim in Body. Any exception along the way is logged and turned into the request's error
 * object.
 */
using AlibabaSDK.Setting;
using CommonUtil;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace AlibabaSDK.Api
{
    public  class AliabaClient
    {
        /// <summary>
        /// Returns null when the reply is empty or when ErrorObj is not a T. Otherwise it returns
        /// the parsed T, or, after any exception, the ErrorObj filled with the exception message
        /// and code -32606.
        /// </summary>
        public static T Execute<T>(IAlibabaApiRequest<T> request, string sessionKey) where T : AlibabaApiResponse
        {
            T response = default(T);

            try
            {

                string ApiUrl = AlibabaApiSet.G1OfficialUrl;

                var ApiName = request.GetApiName();
                var AppKey = AlibabaApiSet.AppKey;

                string ApiPath = ApiName + "/" + AppKey;
                ApiUrl += ApiPath;

                var lstParam = request.GetParameters();
                // Dictionary.Add throws if the request already supplied access_token, and that
                // exception lands in the catch below. The token is added before signing, so the
                // signature covers it.
                lstParam.Add("access_token", sessionKey);
                string Sign = GetSign(ApiPath, lstParam);
                // Added only after GetSign has run, so the signature is never part of its own
                // input.
                lstParam.Add("_aop_signature", Sign);

                string oUrl = string.Empty;

                foreach (KeyValuePair<string, object> oItem in lstParam)
                {
                    oUrl += ExtendUtil.IsNullOrEmpty(oUrl) ? "?" : "&";
                    // The test below checks whether the lower-cased runtime type name occurs as a
                    // substring of that list. "String" and "Decimal" match and are written with
                    // ToString. Any other type, and null (taken as object), goes through JSONUtil.
                    // GetSign applies the same rule, so the signed text matches the values sent.
                    var valueType = oItem.Value?.GetType() ?? typeof(object);

                    //基础类型
                    if ("string,long,int,douber,decimal".Contains(valueType.Name.ToLower()))
                    {
                        // Only the URL copy is encoded; GetSign signs the raw, unencoded text.
                        oUrl += $"{oItem.Key}={ExtendUtil.ToUrlEncode(oItem.Value.ToString(), null)}";
                    }
                    else
                    {
                        oUrl += oItem.Key + "=" + ExtendUtil.ToUrlEncode(JSONUtil.ObjectToJson(oItem.Value), null);
                    }


                }

                ApiUrl += oUrl;

                // All parameters travel in the query string; Post sends no body.
                string res = Post(ApiUrl);
                if (ExtendUtil.IsNullOrEmpty(res)) { return default(T); }
                // Parse failures fall to the catch. A reply that deserializes to null also ends
                // there, because setting Body on it throws.
                response = JsonConvert.DeserializeObject<T>(res);
                response.Body = res;
            }
            catch (Exception ex)
            {
                LogUtil.Error(ex.ToString(), "1688sdk错误");
                // The as-cast gives null when ErrorObj returns something that is not a T, and the
                // method then returns null.
                response = request.ErrorObj() as T;
                if (response != null)
                {
                    response.ErrorMsg = ex.Message;
                    response.ErrorCode = "-32606";
                    response.Body = "";
                }
            }
            return response;
        }

        /// <summary>
        /// Builds the text to sign from the path, minus one leading slash, followed by every
        /// key+value string after sorting with the default string comparer. It signs that text with
        /// HMAC-SHA1 keyed by the UTF-8 bytes of SignKey. Example: path "x/1" with pairs b=2 and
        /// a=1 gives "b2" and "a1", which sort to "x/1a1b2".
        /// </summary>
        private static string GetSign(string urlPath, Dictionary<string, object> paramDic)
        {
            if (urlPath.StartsWith("/")) { urlPath= urlPath.Substring(1,urlPath.Length-1); }
            var SignKey = AlibabaApiSet.SignKey;
            byte[] keyByte = Encoding.UTF8.GetBytes(SignKey);
            List<string> lst = new List<string>();
            foreach (var item in paramDic)
            {
                var valueType = item.Value?.GetType() ?? typeof(object);
                //基础类型
                if ("string,long,int,douber,decimal".Contains(valueType.Name.ToLower()))
                {
                    lst.Add(item.Key + item.Value.ToString());
                }
                else
                {
                    lst.Add(item.Key + JSONUtil.ObjectToJson(item.Value));
                }
            }
            // The sort runs on the joined key+value strings, not on the keys alone.
            lst.Sort();
            string sign = urlPath;
            foreach (string item in lst)
            {
                sign += item;
            }
            HMACSHA1 hmacSha1 = new HMACSHA1(keyByte);
            byte[] arr = hmacSha1.ComputeHash(Encoding.UTF8.GetBytes(sign));
            hmacSha1.Dispose();

            // Hex of the 20-byte hash. Bytes 0x0A, 0xFF come out of BitConverter as "0A-FF", which
            // becomes "0AFF", so the result is always 40 uppercase characters.
            return BitConverter.ToString(arr).Replace("-", "").ToUpper();

        }


        /// <summary>
        /// Sends a POST with an empty body to the full URL, echoes the reply to the console and
        /// returns the reply body as text.
        /// </summary>
        public static string Post(string Url)
        {
            HttpWebRequest Request = (HttpWebRequest)WebRequest.Create(Url);
            Request.Method = "POST";
          
           
            Stream newStream;
            try
            {
                newStream = Request.GetRequestStream();
            }
            catch (Exception)
            {
                Console.Write("连接服务器失败!");
                throw;
            }
            // Closing the stream without writing to it sends the empty body.
            newStream.Close();
            HttpWebResponse response;
            //转换响应流
            try
            {
                response = (HttpWebResponse)Request.GetResponse();
            }
            catch (WebException wex)
            {
                // An HTTP error status still carries a body. Reading it here hands the server's
                // error text to Execute, which parses it like a normal reply.
                response = wex.Response as HttpWebResponse;
                // No response at all (refused, timed out): the exception itself is the cause.
                if (response == null) { throw; }
            }

            StreamReader sr = new StreamReader(response.GetResponseStream());
            string result = sr.ReadToEnd();
            sr.Close();
            Console.ForegroundColor = ConsoleColor.Cyan;
            Console.WriteLine("服务端返回信息：" + result+",时间："+DateTime.Now.ToString());
            return result;

        }




    }
}
