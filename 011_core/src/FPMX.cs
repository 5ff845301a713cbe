/*
 * Holds one line's data as a flat set of read/write properties, each passing straight through to
 * its private backing field with no validation, conversion or change notification. Instances are
 * gathered in FPXX.goods, which is the only link between the two types. Strings and nullable
 * members start as null, and int, decimal and bool members start at 0 or false, so an unset value
 * of those reads the same as an explicit zero or false.
 */
namespace core
{
    public class FPMX
    {
        /// <summary>
        /// Stored as free text, so any flag value is whatever string the caller assigns; nothing
        /// here limits it to a fixed set.
        /// </summary>
        private string _Lslbz;

        public string Lslbz
        {
            get { return _Lslbz; }
            set { _Lslbz = value; }
        }

        private string _YHZCBZ;

        public string YHZCBZ
        {
            get { return _YHZCBZ; }
            set { _YHZCBZ = value; }
        }

        private string _YHSM;

        public string YHSM
        {
            get { return _YHSM; }
            set { _YHSM = value; }
        }

        /// <summary>
        /// This is a string number field separate from the int FPHM below; the two are stored
        /// independently and neither is derived from the other.
        /// </summary>
        private string _FPHM2;

        public string FPHM2
        {
            get { return _FPHM2; }
            set { _FPHM2 = value; }
        }


        /// <summary>
        /// Defaults to 0, and nothing here keeps it in step with FPMXXH, which is a separate int.
        /// </summary>
        private int _HH;

        public int HH
        {
            get { return _HH; }
            set { _HH = value; }
        }


        private string _spflmc;

        public string spflmc
        {
            get { return _spflmc; }
            set { _spflmc = value; }
        }

        private string _spflbm;

        public string spflbm
        {
            get { return _spflbm; }
            set { _spflbm = value; }
        }

        private string _xmmc;

        public string xmmc
        {
            get { return _xmmc; }
            set { _xmmc = value; }
        }

        private string _cph;

        public string cph
        {
            get { return _cph; }
            set { _cph = value; }
        }

        private string _lx;

        public string lx
        {
            get { return _lx; }
            set { _lx = value; }
        }

        /// <summary>
        /// Kept as raw text rather than DateTime, so no date format is checked or parsed on
        /// assignment; the same holds for txrqz.
        /// </summary>
        private string _txrqq;

        public string txrqq
        {
            get { return _txrqq; }
            set { _txrqq = value; }
        }

        private string _txrqz;

        public string txrqz
        {
            get { return _txrqz; }
            set { _txrqz = value; }
        }

        ///<summary>
        ///发票种类
        ///</summary>
        private string _FPZL;

        public string FPZL
        {
            get { return _FPZL; }
            set { _FPZL = value; }
        }

        ///<summary>
        ///发票代码
        ///</summary>
        private string _FPDM;

        public string FPDM
        {
            get { return _FPDM; }
            set { _FPDM = value; }
        }

        ///<summary>
        ///发票号码
        ///</summary>
        private int _FPHM;

        /// <summary>
        /// Unlike FPXX.FPHM, which is a string, this is an int, so copying between the two types
        /// needs an explicit conversion such as int.Parse or ToString.
        /// </summary>
        public int FPHM
        {
            get { return _FPHM; }
            set { _FPHM = value; }
        }

        ///<summary>
        ///发票明细序号
        ///</summary>
        private int _FPMXXH;

        public int FPMXXH
        {
            get { return _FPMXXH; }
            set { _FPMXXH = value; }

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
        ///发票行性质
        ///</summary>
        private int _FPHXZ;

        public int FPHXZ
        {
            get { return _FPHXZ; }
            set { _FPHXZ = value; }
        }

        ///<summary>
        ///商品金额
        ///</summary>
        private decimal _JE;

        public decimal JE
        {
            get { return _JE; }
            set { _JE = value; }
        }

        ///<summary>
        ///税率（需要空值，故用Nullable）
        ///</summary>
        private double? _SLV;

        /// <summary>
        /// Because this is double? while JE and SE are decimal, any arithmetic between them needs a
        /// cast and a HasValue check, since Value throws on null; e.g. JE 100m times (decimal)0.13
        /// gives 13.00m.
        /// </summary>
        public double? SLV
        {
            get { return _SLV; }
            set { _SLV = value; }
        }

        ///<summary>
        ///商品税额
        ///</summary>
        private decimal _SE;

        public decimal SE
        {
            get { return _SE; }
            set { _SE = value; }
        }

        ///<summary>
        ///商品名称
        ///</summary>
        private string _SPMC;

        public string SPMC
        {
            get { return _SPMC; }
            set { _SPMC = value; }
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
        ///规格型号
        ///</summary>
        private string _GGXH;

        public string GGXH
        {
            get { return _GGXH; }
            set { _GGXH = value; }
        }

        ///<summary>
        ///计量单位
        ///</summary>
        private string _JLDW;

        public string JLDW
        {
            get { return _JLDW; }
            set { _JLDW = value; }
        }

        /// <summary>
        /// SL and DJ are strings, unlike the decimal JE and SE, so any arithmetic on them must
        /// parse the text first and handle empty or non-numeric input.
        /// </summary>
        private string _SL;

        public string SL
        {
            get { return _SL; }
            set { _SL = value; }
        }

        private string _DJ;

        public string DJ
        {
            get { return _DJ; }
            set { _DJ = value; }
        }

        ///<summary>
        /// 商品单价的含税标志
        ///</summary>
        private bool _HSJBZ;

        /// <summary>
        /// A bool that was never assigned reads false, the same as an explicit false.
        /// </summary>
        public bool HSJBZ
        {
            get { return _HSJBZ; }
            set { _HSJBZ = value; }
        }

        ///<summary>
        ///商品编号
        ///</summary>
        private string _SPBH;

        public string SPBH
        {
            get { return _SPBH; }
            set { _SPBH = value; }
        }

        ///<summary>
        ///对方标识（需要空值，故用Nullable）
        ///</summary>
        private int? _DJMXXH;

        /// <summary>
        /// Null here means no value was assigned, which a plain int could not express; read it
        /// through HasValue or GetValueOrDefault.
        /// </summary>
        public int? DJMXXH
        {
            get { return _DJMXXH; }
            set { _DJMXXH = value; }
        }

    }
}
