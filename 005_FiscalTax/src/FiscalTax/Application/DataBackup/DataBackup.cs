using System.Data;
using System.Data.SQLite;
using System.IO;
using FiscalTax.Application.DTO;
using FiscalTax.Framework;
using System;
using Newtonsoft.Json.Linq;

namespace FiscalTax.Application.DataBackup
{
    public class DataBackup
    {
        /// <summary>
        /// Reads the invoicing software's customer or goods catalogue for method, uploads it to the
        /// backup service method of the same name, and returns 空数据 when there is nothing to back up,
        /// 成功 when the service accepts it, else 失败. counts gets the COUNT value from the data, or 0
        /// when it cannot be parsed.
        /// </summary>
        public static DataBackupResult DoDataBackup(string sh, string fjh, int type, string memo, string method, out int counts)
        {
            string filename = GetName(method);
            var datas = GetDatas(method, sh, fjh);
            // A COUNT that is missing, not numeric or zero stops the backup before anything is uploaded.
            if (!CheckDatas(datas, out counts))
            {
                return DataBackupResult.空数据;
            }
            try
            {
                var rp = new { sh = sh, fjh = fjh, type = type, filename = filename, memo = memo, data = datas };
                var mapper = JSONhelper.ConvertToObject<JsonMapper<object>>(HttpHelper.Post(method, JSONhelper.ToJson(rp)));
                return mapper != null && mapper.code != 0 ? DataBackupResult.成功 : DataBackupResult.失败;
            }
            catch(Exception e)
            {
                Logger.Error("数据备份错误：" + e.Message);
                return DataBackupResult.失败;
            }
        }

        /// <summary> 开票软件数据库中的客户（KHXX）或商品（SPXX）编码表，JSON：{COUNT, DATA} </summary>
        private static string GetDatas(string method, string sh, string fjh)
        {
            string table = method == "saveUploadKprjKhxx" ? "KHXX" : method == "saveUploadKprjSpxx" ? "SPXX" : null;
            int extNo;
            string db = int.TryParse(fjh, out extNo) ? KprjHelper.GetKprjDbPath(sh, extNo) : "";
            // Any other method, or no database, leaves the text empty.
            if (table == null || !File.Exists(db))
                return string.Empty;
            DataTable data = new DataTable();
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + db))
                new SQLiteDataAdapter("SELECT * FROM " + table, conn).Fill(data);
            return JSONhelper.ToJson(new { COUNT = data.Rows.Count, DATA = data });
        }
        private static bool CheckDatas(string datas, out int count)
        {
            count = 0;
            return !string.IsNullOrEmpty(datas) && int.TryParse((string)JObject.Parse(datas)["COUNT"], out count) && count > 0;
        }
        /// <summary>
        /// The name holds only the day, so a second backup of the same method on the same day
        /// reuses the same file name.
        /// </summary>
        private static string GetName(string method)
        {
            string date = DateTime.Now.ToString("yyyyMMdd");
            string name = string.Format("{0}_{1}.dbf", method, date);
            return name;
        }
    }
}
