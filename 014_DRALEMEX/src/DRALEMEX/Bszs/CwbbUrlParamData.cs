/*
 * Defines two internal BaseModel subclasses that hold only strings, so they are visible only
 * inside this assembly.
 */
namespace DRALEMEX.Bszs
{
    using System.Runtime.CompilerServices;

    internal class CwbbGetUrlParamData : BaseModel
    {
        public string ywlxDm { get; set; }

        public string jkbb { get; set; }

        public string jk_ywlx_dm { get; set; }
    }

    /// <summary>
    /// Each of its nine property names also appears on CompanyTaxPostDataDeclare, which adds xfslx,
    /// lx and jsfs, so the two line up field for field on those names.
    /// </summary>
    internal class CwbbHideData : BaseModel
    {
        public string type { get; set; }

        public string szdm { get; set; }

        public string sblx { get; set; }

        public string skqsrq { get; set; }

        public string skjzrq { get; set; }

        public string zxsb { get; set; }

        public string skssqq { get; set; }

        public string skssqz { get; set; }

        public string qzuuid { get; set; }
    }
}
