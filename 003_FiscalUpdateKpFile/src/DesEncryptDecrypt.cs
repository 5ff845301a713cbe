using System.Security.Cryptography;  
namespace Fiscal.UpdateKpFile
{
  public  class DesEncryptDecrypt  
   {
      public static string DESEncrypt(string data, string key = "KEY_HERE", string iv = "IV__HERE")
      {
          return null;
     }
      public static string DESDecrypt(string data, string key = "KEY_HERE", string iv = "IV__HERE")
      {
          return null;
      }
  }
}
