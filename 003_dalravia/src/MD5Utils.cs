using System;
using System.Security.Cryptography;
using System.Text;

namespace dalravia
{
    public class MD5Utils
    {
        /// <summary>
        /// The lower-case hex MD5 of the text's UTF-8 bytes.
        /// </summary>
        public static string Md5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "").ToLower();
            }
        }
    }
}
