using System.Configuration;

namespace uninstall
{
    /// <summary> 卸载程序的运行参数 </summary>
    public class Controler
    {
        private static readonly Controler instance = new Controler();

        public static Controler GetInstance()
        {
            return instance;
        }

        /// <summary> 设置 AppVersion；"-1" 表示同时删除 AlreadyInstalledFolder </summary>
        public string AppVersion
        {
            get { return ConfigurationManager.AppSettings["AppVersion"] ?? ""; }
        }
    }

    /// <summary> 卸载统计接口：地址取设置 UploadUrl，POST 报文头与十六进制的报文内容 </summary>
    public static class UploadAPI
    {
        public static string ConnectAPI(string requestBody, string requestData)
        {
            using (System.Net.WebClient client = new System.Net.WebClient())
            {
                client.Encoding = System.Text.Encoding.UTF8;
                client.Headers[System.Net.HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                return client.UploadString(ConfigurationManager.AppSettings["UploadUrl"],
                    "head=" + System.Uri.EscapeDataString(requestBody) + "&data=" + requestData);
            }
        }
    }
}
