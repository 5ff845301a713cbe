/*
 * Holds the answers of one form page as strings, grouped into sections 6 to 13, each about a kind
 * of case or penalty within the last six years. In each section, Item1 and Item5 hold answers, and
 * the read-only Item4 and Item6 are derived from them. An answer equal to 是 yields "checked", and
 * anything else yields an empty string. Item2 and Item3 are stored as given. Sections 11 to 13
 * also carry a plain Item7.
 */
using System.Web.Script.Serialization;

namespace DRALEMEX.Bszs
{
    [DspIndex(4)]
    public class AttMateriaFourPostData : BaseModel
    {
        #region 6年内任一立案型网络诈骗、组织传销活动或严重破坏经济秩序的刑事案件
        /// <summary>
        /// 6年内任一立案型网络诈骗、组织传销活动或严重破坏经济秩序的刑事案件 是
        /// </summary>
        public string Section6Item1 { get; set; }
        public string Section6Item2 { get; set; }
        public string Section6Item3 { get; set; }
        /// <summary>
        /// Uses an exact, case-sensitive string comparison: "是" gives "checked", while " 是", "否",
        /// an empty string or null all give "". There is no setter, so this value only follows
        /// Section6Item1.
        /// </summary>
        public string Section6Item4 { get { return Section6Item1 == "是" ? "checked" : ""; } }

        public string Section6Item5 { get; set; }
        /// <summary>
        /// Follows the same rule as Section6Item4, but reads Section6Item5, so the two derived
        /// flags can differ.
        /// </summary>
        public string Section6Item6 { get { return Section6Item5 == "是" ? "checked" : ""; } }
        #endregion

        #region 6年内任一是对该单位财务核算制度造成严重影响的行政处罚
        /// <summary>
        /// 6年内任一是对该单位财务核算制度造成严重影响的行政处罚 是
        /// </summary>
        public string Section7Item1 { get; set; }
        public string Section7Item2 { get; set; }
        public string Section7Item3 { get; set; }
        /// <summary>
        /// Follows the same "是"-to-"checked" rule as section 6, reading Section7Item1.
        /// </summary>
        public string Section7Item4 { get { return Section7Item1 == "是" ? "checked" : ""; } }

        public string Section7Item5 { get; set; }
        public string Section7Item6 { get { return Section7Item5 == "是" ? "checked" : ""; } }
        #endregion

        #region 6年内任一是在污染处理设施不正常运营和偷排污染物的处罚
        /// <summary>
        /// 6年内任一是在污染处理设施不正常运营和偷排污染物的处罚 是
        /// </summary>
        public string Section8Item1 { get; set; }
        public string Section8Item2 { get; set; }
        public string Section8Item3 { get; set; }
        /// <summary>
        /// Reads Section8Item1; any value other than "是", including null, gives "".
        /// </summary>
        public string Section8Item4 { get { return Section8Item1 == "是" ? "checked" : ""; } }

        public string Section8Item5 { get; set; }
        public string Section8Item6 { get { return Section8Item5 == "是" ? "checked" : ""; } }
        #endregion

        #region 6年内任一是对重金属、剧毒品、危险化学品管理不当造成后果的处罚
        /// <summary>
        /// 6年内任一是对重金属、剧毒品、危险化学品管理不当造成后果的处罚 是
        /// </summary>
        public string Section9Item1 { get; set; }
        public string Section9Item2 { get; set; }
        public string Section9Item3 { get; set; }
        /// <summary>
        /// Reads Section9Item1, using the same exact match on "是".
        /// </summary>
        public string Section9Item4 { get { return Section9Item1 == "是" ? "checked" : ""; } }

        public string Section9Item5 { get; set; }
        public string Section9Item6 { get { return Section9Item5 == "是" ? "checked" : ""; } }
        #endregion

        #region 6年内任一是未按照规定使用未经安全检测的特种设备的处罚
        /// <summary>
        /// 6年内任一是未按照规定使用未经安全检测的特种设备的处罚 是
        /// </summary>
        public string Section10Item1 { get; set; }
        public string Section10Item2 { get; set; }
        public string Section10Item3 { get; set; }
        /// <summary>
        /// Reads Section10Item1, using the same exact match on "是".
        /// </summary>
        public string Section10Item4 { get { return Section10Item1 == "是" ? "checked" : ""; } }

        public string Section10Item5 { get; set; }
        public string Section10Item6 { get { return Section10Item5 == "是" ? "checked" : ""; } }
        #endregion

        #region 6年内任一是对安全生产造成严重影响的行政处罚
        /// <summary>
        /// 6年内任一是对安全生产造成严重影响的行政处罚 是
        /// </summary>
        public string Section11Item1 { get; set; }
        public string Section11Item2 { get; set; }
        public string Section11Item3 { get; set; }
        /// <summary>
        /// This extra field starts with section 11. It is a plain stored string and no derived flag
        /// reads it.
        /// </summary>
        public string Section11Item7 { get; set; }

        public string Section11Item4 { get { return Section11Item1 == "是" ? "checked" : ""; } }

        public string Section11Item5 { get; set; }
        public string Section11Item6 { get { return Section11Item5 == "是" ? "checked" : ""; } }
        #endregion

        #region 6年内任一是不依法支付劳动报酬或不依法参加社会保险的处罚
        
        /// <summary>
        /// Section 12 covers penalties for not paying wages or not joining social insurance. Its
        /// fields repeat section 11's layout, Item7 included.
        /// </summary>
        public string Section12Item1 { get; set; }
        public string Section12Item2 { get; set; }
        public string Section12Item3 { get; set; }
        public string Section12Item7 { get; set; }

        public string Section12Item4 { get { return Section12Item1 == "是" ? "checked" : ""; } }

        public string Section12Item5 { get; set; }
        public string Section12Item6 { get { return Section12Item5 == "是" ? "checked" : ""; } }
        #endregion

        #region 6年内任一是对较为严重的质量安全事故（扣5分）的处罚。
        
        /// <summary>
        /// Section 13 covers penalties for serious quality-safety accidents. It uses the same
        /// layout, including Item7.
        /// </summary>
        public string Section13Item1 { get; set; }
        public string Section13Item2 { get; set; }
        public string Section13Item3 { get; set; }
        public string Section13Item7 { get; set; }

        public string Section13Item4 { get { return Section13Item1 == "是" ? "checked" : ""; } }
        public string Section13Item5 { get; set; }
        /// <summary>
        /// This is the last derived flag on the page, read from Section13Item5.
        /// </summary>
        public string Section13Item6 { get { return Section13Item5 == "是" ? "checked" : ""; } }
        #endregion
    }
}
