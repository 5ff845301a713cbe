/*
 * Keeps a process-wide list of AnimateLogin entries keyed by tax number, password and call type,
 * so callers with the same triple share one instance and its cached cookie. Both methods lock the
 * same object around every access to the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRALEMEX.Bszs;

namespace DRALEMEX.Bszs
{
    class LoginListMg
    {
        static object addLockObj = new object();
        static List<AnimateLogin> loginList = new List<AnimateLogin>();
        public static AnimateLogin Add(string taxNum,string psw,string callType)
        {
            lock (addLockObj)
            {
                var tmp = loginList.Where(x => x.taxNum == taxNum && x.psw == psw && x.callType == callType).FirstOrDefault();
                if (tmp == null)
                {
                    tmp=new AnimateLogin(taxNum, psw, callType);
                     loginList.Add(tmp);
                }
                else
                {
                    // An existing entry's activeTime is refreshed only when it is more than 10
                    // minutes old, e.g. 11 minutes idle refreshes and 9 does not; an entry that
                    // never logged in still has the default time and so always refreshes.
                    TimeSpan timespan = DateTime.Now - tmp.activeTime;
                    if(timespan.TotalMinutes>10)
                        tmp.RefreshActiveTime();
                }
                return tmp;
            }
        }
        public static AnimateLogin GetLoginInfo(string taxNum, string psw, string callType)
        {
            lock (addLockObj)
            {
                // Add never inserts a second entry for the same triple, so at most one entry
                // matches and the ordering has nothing to choose between.
                var tmp = loginList.Where(x => x.taxNum == taxNum && x.psw == psw && x.callType == callType).OrderBy(s => s.activeTime).FirstOrDefault();
                return tmp;
            }
        }
    }
}
