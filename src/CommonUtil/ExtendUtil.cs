using System.Text;

namespace CommonUtil
{
    /// <summary>
    /// 通用扩展方法
    /// </summary>
    public static class ExtendUtil
    {
        /// <summary>
        /// True for null or "".
        /// </summary>
        public static bool IsNullOrEmpty(string str)
        {
            return string.IsNullOrEmpty(str);
        }

        /// <summary>
        /// True for null.
        /// </summary>
        public static bool IsNull(object obj)
        {
            return obj == null;
        }

        /// <summary>
        /// URL-encodes the text: letters, digits and "-_.~" stay, every other byte of the text in
        /// the given encoding (UTF-8 when null) becomes %XX.
        /// </summary>
        public static string ToUrlEncode(string str, Encoding encoding)
        {
            if (str == null) { return null; }
            var sb = new StringBuilder();
            foreach (byte b in (encoding ?? Encoding.UTF8).GetBytes(str))
            {
                char c = (char)b;
                if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || "-_.~".IndexOf(c) >= 0)
                {
                    sb.Append(c);
                }
                else
                {
                    sb.Append('%').Append(b.ToString("X2"));
                }
            }
            return sb.ToString();
        }
    }
}
