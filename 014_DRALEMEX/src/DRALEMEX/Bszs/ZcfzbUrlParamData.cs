/*
 * Declares three internal BaseModel subclasses that hold only strings. ZcfzbGetUrlParamData and
 * ZcfzbSaveUrlParamData carry the same three properties, activity, ssq and reportname, yet remain
 * distinct types.
 */
namespace DRALEMEX.Bszs
{
    using System.Runtime.CompilerServices;

    internal class ZcfzbGetUrlParamData : BaseModel
    {
        public string activity { get; set; }

        public string ssq { get; set; }

        public string reportname { get; set; }
    }

    internal class ZcfzbSaveUrlParamData : BaseModel
    {
        public string activity { get; set; }

        public string ssq { get; set; }

        public string reportname { get; set; }
    }

    /// <summary>
    /// Of its nine properties, only zxsb also appears on CwbbHideData. Flags such as ismodify are
    /// kept as text, not bool.
    /// </summary>
    internal class ZcfzbHideData : BaseModel
    {
        public string nsrmc { get; set; }

        public string tbrq { get; set; }

        public string ismodify { get; set; }

        public string ver_hidd { get; set; }

        public string keyNsr { get; set; }

        public string dwfzr { get; set; }

        public string ClientSignCertSN { get; set; }

        public string sbuuid { get; set; }

        public string zxsb { get; set; }
    }
}
