using System.Collections.Generic;
using System.Windows.Forms;
using FiscalTax.Application.DTO;
using FiscalTax.Framework;
using FiscalTax.Infrastructure;
using System;
using System.Linq;

namespace FiscalTax.Application.DataBackup
{
    public class DataBackup
    {
        /// <summary>
        /// Serializes the data for method, zips it into DbBackups under the runtime path and
        /// records the backup through Sql_RecordBackup. Failures are reported in BackupState and
        /// ErrorText rather than thrown. counts gets the COUNT value from the data, or 0 when it
        /// cannot be parsed.
        /// </summary>
        public static DataBackupResult DoDataBackup(string sh, string fjh, int type, string memo, string method, out int counts)
        {
            string filename = GetName(method);
            List<Param> paras = new List<Param>
            {
                new Param("@SH",sh),
                new Param("@FJH",fjh),
                new Param("@TYPE",type),
                new Param("@FILENAME",filename),
                new Param("@MEMO",memo)
            };
            DataBackupResult result = new DataBackupResult();
            result.FilePath = Program.AppRuntimePath + "\\DbBackups\\" + filename;
            counts = 0;

            var datas = GetDatas(method);
            // A COUNT that is missing, not numeric or zero stops the backup before any file is
            // written or recorded.
            if (!CheckDatas(datas, out counts))
            {
                result.BackupState = "数据备份错误";
                result.ErrorText = "未读取到数据 " + (string.IsNullOrEmpty(datas) ? "数据集为空！" : "数据为空！");
                return result;
            }
            try
            {
                OtherZip zip = new OtherZip(result.FilePath);
                zip.CreateZipFileFromText(datas, "data");
                zip.Zip();
                // The record is written only after the zip completes. If the record call throws,
                // the zip file already on disk stays there and the result still reports an error.
                FuncBLL.ExecProc(SqlSql.Sql_RecordBackup, paras);
            }
            catch(Exception e)
            {
                result.BackupState = "数据备份错误";
                result.ErrorText = e.Message;
                return result;
            }
            result.BackupState = "数据备份成功";
            return result;
        }

        

        private static string GetCustomDatas()
        {
            // The customer query is parsed with @TOP set to 1 and then joined by union all with
            // the sub query.
            string rettext = string.Format(@"{0} union all {1}",
                FuncBLL.Parse(SqlSql.Sql_PlatformCustom, new List<Param>() { new Param("@TOP", "1") }),        
                SqlSql.Sql_PlatformSubAcme);
            PartialDataProvider pv = new PartialDataProvider(SqlConnection.Query(rettext));
            return GlobalCache.JsonSerializerToString(pv.Serializer());
        }
        private static string GetGoodsDatas()
        {
            PartialDataProvider pv = new PartialDataProvider(SqlConnection.Query(SqlSql.Sql_PlatformGoods));
            return GlobalCache.JsonSerializerToString(pv.Serializer());
        }

        private static string GetDatas(string method)
        {
            string text = string.Empty;
            // Any method other than these two leaves the text empty.
            switch (method)
            {
                case SqlSql.PlatformCustom:                  
                    text = GetCustomDatas();
                    break;
                case SqlSql.PlatformGoods:                    
                    text = GetGoodsDatas();
                    break;
            }
            return text;
        }
        private static bool CheckDatas(string datas, out int count)
        {
            DataParser dataParser = new DataParser(datas);           
            return int.TryParse(dataParser.Text("COUNT"), out count) && count > 0;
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
