/*
 * Data shapes for a repair-content reply: a lasttime stamp plus a list of items. Each item carries
 * identity, version, download, registry, startup and ordering fields. Since no attributes rename
 * the properties, Json.NET uses the names as they stand, verson included.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace FiscalTax.Application.WebInterface
{
    public class RepairContentResult
    {
        public long lasttime { get; set; }
        public List<RepairResultData> dataList { get; set; }
    }

    /// <summary>
    /// type, checktype, isdelete and checkorder are ints, so JSON values for them must be numeric
    /// or numeric strings.
    /// </summary>
    public class RepairResultData
    {
        public string id { get; set; }
        public string name { get; set; }
        public int type { get; set; }
        public string code { get; set; }
        public string verson { get; set; }
        public string cerid { get; set; }
        public int checktype { get; set; }
        public string custyperestrict { get; set; }
        public string disktyperestrict { get; set; }
        public string downloadurl { get; set; }
        public string regpath { get; set; }
        public string regkey { get; set; }
        public string startupapp { get; set; }
        public int isdelete { get; set; }
        public string icon { get; set; }
        public int checkorder { get; set; }
        public string remark { get; set; }
        public long lasttime { get; set; }
    }
}
