/*
 * Holds the modify flag, version, taxpayer, responsible person, remark and device identifier
 * strings of a BaseModel, with no logic of its own.
 */
using Newtonsoft.Json;

namespace DRALEMEX.Bszs
{
    public class YbnsrDeduceOrFreeTbHideData : BaseModel
    {
        public string ismodify { get; set; }
        public string TaxpayerName { get; set; }
        public string ver_hidd { get; set; }
        public string ResponsiblePerson { get; set; }
        public string ExtraRemark { get; set; }
        public string DeviceUuid { get; set; }
        public string SpecialDeviceNo { get; set; }
    }
}
