/*
 * Decides whether the application needs an update by comparing the version text in a file in the
 * startup folder with a version list fetched over HTTP. Each CheckMainProgramUpdate overload reads
 * the current version, fetches a list and hands both to CompareVersion. That returns true when any
 * entry is marked for loading or carries a newer version. The overloads without an out parameter
 * also store the list in the static platVersionResults, which GetUpdatePlatVersionResult returns,
 * so a check must run before that list is read.
 */
using FiscalTax.Application.DTO;
using FiscalTax.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using FiscalTax.CustomControl;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json;
using SqlSugar;
using FiscalTax.Application;

namespace FiscalTax.Application
{
    public class AutoUpdaterProgress
    {
        /// <summary>
        /// Shared result of the last check made by an overload without an out parameter. It is
        /// empty until then and is replaced, not merged, by each such check.
        /// </summary>
        public static List<PlatVersionResult> platVersionResults = new List<PlatVersionResult>();
        /// <summary>
        /// 检测更新
        /// </summary>
        /// <returns></returns>
        public static bool Update()
        {
            try
            {
                bool isNeedRestart = false;
                isNeedRestart= CheckMainProgramUpdate();
                return isNeedRestart;
            }
            catch (Exception ex)
            {
                // Any failure, such as an unreadable version file or a failed request, is reported
                // as true, the same as an available update.
                return true;
            }
        }

        /// <summary>
        /// 直接更新
        /// </summary>
        /// <returns></returns>
        public static void UpdateDirect()
        {
            try
            {
                // Runs only for the side effect of refreshing platVersionResults; the result and
                // any exception are discarded.
                CheckMainProgramUpdate();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 检查主程序更新
        /// </summary>
        public static bool CheckMainProgramUpdate(string softWareName, out string curversion, out List<PlatVersionResult> versionResults)
        {
            // Same steps as the default overload, but the list goes out through versionResults and
            // the current version through curversion, leaving platVersionResults untouched.
            string baseUrl = ConfigurationManager.ApplicationSettings.PlatVersionUploadUrl;

            // The entire file text is the current version. It is sent as is in the query, and
            // CompareVersionString trims it only for parsing.
            curversion = File.ReadAllText(System.Windows.Forms.Application.StartupPath + "\\Dorneto.exe.version");
            List<PlatVersionResult> versionList = new HttpClient().get<List<PlatVersionResult>>(baseUrl + "/version-upload/get/" + softWareName + "/?cur_version=" + curversion);
            // An empty filtered answer triggers a second request for the unfiltered list of this
            // software.
            if (versionList.Count == 0)
            {
                versionList = new HttpClient().get<List<PlatVersionResult>>(baseUrl + "/version-upload/get/" + softWareName);
            }
            // When no mainApp entry came back, one is added with only component, filename and
            // downloadurl set. Its version stays null, which CompareVersionString ranks below any
            // version text, so it never counts as newer.
            if (versionList.FindIndex(w => w.component.Equals("mainApp")) == -1)
            {
                PlatVersionResult plat = new PlatVersionResult();
                plat.component = "mainApp";
                plat.filename = "更新失败Updater.exe";
                plat.downloadurl = ConfigurationManager.ApplicationSettings.PlatVersionUploadUrl + "/version-upload/download/30/get/更新失败Updater.exe";
                versionList.Add(plat);
            }
            versionResults = versionList;
            return CompareVersion(curversion, versionList);


        }
        /// <summary>
        /// 检查主程序更新
        /// </summary>
        public static bool CheckMainProgramUpdate(string softWareName = "mainApp")
        {
            string baseUrl = ConfigurationManager.ApplicationSettings.PlatVersionUploadUrl;

            string curversion = File.ReadAllText(System.Windows.Forms.Application.StartupPath + "\\Dorneto.exe.version");
            List<PlatVersionResult> versionList = new HttpClient().get<List<PlatVersionResult>>(baseUrl + "/version-upload/get/" + softWareName + "/?cur_version=" + curversion);
            if (versionList.Count == 0)
            {
                versionList = new HttpClient().get<List<PlatVersionResult>>(baseUrl + "/version-upload/get/" + softWareName);
            }
            if (versionList.FindIndex(w => w.component.Equals("mainApp")) == -1)
            {
                PlatVersionResult plat = new PlatVersionResult();
                plat.component = "mainApp";
                plat.filename = "更新失败Updater.exe";
                plat.downloadurl = ConfigurationManager.ApplicationSettings.PlatVersionUploadUrl + "/version-upload/download/30/get/更新失败Updater.exe";
                versionList.Add(plat);
            }
            // The list is published before comparing, so it is stored even when no update is
            // found.
            platVersionResults = versionList;




            return CompareVersion(curversion, versionList);
        }
        /// <summary>
        /// 检查软件更新
        /// </summary>
        /// <param name="source">主软件 1 =mainApp 2=电脑购虚拟机和应用市场=YD_YY</param> 
        public static bool CheckMainProgramUpdate(int source, string softWareName = "mainApp")
        {
            string curversion = File.ReadAllText(System.Windows.Forms.Application.StartupPath + "\\Dorneto.exe.version");
            List<PlatVersionResult> versionList = new List<PlatVersionResult>();
            string baseUrl = ConfigurationManager.ApplicationSettings.PlatVersionUploadUrl;
            // Source 1 uses the same filtered-then-unfiltered fetch and mainApp addition as the
            // other overloads.
            switch (source)
            {
                case 1:
                    versionList = new HttpClient().get<List<PlatVersionResult>>(baseUrl + "/version-upload/get/" + softWareName + "/?cur_version=" + curversion);
                    if (versionList.Count == 0)
                    {
                        versionList = new HttpClient().get<List<PlatVersionResult>>(baseUrl + "/version-upload/get/" + softWareName);
                    }
                    if (versionList.FindIndex(w => w.component.Equals("mainApp")) == -1)
                    {
                        PlatVersionResult plat = new PlatVersionResult();
                        plat.component = "mainApp";
                        plat.filename = "更新失败Updater.exe";
                        plat.downloadurl = baseUrl + "/version-upload/download/30/get/更新失败Updater.exe";
                        versionList.Add(plat);
                    }

                    break;
                case 2:
                    // Source 2 reads a fixed app-store endpoint, ignoring softWareName and the
                    // current version, and adds no mainApp entry.
                    versionList = new HttpClient().get<List<PlatVersionResult>>("http://appstore.example:169/SJY_Plat_APPStore_WS/api/v1/Backstage/DataService/VersionUpload/Controller/queryVersionUpdate_app.ashx");
                    break;
                // Any other source leaves the list empty, so platVersionResults is cleared and
                // CompareVersion returns false.
                default:
                    break;
            }
            platVersionResults = versionList;



            return CompareVersion(curversion, versionList);
        }
        public static List<PlatVersionResult> GetUpdatePlatVersionResult()
        {
            // Returns the shared list itself, so a caller's changes are seen by later readers
            // until the next check replaces it.
            return platVersionResults;
        }
        /// <summary>
        /// 对比版本
        /// </summary>
        /// <param name="versionResults"></param>
        /// <returns></returns>
        private static bool CompareVersion(string currentVer, List<PlatVersionResult> versionResults)
        {
            // One entry with loading_flag Y forces true whatever its version, unless its component
            // is YD_YY. The ordering does not change the count.
            var loadingList = versionResults.Where(w => w.loading_flag == "Y" && w.component != "YD_YY").OrderBy(w => w.version, Comparer<string>.Create(CompareVersionString));
            if (loadingList.Count() > 0)
            {
                return true;
            }
            // Otherwise true needs some version greater than the current one. For example, a
            // current version of 1.2.10 against an entry of 1.2.9 compares 10 with 9, so no update
            // is found.
            loadingList = versionResults.Where(w => CompareVersionString(w.version, currentVer) > 0);
            bool canUpdate = loadingList.Count() > 0;

            return canUpdate;
        }

        private static int CompareVersionString(string a, string b)
        {
            Version va, vb;
            // Both sides must parse as System.Version after trimming to be compared numerically,
            // so 1.10 ranks above 1.9.
            if (Version.TryParse(a?.Trim(), out va) && Version.TryParse(b?.Trim(), out vb))
                return va.CompareTo(vb);
            // If either fails to parse, a culture-sensitive string comparison decides. Null sorts
            // before any text.
            return string.Compare(a, b);
        }


        public static void ClearOld()
        {
            try
            {
                // Creates or truncates old.version in the current working directory, leaving it
                // empty. Any I/O failure is ignored.
                System.IO.StreamWriter sw = System.IO.File.CreateText("old.version");
                sw.Write("");
                sw.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
