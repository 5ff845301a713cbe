/*
 * Replaces a grid template with a copy of data.mdb and registers it in listun.cfg.
 * RefreshGridTemplate reads the file as Latin-1 text and writes it to NetTemplate under the method
 * name, then rewrites listun.cfg as name|file lines, pointing 客户数据 (method ending in "KH") or else
 * 商品数据 at the new template.
 */
using FiscalTax.Application.Common;
using FiscalTax.Application.DTO;
using FiscalTax.Framework;
using MSCX.GRCommon.Lib;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace FiscalTax.Application.DataBackup
{
    public class DataRestore
    {
        private static List<RestoreGrid> GetBackupInfos(string method)
        {
            return FuncBLL.GetList<RestoreGrid>(FuncBLL.Parse(SqlSql.Sql_RecordBackupForMethod,new List<Param>
            {
                new Param("@METHOD",method)
            }));
        }
        private static string GetTemplateFileName(string method)
        {
            return string.Format("{0}\\NetTemplate\\{1}",Program.AppRuntimePath, method + ".template");
        }

        private static void ReplaceTemplateContent(string method,string text)
        {
            string filepath = GetTemplateFileName(method);
            // Code page 28591 maps each byte to one character and back, so the copied content
            // keeps every byte.
            File.WriteAllText(filepath, text, Encoding.GetEncoding(28591));
        }
        private static string GetSourceContent()
        {
            string filepath = System.Windows.Forms.Application.StartupPath + "\\data.mdb";
            return File.ReadAllText(filepath, Encoding.GetEncoding(28591));
        }

        public static void RefreshGridTemplate(string method)
        {
            string text = GetSourceContent();
            ReplaceTemplateContent(method, text);
            string newTemplateFile = GetTemplateFileName(method);
            if (!File.Exists(newTemplateFile))
                return;
            string listunFile = Program.AppRuntimePath + "\\listun.cfg";
            string gridName = method.EndsWith("KH") ? "客户数据" : "商品数据";
            // ToDictionary throws if listun.cfg lists the same grid name twice; the indexer below
            // adds the entry or replaces its file.
            Dictionary<string, string> dic =
                GRCommon.GetGrids(listunFile).ToDictionary(p=>p.name,p=>p.file);
            dic[gridName] = newTemplateFile;
            List<string> line = dic.Select(p => p.Key + "|" + p.Value).ToList();
            File.WriteAllLines(listunFile, line);
        }       
    }
}
