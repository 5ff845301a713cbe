/*
 * Data for one application entry: id, icon, name, description and title, with iscommon held as a
 * string flag.
 */
namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// 常用应用
    /// </summary>
    public class CommonUseApp
    {
        public string id { get; set; }

        public string icon { get; set; }

        public string name { get; set; }

        public string description { get; set; }

        public string title { get; set; }

        public string iscommon { get; set; }
    }
}
