/*
 * Fetches an application package to a freshly named local file and returns that file's path, or
 * null on failure. DownLoadApp picks the route by APP_TYPE: "101" goes to DwonLoadDll, which
 * writes a .dll under SysDomain.DLLFilePath and makes the server path relative to
 * SysDomain.UpgradeUri. Any other value, including null, goes to DownLoadExe, which writes an .exe
 * under SysDomain.AutoDownloadPath and passes APP_PATH unchanged. DwonLoadServiceEvaluatePlugin
 * builds the same relative server path as DwonLoadDll but downloads nothing. Each method logs
 * exceptions through WriteLog and returns null instead of throwing.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using FiscalTax.Controls;
using FiscalTax.Application.Enties;
namespace FiscalTax.Controls.DownLoad
{
    public class AppDownload
    {
        public static string DownLoadApp(APP_BASEINFO app, bool down = false)
        {
            string result;
            try
            {
                var obj = app.APP_TYPE;

                // The null check comes first, so Equals is never called on null; a null type takes
                // the exe route like any type other than "101".
                if (obj == null) result = DownLoadExe(app);
                else if (obj.Equals("101")) result = DwonLoadDll(app, down);
                else result = DownLoadExe(app);
            }
            catch (Exception ex)
            {
                WriteLog.Write(ex);
                result = null;
            }

            return result;
        }

        private static string DownLoadExe(APP_BASEINFO app)
        {
            string result;
            try
            {
                // A new GUID on each call keeps repeated downloads of the same app from sharing a
                // file name.
                string text = SysDomain.AutoDownloadPath + Guid.NewGuid().ToString() + ".exe";
                DownLoadFile.Download(SysDomain.ZipMotherName, app.APP_NAME, "", app.APP_PATH, text,
                    delegate { }, null, null, true);

                result = text;
            }
            catch (Exception ex)
            {
                WriteLog.Write(ex);
                result = null;
            }

            return result;
        }

        private static string DwonLoadDll(APP_BASEINFO app, bool down)
        {
            string result;
            try
            {
                // The returned path is the ".dll" file that is written, also when an update is
                // downloaded under a fresh name.
                result = string.Format("{0}{1}{2}", SysDomain.DLLFilePath, Guid.NewGuid(), ".dll");
                string executeFileName;
                if (down)
                {
                    executeFileName = string.Format("{0}{1}{2}", SysDomain.DLLFilePath, Guid.NewGuid(), ".dll");
                }
                else
                {
                    executeFileName = result;
                }
                result = executeFileName;
                // The plug-in's path relative to the upgrade root.
                var customTarget = new Uri(SysDomain.UpgradeUri).MakeRelativeUri(new Uri(app.APP_PATH));
                // The server path is "/", the upgrade directory name, the platform separator, then
                // the relative URI with "%2f" or "%2F" turned back into "/".
                DownLoadFile.Download(SysDomain.ZipMotherName, app.APP_NAME, "", string.Concat(new string[]
                {
                    "/",
                    SysDomain.UpgradeDirectoryName, System.IO.Path.DirectorySeparatorChar.ToString(),
                    customTarget.ToString().Replace("%2f", "/").Replace("%2F", "/")
                }), executeFileName,
                    delegate { }, null, null, true);
            }
            catch (Exception ex)
            {
                WriteLog.Write(ex);
                result = null;
            }

            return result;
        }

        public static string DwonLoadServiceEvaluatePlugin(APP_BASEINFO plugin)
        {
            string result;
            try
            {
                var customTarget = new Uri(SysDomain.UpgradeUri).MakeRelativeUri(new Uri(plugin.APP_PATH));
                result = string.Concat(new string[]
                        {
                            "/",
                            SysDomain.UpgradeDirectoryName, System.IO.Path.DirectorySeparatorChar.ToString(),
                            customTarget.ToString().Replace("%2f", "/").Replace("%2F", "/")
                        });
            }
            catch (Exception ex)
            {
                WriteLog.Write(ex);
                // A relative or malformed APP_PATH or UpgradeUri makes the Uri constructor throw,
                // so the caller gets null rather than a path.
                result = null;
            }

            return result;
        }
    }
}
