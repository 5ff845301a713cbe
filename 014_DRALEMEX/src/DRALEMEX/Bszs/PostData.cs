/*
 * Holds one form's entries as plain string properties, grouped by the Part3 and Part4 suffixes in
 * their names, and stores each value exactly as assigned. Four read-only properties (Item6Part3,
 * Item6Part4, Item62Part3 and Item62Part4) build one string each from a stored A/B pair. Each
 * passes the A half through DRALEMEXUtil.Trans_ and joins it to the B half with a slash. They are
 * recomputed on every read, so they always reflect the current pair. Every other property is an
 * auto-implemented get/set string with no cross-checks, so assignments may happen in any order.
 */
using System.Windows.Forms;
using DRALEMEX.Bszs;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// The attribute argument 1 is fixed on the type, so every instance of the class carries the
    /// same value.
    /// </summary>
    [DspIndex(1)]
    public class PostData : BaseModel
    {

        /// <summary>
        /// 1.企业类型
        /// </summary>
        public string Item1Part3
        {
            // The setter stores exactly what it is given: no trimming, validation or conversion.
            // Null and an empty string therefore remain distinct values.
            get;
            set;
        }

        /// <summary>
        /// 1.企业具体类型
        /// </summary>
        public string Item2Part3
        {
            // Independent of Item1Part3. Nothing here keeps the two consistent, so any pairing
            // between them depends on whoever sets them.
            get;
            set;
        }

        /// <summary>
        /// 1.财务制度
        /// </summary>
        public string Item3Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 2.机构本年数
        /// </summary>
        public string Item4Part3
        {
            // Shares its doc label with Item6APart3 but is a separate value. Item6Part3 never
            // reads this property, so setting it leaves the combined string unchanged.
            get;
            set;
        }

        /// <summary>
        /// 2.机构上年数
        /// </summary>
        public string Item5Part3
        {
            // Likewise separate from Item6BPart3 despite the matching label. Only the B property
            // feeds Item6Part3.
            get;
            set;
        }

        /// <summary>
        /// 2.机构本年数
        /// </summary>
        public string Item6APart3
        {
            // First half of the pair behind Item6Part3. When the combined value is read, this is
            // the half passed through DRALEMEXUtil.Trans_.
            get;
            set;
        }

        /// <summary>
        /// 2.机构上年数
        /// </summary>
        public string Item6BPart3
        {
            // Second half of the pair. Item6Part3 appends it after the slash unchanged, and a null
            // here adds nothing to the concatenation.
            get;
            set;
        }

        /// <summary>
        /// Read-only combined view with no setter, so writes must go to Item6APart3 and
        /// Item6BPart3. Each read recomputes the string from their current values.
        /// </summary>
        public string Item6Part3
        {
            get
            {
                // Null is returned only when both halves are null. Empty strings are not null, so
                // A = "" and B = "" still reach the join and yield Trans_("") followed by "/".
                if (Item6APart3 == null && Item6BPart3 == null)
                    return null;
                // With A = "12" and B = "10", the result is whatever Trans_("12") returns followed
                // by "/10". With B null it ends in a bare slash, because C# concatenation treats a
                // null string as empty. With only A null, Trans_ receives null.
                return DRALEMEXUtil.Trans_(Item6APart3) + "/" + Item6BPart3;
            }
        }

        /// <summary>
        /// 26.资产总计
        /// </summary>
        public string Item7Part3
        {
            // Amounts from here on are held as strings, so no numeric format is enforced and any
            // arithmetic needs parsing by the caller.
            get;
            set;
        }

        /// <summary>
        /// 36.负债合计
        /// </summary>
        public string Item8Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 50.所有者权益合计
        /// </summary>
        public string Item9Part3
        {
            // No relation among Item7Part3, Item8Part3 and Item9Part3 is computed or checked here.
            // Each holds its own assigned value.
            get;
            set;
        }

        /// <summary>
        /// 11.营业收入合计
        /// </summary>
        public string Item10Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 24.营业总成本
        /// </summary>
        public string Item11Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 32.营业利润
        /// </summary>
        public string Item12Part3
        {
            // Item12Part3 through Item14Part3 are stored independently rather than computed from
            // Item10Part3 and Item11Part3. Changing one leaves the others as they were.
            get;
            set;
        }

        /// <summary>
        /// 33.利润总额
        /// </summary>
        public string Item13Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 35.净利润
        /// </summary>
        public string Item14Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 3.资产固定资产合计
        /// </summary>
        public string Item15Part3
        {
            // Item15Part3, Item16Part3 and Item17Part3 are kept as separate values. No net figure
            // is derived from them in this class.
            get;
            set;
        }

        /// <summary>
        /// 3.固定资产累计折扣
        /// </summary>
        public string Item16Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 3.固定资产减值准备
        /// </summary>
        public string Item17Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 3.机构设备
        /// </summary>
        public string Item18Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 3.机构无形资产
        /// </summary>
        public string Item19Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 3.其中 土地使用权
        /// </summary>
        public string Item20Part3
        {
            // Although labelled as a part of Item19Part3, it is not bounded by or summed into that
            // property.
            get;
            set;
        }

        /// <summary>
        /// 3.研发权
        /// </summary>
        public string Item21Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 3.备用
        /// </summary>
        public string Item22Part3
        {
            // Stored and read like every other field, even though its label marks it as spare.
            get;
            set;
        }

        /// <summary>
        /// 3.成本费用-平均工资
        /// </summary>
        public string Item23Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 12.中央
        /// </summary>
        public string Item24Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 17.其中：中央返还
        /// </summary>
        public string Item25Part3
        {
            // Item25Part3, Item27Part3 and Item29Part3 are labelled as parts of Item24Part3,
            // Item26Part3 and Item28Part3. None is checked against, or subtracted from, its parent
            // here.
            get;
            set;
        }

        /// <summary>
        /// 13.省级
        /// </summary>
        public string Item26Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 18.其中：省级返还
        /// </summary>
        public string Item27Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 14.市州县
        /// </summary>
        public string Item28Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 19.其中：市州县返还
        /// </summary>
        public string Item29Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 15.中央所得税
        /// </summary>
        public string Item30Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 16.地方所得税
        /// </summary>
        public string Item31Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 4.收入_所得税_固定比例
        /// </summary>
        public string Item32Part3
        {
            // Shares its label with Item1Part4 yet is a separate value. Setting one leaves the
            // other unchanged, so any copying between them is up to the caller.
            get;
            set;
        }

        /// <summary>
        /// 4.收入_所得税_固定比例
        /// </summary>
        public string Item1Part4
        {
            // First property of the Part4 group. Part3 and Part4 declarations are interleaved
            // further down, so position in the file does not follow the item numbering.
            get;
            set;
        }

        /// <summary>
        /// 4.收入_所得税_核定比例
        /// </summary>
        public string Item2Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 4.应纳所得税额
        /// </summary>
        public string Item3Part4
        {
            // Not computed from Item1Part4 or Item2Part4. The class holds whatever result was
            // assigned.
            get;
            set;
        }

        /// <summary>
        /// 4.中央分享
        /// </summary>
        public string Item4Part4
        {
            // Item4Part4 and Item5Part4 are not checked to add up to Item3Part4.
            get;
            set;
        }

        /// <summary>
        /// 4.地方分享
        /// </summary>
        public string Item5Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 5.本月数其中
        /// </summary>
        public string Item6APart4
        {
            // Same pairing as Item6APart3: this half is passed through DRALEMEXUtil.Trans_ when
            // Item6Part4 is read.
            get;
            set;
        }

        /// <summary>
        /// 5.本月数其中
        /// </summary>
        public string Item6BPart4
        {
            // Appended after the slash as is. Both halves share one label, so only the A/B suffix
            // tells them apart.
            get;
            set;
        }

        /// <summary>
        /// Read-only and recomputed on each access. It follows the same rule as Item6Part3, applied
        /// to the Part4 pair.
        /// </summary>
        public string Item6Part4
        {
            get
            {
                // Only both-null yields null. A single non-null half is enough to produce a string
                // containing the slash.
                if (Item6APart4 == null && Item6BPart4 == null)
                    return null;
                // With A null and B = "5", Trans_ is called with null and its result precedes
                // "/5". With A = "5" and B = "", the result is Trans_("5") followed by "/".
                return DRALEMEXUtil.Trans_(Item6APart4) + "/" + Item6BPart4;
            }
        }

        /// <summary>
        /// 34.以前年度损益调整
        /// </summary>
        public string Item7Part4
        {
            // Item7Part4, Item8Part4 and Item9Part4 share one label text and differ only in their
            // number prefix. Each is its own stored value.
            get;
            set;
        }

        /// <summary>
        /// 12.以前年度损益调整
        /// </summary>
        public string Item8Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 13.以前年度损益调整
        /// </summary>
        public string Item9Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 14.1本月2机构其中是固定资产
        /// </summary>
        public string Item10Part4
        {
            // Item10Part4 to Item13Part4 are listed as breakdown entries, but no total is computed
            // from them.
            get;
            set;
        }

        /// <summary>
        /// 14.1本月2机构其中是无形资产
        /// </summary>
        public string Item11Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 14.1本月2机构其中是低值易耗品
        /// </summary>
        public string Item12Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 14.1本月2机构其中是土地使用权
        /// </summary>
        public string Item13Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 23.本月数财政下达部分
        /// </summary>
        public string Item14Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 24.本月数上年结转部分
        /// </summary>
        public string Item15Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 25.本年累计
        /// </summary>
        public string Item16Part4
        {
            // Not derived from Item14Part4 and Item15Part4. The accumulated figure is stored as
            // given.
            get;
            set;
        }

        /// <summary>
        /// 1中央分成所得税税款
        /// </summary>
        public string Item17Part4
        {
            // From Item17Part4 to Item24Part4, odd-numbered properties carry the central share and
            // even-numbered ones the provincial share of the same line. The pattern is positional
            // only, and nothing enforces it.
            get;
            set;
        }

        /// <summary>
        /// 1省级地方分成所得税税款
        /// </summary>
        public string Item18Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 2中央分成所得税退库
        /// </summary>
        public string Item19Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 2省级地方分成所得税退库
        /// </summary>
        public string Item20Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 3中央分成所得税欠退库
        /// </summary>
        public string Item21Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 3省级地方分成所得税欠退库
        /// </summary>
        public string Item22Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 4中央分成所得税已入库退库
        /// </summary>
        public string Item23Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 4省级地方分成所得税已入库退库
        /// </summary>
        public string Item24Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 5机构账面确认本月资产减少
        /// </summary>
        public string Item25Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 5机构账面确认截至本月累计数
        /// </summary>
        public string Item26Part4
        {
            // Not accumulated automatically from Item25Part4. Both values are set separately.
            get;
            set;
        }

        /// <summary>
        /// 6研发费用加计扣减所得额
        /// </summary>
        public string Item27Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 7.其他
        /// </summary>
        public string Item28Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 4.中央累计
        /// </summary>
        public string Item29Part4
        {
            // Item29Part4 and Item30Part4 are not summed from the central and provincial entries
            // above. They hold whatever totals were assigned.
            get;
            set;
        }

        /// <summary>
        /// 4.省级地方累计
        /// </summary>
        public string Item30Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 3.返回比例调节金额
        /// </summary>
        public string Item31Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 4.返回比例调节后金额
        /// </summary>
        public string Item32Part4
        {
            // Not computed from Item31Part4 or any other property. The adjusted amount is stored
            // as assigned.
            get;
            set;
        }

        /// <summary>
        /// 14.所有制类型
        /// </summary>
        public string Item33Part3
        {
            // Part3 numbering resumes here after Item32Part4. The descriptive fields that follow
            // are again free-form strings.
            get;
            set;
        }

        /// <summary>
        /// 15.机构注册类型
        /// </summary>
        public string Item34Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 16.机构隶属关系
        /// </summary>
        public string Item35Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 17.行政区划
        /// </summary>
        public string Item36Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 18.企业经营期限
        /// </summary>
        public string Item37Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 19.机构成立日期
        /// </summary>
        public string Item38Part3
        {
            // Kept as a string, so no date format is parsed or validated.
            get;
            set;
        }

        /// <summary>
        /// 20.机构总部经济
        /// </summary>
        public string Item39Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 21.计算机系统行业
        /// </summary>
        public string Item40Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 22.人员规模
        /// </summary>
        public string Item41Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 23.征期
        /// </summary>
        public string Item42Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 24.所属征收机关
        /// </summary>
        public string Item43Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 25.国地税务机关
        /// </summary>
        public string Item44Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 26.是否汇总纳税
        /// </summary>
        public string Item45Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 27.纳税人
        /// </summary>
        public string Item46Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 31.负责人姓名
        /// </summary>
        public string Item47Part3
        {
            // Item47Part3 to Item52Part3 form one contact block. No format check is made on the
            // identity number, phone or e-mail values.
            get;
            set;
        }

        /// <summary>
        /// 32.负责人身件类型
        /// </summary>
        public string Item48Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 33.负责人身份号码
        /// </summary>
        public string Item49Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 34.负责人固定电话
        /// </summary>
        public string Item50Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 35.负责人手机
        /// </summary>
        public string Item51Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 36.负责人E-mail
        /// </summary>
        public string Item52Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 41.联合电话
        /// </summary>
        public string Item53Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 42.办税人姓名
        /// </summary>
        public string Item54Part3
        {
            // Item54Part3 to Item59Part3 repeat the same contact layout for another person, again
            // with no format checks.
            get;
            set;
        }

        /// <summary>
        /// 43.办税人身份类型
        /// </summary>
        public string Item55Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 44.办税人身份证号码
        /// </summary>
        public string Item56Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 45.办税人固定电话
        /// </summary>
        public string Item57Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 46.办税人手机
        /// </summary>
        public string Item58Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 47.办税人E-mail
        /// </summary>
        public string Item59Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 51.会计主任姓名
        /// </summary>
        public string Item60Part3
        {
            // Item60Part3 starts a third contact block, which continues through Item64Part3.
            get;
            set;
        }

        /// <summary>
        /// 52.会计主任身份证件类型
        /// </summary>
        public string Item61Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 53.会计主任身份证件号码本年数
        /// </summary>
        public string Item62APart3
        {
            // First half of the pair combined by Item62Part3. This is the half passed through
            // DRALEMEXUtil.Trans_.
            get;
            set;
        }

        /// <summary>
        /// 53.会计主任身份证件号码上年数
        /// </summary>
        public string Item62BPart3
        {
            // Second half, appended after the slash unchanged.
            get;
            set;
        }

        /// <summary>
        /// Read-only join of the Item62 Part3 pair, recomputed on each read by the same rule as
        /// Item6Part3.
        /// </summary>
        public string Item62Part3
        {
            get
            {
                // Both halves null gives null. Otherwise a string containing the slash is
                // returned.
                if (Item62APart3 == null && Item62BPart3 == null)
                    return null;
                // For A = "X1" and B = "X2", the result is whatever Trans_("X1") returns followed
                // by "/X2".
                return DRALEMEXUtil.Trans_(Item62APart3) + "/" + Item62BPart3;
            }
        }

        /// <summary>
        /// 54.会计主任固定电话
        /// </summary>
        public string Item63Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 55.会计主任手机
        /// </summary>
        public string Item64Part3
        {
            get;
            set;
        }

        /// <summary>
        /// 15.月度累计预交所得税额
        /// </summary>
        public string Item33Part4
        {
            // Part4 numbering resumes at 33 here. The fields below again hold amounts as strings
            // without numeric checks.
            get;
            set;
        }

        /// <summary>
        /// 16.应补缓税额
        /// </summary>
        public string Item34Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 17.应退或欠退税额
        /// </summary>
        public string Item35Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 18.已入库退税额退库
        /// </summary>
        public string Item36Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 19.累计已缴纳所得税额
        /// </summary>
        public string Item37Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 20.前期留抵所得税额
        /// </summary>
        public string Item38Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 21.境外以来应检查所得税额
        /// </summary>
        public string Item39Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 22.境外以来实纳所得税额
        /// </summary>
        public string Item40Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 23.内蒙古自治区调整系数本年数
        /// </summary>
        public string Item41Part4
        {
            // Item41Part4 and Item42Part4 hold a this-year and last-year pair. Unlike the A/B
            // pairs, they have no combined slash property, so a joined value must be built by the
            // caller.
            get;
            set;
        }

        /// <summary>
        /// 23.内蒙古自治调整系数上年数
        /// </summary>
        public string Item42Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 24.折算税率本年数
        /// </summary>
        public string Item43Part4
        {
            // Item43Part4 and Item44Part4 are likewise two separate values with no derived join.
            get;
            set;
        }

        /// <summary>
        /// 24.折算税率上年数
        /// </summary>
        public string Item44Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 25.小修重置企业
        /// </summary>
        public string Item45Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 26.资产负债折旧缩短,
        /// </summary>
        public string Item46Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 27.特殊地区补贴,
        /// </summary>
        public string Item47Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 28.加速折旧,
        /// </summary>
        public string Item48Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 28.加速折旧其中中央所得税
        /// </summary>
        public string Item49Part4
        {
            // Item49Part4 and Item50Part4 are labelled as the central and local parts of
            // Item48Part4. No sum is checked against it.
            get;
            set;
        }

        /// <summary>
        /// 28.加速折旧其中地方所得税
        /// </summary>
        public string Item50Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 29.研究开发费用积计扣除额
        /// </summary>
        public string Item51Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 29.研究开发费用积计扣除额其中中央所得税
        /// </summary>
        public string Item52Part4
        {
            // Item52Part4 and Item53Part4 relate to Item51Part4 in the same way, again with no sum
            // checked.
            get;
            set;
        }

        /// <summary>
        /// 29.研究开发费用积计扣除额其中地方所得税
        /// </summary>
        public string Item53Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 30.研发氟石油在各油公司核算确定
        /// </summary>
        public string Item54Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 31.研发氟石油矿区维简费确定
        /// </summary>
        public string Item55Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 49.汇总纳税企业分配情况跨省市县公司企业已分配所得税
        /// </summary>
        public string Item56Part4
        {
            // Item56Part4 to Item61Part4 hold the allocation figures as independent strings. No
            // total or share is derived among them.
            get;
            set;
        }

        /// <summary>
        /// 49.汇总纳税企业分配情况跨省总机构分配预缴税额
        /// </summary>
        public string Item57Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 49.汇总纳税企业分配情况总机构分配预缴税额
        /// </summary>
        public string Item58Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 49.汇总纳税企业分配情况其中：中央财政集中分配预缴税额
        /// </summary>
        public string Item59Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 49.汇总纳税企业分配情况分支机构分配预缴税额
        /// </summary>
        public string Item60Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 49.汇总纳税企业分配情况其中：中央财政集中分配税额
        /// </summary>
        public string Item61Part4
        {
            get;
            set;
        }

        /// <summary>
        /// 50.小型微利企业本年数
        /// </summary>
        public string Item62APart4
        {
            // First half of the pair behind Item62Part4. This half is passed through
            // DRALEMEXUtil.Trans_.
            get;
            set;
        }

        /// <summary>
        /// 50.小型微利企业上年数
        /// </summary>
        public string Item62BPart4
        {
            // Second half, appended after the slash as is.
            get;
            set;
        }

        /// <summary>
        /// Last of the four derived properties. Like the others, it has no setter and recomputes
        /// its value from the A and B halves on every read.
        /// </summary>
        public string Item62Part4
        {
            get
            {
                // Null only when both halves are null. An empty string in either half still
                // produces a result.
                if (Item62APart4 == null && Item62BPart4 == null)
                    return null;
                // With A = "1" and B null, the result is Trans_("1") followed by "/", since the
                // null B contributes nothing.
                return DRALEMEXUtil.Trans_(Item62APart4) + "/" + Item62BPart4;
            }
        }

        /// <summary>
        /// 51.低新技术企业
        /// </summary>
        public string Item63Part4
        {
            // Stored independently, with no link to Item62Part4 or its halves.
            get;
            set;
        }

        /// <summary>
        /// 52.动漫企业
        /// </summary>
        public string Item64Part4
        {
            get;
            set;
        }
    }
}
