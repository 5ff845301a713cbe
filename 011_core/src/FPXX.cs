/*
 * Holds the data for one header record as a flat bag of read/write properties, each passing
 * straight through to its private backing field, plus a goods list of FPMX line objects. Nothing
 * here computes, validates or cross-checks values: the decimal totals are not derived from goods,
 * and goods is never created, so it stays null until a caller assigns a list. Value-typed members
 * default to 0, false or DateTime.MinValue, and string and nullable members default to null,
 * except BSCS, which starts at 0. Several members share names with FPMX, but FPHM is a string here
 * and an int there.
 */
using System;
using System.Collections.Generic;

namespace core
{
    public class FPXX
    {
        ///<summary>
        ///价税合计
        ///</summary>
        private decimal _JSHJ;

        /// <summary>
        /// No setter here recomputes any other amount, so a caller that changes one of JSHJ, je,
        /// se, HJJE or HJSE must keep the related ones consistent itself.
        /// </summary>
        public decimal JSHJ
        {
            get { return _JSHJ; }
            set { _JSHJ = value; }
        }

        ///<summary>
        ///金额
        ///</summary>
        private decimal _je;

        /// <summary>
        /// The lowercase je and se are stored separately from the uppercase HJJE and HJSE; setting
        /// one pair leaves the other unchanged.
        /// </summary>
        public decimal je
        {
            get { return _je; }
            set { _je = value; }
        }

        ///<summary>
        ///税额
        ///</summary>
        private decimal _se;

        public decimal se
        {
            get { return _se; }
            set { _se = value; }
        }

        private string _CS;

        public string CS
        {
            get { return _CS; }
            set { _CS = value; }
        }

        ///<summary>
        ///发票是否可用
        ///</summary>
        private string _Invalid;

        /// <summary>
        /// A string rather than a bool, so any text is accepted and callers must compare it as
        /// text, including the null it holds when unset.
        /// </summary>
        public string Invalid
        {
            get { return _Invalid; }
            set { _Invalid = value; }
        }

        private int _KPJH;

        /// <summary>
        /// get_JSPXX.get_taxcode returns a value it names KPJH as a string in slot 3 of its array;
        /// storing that here needs int.Parse, which throws on non-numeric text.
        /// </summary>
        public int KPJH
        {
            get { return _KPJH; }
            set { _KPJH = value; }
        }

        ///<summary>
        ///销售单据编号
        ///</summary>
        private string _XSDJBH;

        public string XSDJBH
        {
            get { return _XSDJBH; }
            set { _XSDJBH = value; }
        }

        ///<summary>
        ///购方名称
        ///</summary>
        private string _GFMC;

        public string GFMC
        {
            get { return _GFMC; }
            set { _GFMC = value; }
        }

        ///<summary>
        ///购方税号
        ///</summary>
        private string _GFSH;

        public string GFSH
        {
            get { return _GFSH; }
            set { _GFSH = value; }
        }

        ///<summary>
        ///购方电话
        ///</summary>
        private string _GFDZDH;

        public string GFDZDH
        {
            get { return _GFDZDH; }
            set { _GFDZDH = value; }
        }

        ///<summary>
        ///购方银行账号
        ///</summary>
        private string _GFYHZH;

        public string GFYHZH
        {
            get { return _GFYHZH; }
            set { _GFYHZH = value; }
        }

        ///<summary>
        ///销方名称
        ///</summary>
        private string _XFMC;

        public string XFMC
        {
            get { return _XFMC; }
            set { _XFMC = value; }
        }

        ///<summary>
        ///销方税号
        ///</summary>
        private string _XFSH;

        public string XFSH
        {
            get { return _XFSH; }
            set { _XFSH = value; }
        }

        ///<summary>
        ///销方地址电话
        ///</summary>
        private string _XFDZDH;

        public string XFDZDH
        {
            get { return _XFDZDH; }
            set { _XFDZDH = value; }
        }

        ///<summary>
        ///销方银行账号
        ///</summary>
        private string _XFYHZH;

        public string XFYHZH
        {
            get { return _XFYHZH; }
            set { _XFYHZH = value; }
        }

        ///<summary>
        ///销售部门
        ///</summary>
        private string _XSBM;

        public string XSBM
        {
            get { return _XSBM; }
            set { _XSBM = value; }
        }

        private System.Nullable<bool> _YDXS;

        /// <summary>
        /// System.Nullable&lt;bool&gt; is the same type as bool?, giving three states: null when
        /// never set, true and false.
        /// </summary>
        public System.Nullable<bool> YDXS
        {
            get { return _YDXS; }
            set { _YDXS = value; }
        }


        ///<summary>
        ///版本号，金穴增加，作废月份标志改在SSYF中
        ///</summary>
        private string _JMBBH;

        public string JMBBH
        {
            get { return _JMBBH; }
            set { _JMBBH = value; }
        }

        ///<summary>
        ///密文
        ///</summary>
        private string _MW;

        public string MW
        {
            get { return _MW; }
            set { _MW = value; }
        }

        private DateTime _cysj;

        public DateTime cysj
        {
            get { return _cysj; }
            set { _cysj = value; }
        }


        private DateTime _KPRQ;

        /// <summary>
        /// Not nullable, so an unset value reads as DateTime.MinValue rather than null, unlike PZRQ
        /// and DLGRQ further down.
        /// </summary>
        public DateTime KPRQ
        {
            get { return _KPRQ; }
            set { _KPRQ = value; }
        }

        ///<summary>
        ///是否属于上一月,如果不确定，就填12
        ///</summary>
        private int _SSYF;

        /// <summary>
        /// An unassigned value reads 0, so the convention in the comment above only applies when a
        /// caller sets it explicitly.
        /// </summary>
        public int SSYF
        {
            get { return _SSYF; }
            set { _SSYF = value; }
        }

        ///<summary>
        ///合计金额
        ///</summary>
        private decimal _HJJE;

        public decimal HJJE
        {
            get { return _HJJE; }
            set { _HJJE = value; }
        }

        ///<summary>
        ///适用税率，理论上讲应该是int类型，因税率可能是0，为与空有区分，所以用Nullable类型
        ///</summary>
        private double? _SLV;

        /// <summary>
        /// Multiplying by the decimal HJJE needs a cast and a HasValue check, since Value throws on
        /// null; e.g. HJJE 200m times (decimal)0.06 gives 12.00m.
        /// </summary>
        public double? SLV
        {
            get { return _SLV; }
            set { _SLV = value; }
        }

        ///<summary>
        ///合计税额
        ///</summary>
        private decimal _HJSE;

        public decimal HJSE
        {
            get { return _HJSE; }
            set { _HJSE = value; }
        }

        ///<summary>
        ///折扣商品名称
        ///</summary>
        private string _ZYSPMC;

        public string ZYSPMC
        {
            get { return _ZYSPMC; }
            set { _ZYSPMC = value; }
        }

        ///<summary>
        ///商品简码
        ///</summary>
        private string _SPSM;

        public string SPSM
        {
            get { return _SPSM; }
            set { _SPSM = value; }
        }

        ///<summary>
        ///金穴增加：记账凭证号码
        ///</summary>
        private string _JZPZHM;

        public string JZPZHM
        {
            get { return _JZPZHM; }
            set { _JZPZHM = value; }
        }

        ///<summary>
        ///备注
        ///</summary>
        private string _BZ;

        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; }
        }

        ///<summary>
        ///开票人
        ///</summary>
        private string _KPR;

        public string KPR
        {
            get { return _KPR; }
            set { _KPR = value; }
        }

        ///<summary>
        ///收款人
        ///</summary>
        private string _SKR;

        public string SKR
        {
            get { return _SKR; }
            set { _SKR = value; }
        }

        ///<summary>
        ///复核人
        ///</summary>
        private string _FHR;

        public string FHR
        {
            get { return _FHR; }
            set { _FHR = value; }
        }

        ///<summary>
        ///打印标志，自动赋值，不用用户处理 
        ///</summary>
        private bool _DYBZ;

        /// <summary>
        /// No member of this class ever assigns it; it changes only when some caller uses the
        /// setter, and reads false until then.
        /// </summary>
        public bool DYBZ
        {
            get { return _DYBZ; }
            set { _DYBZ = value; }
        }


        ///<summary>
        ///清单标志
        ///</summary>
        private bool _QDBZ;

        public bool QDBZ
        {
            get { return _QDBZ; }
            set { _QDBZ = value; }
        }

        ///<summary>
        ///购方编号
        ///</summary>
        private string _GFBH;

        public string GFBH
        {
            get { return _GFBH; }
            set { _GFBH = value; }
        }


        ///<summary>
        ///红字通知单号
        ///</summary>
        private string _HZTZDH;

        public string HZTZDH
        {
            get { return _HZTZDH; }
            set { _HZTZDH = value; }
        }


        ///<summary>
        ///折扣商品编号
        ///</summary>
        private string _SPBH;

        public string SPBH
        {
            get { return _SPBH; }
            set { _SPBH = value; }
        }

        ///<summary>
        ///作废标志
        ///</summary>
        private bool _ZFBZ;

        public bool ZFBZ
        {
            get { return _ZFBZ; }
            set { _ZFBZ = value; }
        }


        ///<summary>
        ///是否可抵扣
        ///</summary>
        private bool _BSBZ;

        public bool BSBZ
        {
            get { return _BSBZ; }
            set { _BSBZ = value; }
        }

        private bool _XFBZ;

        public bool XFBZ
        {
            get { return _XFBZ; }
            set { _XFBZ = value; }
        }


        private string _JYM;

        public string JYM
        {
            get { return _JYM; }
            set { _JYM = value; }
        }


        private int? _BSQ;

        /// <summary>
        /// BSQ, XZBZ, PZHM, PZZT and BSZT are int?, so null stays distinct from 0 and callers must
        /// check HasValue before using Value.
        /// </summary>
        public int? BSQ
        {
            get { return _BSQ; }
            set { _BSQ = value; }
        }


        private int? _XZBZ;

        public int? XZBZ
        {
            get { return _XZBZ; }
            set { _XZBZ = value; }
        }


        private string _PZLB;

        public string PZLB
        {
            get { return _PZLB; }
            set { _PZLB = value; }
        }


        private int? _PZHM;

        public int? PZHM
        {
            get { return _PZHM; }
            set { _PZHM = value; }
        }


        private string _PZYWH;

        public string PZYWH
        {
            get { return _PZYWH; }
            set { _PZYWH = value; }
        }


        private int? _PZZT;

        public int? PZZT
        {
            get { return _PZZT; }
            set { _PZZT = value; }
        }


        private DateTime? _PZRQ;

        /// <summary>
        /// Nullable, so a missing value is null instead of the DateTime.MinValue an unset KPRQ or
        /// cysj would report.
        /// </summary>
        public DateTime? PZRQ
        {
            get { return _PZRQ; }
            set { _PZRQ = value; }
        }

        private string _HXM;

        public string HXM
        {
            get { return _HXM; }
            set { _HXM = value; }
        }

        private string _SYH;

        public string SYH
        {
            get { return _SYH; }
            set { _SYH = value; }
        }

        private string _SBBZ;

        public string SBBZ
        {
            get { return _SBBZ; }
            set { _SBBZ = value; }
        }


        private string _YYSBZ;

        public string YYSBZ
        {
            get { return _YYSBZ; }
            set { _YYSBZ = value; }
        }


        private bool _WKBZ;

        public bool WKBZ
        {
            get { return _WKBZ; }
            set { _WKBZ = value; }
        }


        private bool _DJBZ;

        public bool DJBZ
        {
            get { return _DJBZ; }
            set { _DJBZ = value; }
        }


        private string _CM;

        public string CM
        {
            get { return _CM; }
            set { _CM = value; }
        }


        private DateTime? _DLGRQ;

        public DateTime? DLGRQ
        {
            get { return _DLGRQ; }
            set { _DLGRQ = value; }
        }


        private string _KHYHMC;

        public string KHYHMC
        {
            get { return _KHYHMC; }
            set { _KHYHMC = value; }
        }


        private string _KHYHZH;

        public string KHYHZH
        {
            get { return _KHYHZH; }
            set { _KHYHZH = value; }
        }


        private string _TYDH;

        public string TYDH
        {
            get { return _TYDH; }
            set { _TYDH = value; }
        }


        private string _QYD;

        public string QYD
        {
            get { return _QYD; }
            set { _QYD = value; }
        }


        private string _ZHD;

        public string ZHD
        {
            get { return _ZHD; }
            set { _ZHD = value; }
        }


        private string _XHD;

        public string XHD
        {
            get { return _XHD; }
            set { _XHD = value; }
        }


        private string _MDD;

        public string MDD
        {
            get { return _MDD; }
            set { _MDD = value; }
        }


        private string _YYZZH;

        public string YYZZH
        {
            get { return _YYZZH; }
            set { _YYZZH = value; }
        }


        private string _HYBM;

        public string HYBM
        {
            get { return _HYBM; }
            set { _HYBM = value; }
        }


        private string _XFDZ;

        public string XFDZ
        {
            get { return _XFDZ; }
            set { _XFDZ = value; }
        }


        private string _XFDH;

        public string XFDH
        {
            get { return _XFDH; }
            set { _XFDH = value; }
        }


        private string _JQBH;

        public string JQBH
        {
            get { return _JQBH; }
            set { _JQBH = value; }
        }


        private string _SCCJMC;

        public string SCCJMC
        {
            get { return _SCCJMC; }
            set { _SCCJMC = value; }
        }


        private string _YSHWXX;

        public string YSHWXX
        {
            get { return _YSHWXX; }
            set { _YSHWXX = value; }
        }


        private int? _BSZT;

        public int? BSZT
        {
            get { return _BSZT; }
            set { _BSZT = value; }
        }


        private string _SIGN;

        public string SIGN
        {
            get { return _SIGN; }
            set { _SIGN = value; }
        }


        private string _ZFRQ;

        /// <summary>
        /// Kept as text rather than DateTime, so no format is enforced and comparing it with the
        /// DateTime members requires parsing it first.
        /// </summary>
        public string ZFRQ
        {
            get { return _ZFRQ; }
            set { _ZFRQ = value; }
        }


        private string _WSPZHM;

        public string WSPZHM
        {
            get { return _WSPZHM; }
            set { _WSPZHM = value; }
        }


        private string _LZDMHM;

        public string LZDMHM
        {
            get { return _LZDMHM; }
            set { _LZDMHM = value; }
        }


        private int? _BSCS = 0;

        /// <summary>
        /// The only field with an initializer: a new instance has HasValue true and Value 0,
        /// although a caller can still set it to null.
        /// </summary>
        public int? BSCS
        {
            get { return _BSCS; }
            set { _BSCS = value; }
        }


        private string _PZWLYWH;

        public string PZWLYWH
        {
            get { return _PZWLYWH; }
            set { _PZWLYWH = value; }
        }


        private string _BSRZ;

        public string BSRZ
        {
            get { return _BSRZ; }
            set { _BSRZ = value; }
        }


        private string _DZSYH;

        public string DZSYH
        {
            get { return _DZSYH; }
            set { _DZSYH = value; }
        }


        private string _KPSXH;

        public string KPSXH
        {
            get { return _KPSXH; }
            set { _KPSXH = value; }
        }


        private string _DQ;

        public string DQ
        {
            get { return _DQ; }
            set { _DQ = value; }
        }

        private string _sj;

        public string sj
        {
            get { return _sj; }
            set { _sj = value; }
        }

        private string _qdbt;

        public string qdbt
        {
            get { return _qdbt; }
            set { _qdbt = value; }
        }

        private string _qdslv;

        /// <summary>
        /// Held as text and separate from the numeric SLV; nothing keeps the two in step.
        /// </summary>
        public string qdslv
        {
            get { return _qdslv; }
            set { _qdslv = value; }
        }

        private string _FPZL;

        public string FPZL
        {
            get { return _FPZL; }
            set { _FPZL = value; }
        }

        private string _KPDD;

        public string KPDD
        {
            get { return _KPDD; }
            set { _KPDD = value; }
        }

        private string _TAX_STATUS;

        /// <summary>
        /// TAX_STATUS, STATUS, ERP_STATUS and KPZT are free strings with no allowed set enforced
        /// here, so any text a caller assigns is stored as given.
        /// </summary>
        public string TAX_STATUS
        {
            get { return _TAX_STATUS; }
            set { _TAX_STATUS = value; }
        }

        private string _YWLX;

        public string YWLX
        {
            get { return _YWLX; }
            set { _YWLX = value; }
        }

        private string _ZYSPXX;
        public string ZYSPXX
        {
            get { return _ZYSPXX; }
            set { _ZYSPXX = value; }
        }

        private string _FPDM;

        public string FPDM
        {
            get { return _FPDM; }
            set { _FPDM = value; }
        }

        private string _FPHM;

        /// <summary>
        /// A string here, so leading zeros survive, e.g. "00012345" stays as written, whereas
        /// converting it to FPMX's int FPHM gives 12345 and loses them.
        /// </summary>
        public string FPHM
        {
            get { return _FPHM; }
            set { _FPHM = value; }
        }

        private string _STATUS;

        public string STATUS
        {
            get { return _STATUS; }
            set { _STATUS = value; }
        }

        private string _ERP_STATUS;

        public string ERP_STATUS
        {
            get { return _ERP_STATUS; }
            set { _ERP_STATUS = value; }
        }

        private string _HHJE;

        /// <summary>
        /// A string, while the similarly named HJJE is decimal; the two are stored independently.
        /// </summary>
        public string HHJE
        {
            get { return _HHJE; }
            set { _HHJE = value; }
        }

        private string _SL;

        public string SL
        {
            get { return _SL; }
            set { _SL = value; }
        }

        private string _GCMC;

        public string GCMC
        {
            get { return _GCMC; }
            set { _GCMC = value; }
        }

        private string _GCDZ;

        public string GCDZ
        {
            get { return _GCDZ; }
            set { _GCDZ = value; }
        }


        private string _GSPS;

        public string GSPS
        {
            get { return _GSPS; }
            set { _GSPS = value; }
        }

        private string _KPZT;

        public string KPZT
        {
            get { return _KPZT; }
            set { _KPZT = value; }
        }

        private string _PDF;

        public string PDF
        {
            get { return _PDF; }
            set { _PDF = value; }
        }

        private string _KPYX;

        public string KPYX
        {
            get { return _KPYX; }
            set { _KPYX = value; }
        }


        private string _FPHM2;

        public string FPHM2
        {
            get { return _FPHM2; }
            set { _FPHM2 = value; }
        }

        #region Collections

        ///<summary>
        ///一对多对应IndexMany
        ///</summary>
        private List<FPMX> _goods;

        /// <summary>
        /// Never initialised, so Add on an untouched instance throws NullReferenceException until a
        /// list is assigned; the setter stores the caller's list reference, so later changes to
        /// that list are visible here.
        /// </summary>
        public List<FPMX> goods
        {
            get { return _goods; }
            set { _goods = value; }
        }


        #endregion

    }
}
