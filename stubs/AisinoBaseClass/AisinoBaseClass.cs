/*
 * Stand-in for Aisino_BaseClass, the invoicing software maker's helper library (outside code):
 * the Excel export (handed on to NPOI), the per-user settings file, and the window shadow.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace Aisino_BaseClass
{
    /// <summary> Writes a DataTable into an .xls workbook (NPOI). </summary>
    public class ExcelHelpereasy : IDisposable
    {
        private readonly string fileName;
        private readonly IWorkbook workbook = new HSSFWorkbook();

        public ExcelHelpereasy(string fileName)
        {
            this.fileName = fileName;
        }

        /// <summary> Writes the table to the sheet and the file; returns the number of rows written. </summary>
        public int DataTableToExcel(DataTable data, string sheetName, bool isColumnWritten)
        {
            ISheet sheet = workbook.CreateSheet(sheetName);
            int rowIndex = 0;
            if (isColumnWritten)
            {
                IRow header = sheet.CreateRow(rowIndex++);
                for (int j = 0; j < data.Columns.Count; j++) { header.CreateCell(j).SetCellValue(data.Columns[j].ColumnName); }
            }
            foreach (DataRow dataRow in data.Rows)
            {
                IRow row = sheet.CreateRow(rowIndex++);
                for (int j = 0; j < data.Columns.Count; j++) { row.CreateCell(j).SetCellValue(Convert.ToString(dataRow[j])); }
            }
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fs);
            }
            return rowIndex;
        }

        public void Dispose()
        {
            workbook.Close();
        }
    }

    /// <summary> Settings by section and key, kept in BasicConfig.ini beside the program. </summary>
    public static class BasicConfigHelper
    {
        private static string FilePath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BasicConfig.ini");

        public static string GetConfigValue(string section, string key)
        {
            Dictionary<string, Dictionary<string, string>> all = Read();
            return all.TryGetValue(section, out var keys) && keys.TryGetValue(key, out var value) ? value : null;
        }

        public static void SetConfigValue(string section, string key, string value)
        {
            Dictionary<string, Dictionary<string, string>> all = Read();
            if (!all.ContainsKey(section)) { all[section] = new Dictionary<string, string>(); }
            all[section][key] = value;
            File.WriteAllLines(FilePath, all.SelectMany(s => new[] { "[" + s.Key + "]" }.Concat(s.Value.Select(k => k.Key + "=" + k.Value))));
        }

        private static Dictionary<string, Dictionary<string, string>> Read()
        {
            var all = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> current = null;
            if (!File.Exists(FilePath)) { return all; }
            foreach (string line in File.ReadAllLines(FilePath).Select(l => l.Trim()))
            {
                if (line.StartsWith("[") && line.EndsWith("]")) { all[line.Trim('[', ']')] = current = new Dictionary<string, string>(); }
                else if (current != null && line.Contains("=")) { current[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1); }
            }
            return all;
        }
    }

    /// <summary> The drop shadow of a borderless window: the desktop draws none here, so nothing is done. </summary>
    public static class DisplayFormShadow
    {
        public static void DisplayShadow(IntPtr handle)
        {
        }
    }
}
