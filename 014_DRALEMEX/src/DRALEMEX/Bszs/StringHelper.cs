/*
 * String extensions for percent-encoding text byte by byte, testing whether a string parses as an
 * absolute URI, parsing numbers with negatives clamped to zero, and replacing &nbsp; entities.
 */
using System;
using System.Text;
using HtmlAgilityPack;


namespace DRALEMEX.Bszs
{
    public static class StringHelper
    {
        public static string ToHex(this string s, string charset = "utf-8", bool fenge = false)
        {
            // Each byte of s in the given charset becomes % plus its uppercase hex digits, padded
            // to two digits only when fenge is true: a newline byte gives %A, or %0A with fenge,
            // and "A" gives %41 either way.
            var bt = Encoding.GetEncoding(charset).GetBytes(s);
            var str = "";
            for (var i = 0; i < bt.Length; i++)
            {
                var bInt = Convert.ToInt32(bt[i]);
                str += bInt < 16 && fenge ? "%0" + bInt.ToString("X") : "%" + bInt.ToString("X");
            }
            return str;
        }
        public static bool IsUrl(string str)
        {
            try
            {
                // Relative strings make the Uri constructor throw, so "/index" returns false; any
                // exception, a null input included, yields false.
                Uri myUri = new Uri(str);
                return true;
            }
            catch(Exception ex)
            {
                return false;
            }
        }
        public static decimal ConvertToDecimal(this string s)
        {
            if (string.IsNullOrEmpty(s))
                return 0;
            else
            {
                decimal result = 0;
                // Parsing follows the current culture; negatives clamp to 0, e.g. "-3.5" gives 0,
                // as does unparsable text like "abc".
                if (decimal.TryParse(s, out result))
                {
                    return result < 0 ? 0 : result;
                }
                else
                {
                    return 0;
                }
            }
        }

        public static int ConvertToInt(this string s)
        {
            if (string.IsNullOrEmpty(s))
                return 0;
            else
            {
                int result = 0;
                // Text with a decimal part such as "12.5" fails int.TryParse and returns 0.
                if (int.TryParse(s, out result))
                {
                    return result < 0 ? 0 : result;
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// 函数ConvertToSpace
        /// </summary>
        /// <param name="s">s</param>
        /// <returns>string</returns>
        public static string ConvertToSpace(this string s)
        {
            // Only the literal entity &nbsp; is replaced; null or empty input gives "".
            if (string.IsNullOrEmpty(s))
                return "";
            else
                return s.Replace("&nbsp;"," ");
        }
    }
}
