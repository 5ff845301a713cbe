/*
 * Holds static file and logging helpers whose default paths and lock object are set once by a
 * static constructor, plus CjsQcSingleData, a string-only holder for one tax item row. The static
 * constructor runs before the first use of any static member, so each helper sees the paths
 * already set.
 */
using System;
using System.IO;

namespace DRALEMEX.Bszs
{
    public class TextFileOperate
    {
        /// <summary>
        /// Both default paths are set to the application base directory, with an empty string
        /// appended.
        /// </summary>
        private static string defaultOperationPath;
        private static string defaultModulePath;
        /// <summary>
        /// Shared lock object, created once with the paths.
        /// </summary>
        private static object lockerObj;

        static TextFileOperate()
        {
            defaultOperationPath = AppDomain.CurrentDomain.BaseDirectory + "";
            defaultModulePath = AppDomain.CurrentDomain.BaseDirectory + "";
            lockerObj = new object();
        }

        /// <summary>
        /// 文件写函数
        /// </summary>
        /// <param name="infoContent">要写的内容</param>
        /// <param name="FilePath">输入文件路径</param>
        /// <param name="fileName">文件名称</param>
        public static void FileWrite(string infoContent, string FilePath, string fileName)
        {

        }

        /// <summary>
        /// 打开文件读
        /// </summary>
        /// <param name="FilePath">文件路径</param>
        /// <returns>返回string类型</returns>
        public static string FileRead(string FilePath)
        {

            return "";
        }

        void GetAllFiles(string filePath)
        {
        }

        public static FileInfo[] GetFiles(string filePath)
        {

            return null;
        }

        public static void Log(string saveLogPath, string username, string buttonname, string content, string openfilename, string savefilename)
        {
        }

        public static void LogContent(string saveLogPath, string content)
        {
        }

        public static void LogModuleCotent(string logPath, string module, string funcName, string content)
        {
        }

        public static void LogUserOperation(string action, string content, String logPath = "")
        {

        }


        public static void LogCurrentModule(string content, String logPath = "")
        {

        }
        public static void TraceCurrentModule(string content, String logPath = "")
        {

        }

        /// <summary>
        /// Returns defaultModulePath whatever file name is given.
        /// </summary>
        static string getModuleByFileName(string fileName)
        {
            string res = defaultModulePath;


            return res;

        }


        public static void LogContentDefault(string content)
        {


        }
    }
    /// <summary>
    /// Plain holder for one item's code, name, category, tax rate, payable, record id, taxable
    /// amount and VAT amount. Every property is a string with no parsing or validation, so callers
    /// convert amounts themselves.
    /// </summary>
    public class CjsQcSingleData
    {
        private string itemCode;
        private string itemName;
        private string categoryCode;
        private string taxRate;
        private string taxPayable;
        private string recordId;
        private string taxableAmount;
        private string vatAmount;

        /// <summary>
        /// Each property is a plain get and set over its backing field; null is stored and returned
        /// unchanged.
        /// </summary>
        public string ItemCode
        {
            get
            {
                return itemCode;
            }
            set
            {
                itemCode = value;
            }
        }

        public string ItemName
        {
            get
            {
                return itemName;
            }
            set
            {
                itemName = value;
            }
        }
        public string CategoryCode
        {
            get
            {
                return categoryCode;
            }
            set
            {
                categoryCode = value;
            }
        }
        /// <summary>
        /// TaxRate is kept as text, so its format is whatever the caller stored.
        /// </summary>
        public string TaxRate
        {
            get
            {

                return taxRate;
            }
            set
            {
                taxRate = value;
            }
        }
        public string TaxPayable
        {
            get
            {

                return taxPayable;
            }
            set
            {
                taxPayable = value;
            }
        }

        public string RecordId
        {
            get
            {

                return recordId;
            }
            set
            {
                recordId = value;
            }
        }

        /// <summary>
        /// TaxableAmount and VatAmount stay strings; no rounding or culture conversion is applied.
        /// </summary>
        public string TaxableAmount
        {
            get
            {
                return taxableAmount;
            }
            set
            {
                taxableAmount = value;
            }
        }
        public string VatAmount
        {
            get
            {
                return vatAmount;
            }
            set
            {
                vatAmount = value;
            }
        }
    }
}
