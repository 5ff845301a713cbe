/*
 * Holds three string values on a BaseModel subclass, each null until assigned.
 */
namespace DRALEMEX.Bszs
{
    class LrbGetUrlParamData : BaseModel
    {
        public string activity { get; set; }
        public string TaxPeriod { get; set; }
        public string reportname { get; set; }
    }
}
