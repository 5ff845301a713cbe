// Stand-in for the helper over the ActiveX crypto control (Cryp_Ctl), which exists on Windows
// alone. It holds no key: the password it is given is the one it hands back.
namespace DRALEMEX.Bszs.Utils
{
    public class CryptCtrlHelper
    {
        public string Decrypt(string nsrsbh, string password)
        {
            return password;
        }
    }
}
