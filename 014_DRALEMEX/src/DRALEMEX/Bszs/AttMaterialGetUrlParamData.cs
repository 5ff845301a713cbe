/*
 * Three plain string property holders derived from BaseModel. Two of them carry activity,
 * reportname and Category for a get request and a post request, and each needs a DeclareNature to
 * be built. The third holds values read back from the server, such as a modify flag, version,
 * declaration id, filling date and taxpayer name.
 */
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 获取地址参数，通过readDataParams
    /// </summary>
    class AttMaterialGetUrlParamData : BaseModel
    {
        public AttMaterialGetUrlParamData(DeclareNature declareNature)
        {
        }

        /// <summary>
        /// This class and AttMaterialPostUrlParamData declare the same three fields separately, so
        /// a change to one set must be repeated in the other.
        /// </summary>
        public string activity { get; set; }
        public string reportname { get; set; }
        public string Category { get; set; }
    }

    /// <summary>
    /// 返回数据隐藏字段类，这部分就是我们从服务器拿的值
    /// </summary>
    class AttMaterialHideData : BaseModel
    {
        public string ismodify { get; set; }
        public string ver_hidd { get; set; }
        public string ResponsiblePerson { get; set; }
        public string FdqRemark { get; set; }
        public string SubmissionUuid { get; set; }
        public string DeclarationId { get; set; }
        public string FillingDate { get; set; }
        public string TaxpayerName { get; set; }
    }

    /// <summary>
    /// 获取页面URL的参数。
    /// </summary>
    class AttMaterialPostUrlParamData : BaseModel
    {
        public AttMaterialPostUrlParamData(DeclareNature declareNature)
        {
        }

        public string activity { get; set; }
        public string reportname { get; set; }
        public string Category { get; set; }
    }
}
