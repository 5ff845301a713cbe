/*
 * Static string helpers: ToHex is an extension method that takes a charset name (default "utf-8")
 * and a fenge flag, and IsUrl is a plain static method that takes one string.
 */
using System.Runtime.CompilerServices;

namespace uninstall
{
    /// <summary>
    /// 字符串扩展
    /// </summary>
    public static class StringHelper
    {
        /// <summary>
        /// 字符串变换乱码
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToHex(this string s, string charset = "utf-8", bool fenge = false)
        {
            return null;
        }

        /// <summary>
        /// 判断是否为url
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsUrl(string str)
        {
            return true;
        }
    }
}
