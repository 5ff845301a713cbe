/*
 * Holds twelve string properties for a declaration request on top of BaseModel. It has no logic,
 * so nothing checks format, range or null, and callers must fill each value themselves.
 */
namespace DRALEMEX.Bszs
{
    public class CompanyTaxPostDataDeclare : BaseModel
    {
        public string type { get; set; }

        public string szdm { get; set; }

        public string sblx { get; set; }

        public string xfslx { get; set; }

        public string lx { get; set; }

        public string skqsrq { get; set; }

        public string skjzrq { get; set; }

        public string jsfs { get; set; }

        public string zxsb { get; set; }

        public string skssqq { get; set; }

        public string skssqz { get; set; }

        public string qzuuid { get; set; }
    }
}
