/*
 * Packages the deduction and exemption rows of a VAT reduction and exemption declaration as a
 * BaseModel. ToString processes both row lists by code and then returns the result of Post. The
 * indexer and ToDictionary pass straight through to BaseModel.
 */
using System.Collections.Generic;
using System.Linq;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 增值税减免税申报的数据封装类
    /// </summary>
    [DspIndex(5)]
    public partial class YbnsrDeduceOrFreePostData : BaseModel
    {
        /// <summary>
        /// 减税信息模型集合
        /// </summary>
        public List<DeductionItemModel> DeductionItems { get; set; }

        /// <summary>
        /// 免税项目模型集合
        /// </summary>
        public List<ExemptionItemModel> ExemptionItems { get; set; }

        /// <summary>
        /// ToString changes state: both lists are replaced by the processed versions before Post
        /// runs, so Post sees them, and the object keeps them after the call.
        /// </summary>
        public override string ToString()
        {
            //将多条同时减免税项目（jsxm）按跳抵减性质代码相同的跳整合
            this.DeductionItems = UndomSameJsCode(DeductionItems);
            //将多条同时减免税项目（msxm）按跳免税性质代码相同的跳整合
            this.ExemptionItems = UndomSameMsCode(ExemptionItems);

            return Post();
        }

        #region 字段及索引器，用于在尺寸表中显示

        /// <summary>
        /// 索引器，用于在尺寸表中显示, 有涉及到 单次金额换算的 要在索引器中进行处理
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override object this[string propertyName]
        {
            get
            {
                // No conversion is applied here; reads and writes use BaseModel's handling
                // unchanged.
                return base[propertyName];
            }
            set
            {
                base[propertyName] = value;
            }
        }

        #endregion

        /// <summary>
        /// 转换为字典
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, object> ToDictionary()
        {
            // Returns BaseModel's dictionary with nothing added for the two item lists.
            return base.ToDictionary();
        }
    }
}
