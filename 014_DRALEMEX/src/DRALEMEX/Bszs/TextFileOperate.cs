using System;
using System.IO;

namespace DRALEMEX.Bszs
{
    public class TextFileOperate
    {
        private static string defaultOperationPath;
        private static string defaultModulePath;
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

        static string getModuleByFileName(string fileName)
        {
            string res = defaultModulePath;


            return res;

        }


        public static void LogContentDefault(string content)
        {


        }
    }
    public class CjsQcSingleData
    {
        private string csk;
        private string csl;
        private string csm;
        private string csn;
        private string cso;
        private string csp;
        private string csq;
        private string csr;

        public string ItemCode
        {
            get
            {
                return csk;
            }
            set
            {
                csk = value;
            }
        }

        public string ItemName
        {
            get
            {
                return csl;
            }
            set
            {
                csl = value;
            }
        }
        public string CategoryCode
        {
            get
            {
                return csm;
            }
            set
            {
                csm = value;
            }
        }
        public string TaxRate
        {
            get
            {

                return csn;
            }
            set
            {
                csn = value;
            }
        }
        public string TaxPayable
        {
            get
            {

                return cso;
            }
            set
            {
                cso = value;
            }
        }

        public string RecordId
        {
            get
            {

                return csp;
            }
            set
            {
                csp = value;
            }
        }

        public string TaxableAmount
        {
            get
            {
                return csq;
            }
            set
            {
                csq = value;
            }
        }
        public string VatAmount
        {
            get
            {
                return csr;
            }
            set
            {
                csr = value;
            }
        }
    }
}
