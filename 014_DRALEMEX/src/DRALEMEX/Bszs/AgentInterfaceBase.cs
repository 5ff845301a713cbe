/*
 * Groups static entry points that share no instance state. As written, every method ignores its
 * arguments and returns null, so a caller always receives a null Result.
 */
using HtmlAgilityPack;
using System;

namespace DRALEMEX.Bszs
{
    public class AgentInterfaceBase
    {
        private static String rdxxParam = "";

        /// <summary>
        /// The overloads differ only in whether a DeclareInfoSend is passed along with the
        /// identifier, and both return null.
        /// </summary>
        public static Result GetDeclareInfo(String nsrsbh, DeclareInfoSend sendinfo)
        {
            return null;
        }

        public static Result GetDeclareInfo(String nsrsbh)
        {
            return null;
        }

        public static Result GetDeclareInfoFromJs(String nsrsbh, DeclareInfoSend sendinfo)
        {
            return null;
        }

        public static Result GetRdInfoFromJs(String nsrsbh, String skssqq, String skssqz)
        {
            return null;
        }

        public static Result DownloadDeclareInfo(TaxpayerResponse nsrinfo)
        {
            return null;
        }

        public static Result RecordNsrInfo(nsrInfoBan nsrInfoBan)
        {
            return null;
        }
    }
}
