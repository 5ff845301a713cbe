/*
 * Writes a DataTable into the named sheet of an Excel file through ExcelHelpereasy, passing true
 * as its third argument, and disposes that helper once the write returns.
 */
using Aisino_BaseClass;
using System.Data;
using System.Windows.Forms;

namespace SaleInvoiceComparison.DataIO
{
    public class ExcelHelper
    {

        /// <summary>
        /// 将DataTable导出为Excel表
        /// </summary>
        /// <param name="data"></param>
        /// <param name="fileName"></param>
        /// <param name="sheetName"></param>
        public void DataTableToExcel(DataTable data, string fileName,string sheetName)
        {
            ExcelHelpereasy excelHelper = new ExcelHelpereasy(fileName);
            excelHelper.DataTableToExcel(data, sheetName, true);
            excelHelper.Dispose();
        }
    }
}
