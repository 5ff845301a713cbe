/*
 * Holds the data for a surcharge declaration: taxpayer id, declaration type, company type, total
 * income, the VAT surcharge amount and four payable-or-refund amounts, one per surcharge. Unlike
 * the other models here, each property is backed by a private field with a plain get and set,
 * without validation or rounding, and amounts use decimal rather than text.
 */
namespace DRALEMEX.Bszs
{
    public class agentFjsSaveData
    {
        //纳税人识别号
        private string _nsrsbh;
        public string TaxpayerId {
            get
            {
                return _nsrsbh;
            }
            set
            {
                _nsrsbh = value;
            }
        }
        /// <summary>
        /// An unset declareType holds the enum's zero value, whether or not that value is a named
        /// member.
        /// </summary>
        private DeclareNature _declareType;
        //申报类型
        public DeclareNature declareType
        {
            get
            {
                return _declareType;
            }
            set
            {
                _declareType = value;
            }
        }
        /// <summary>
        /// CusType is a bare int with no range check; when unset it is 0.
        /// </summary>
        private int _CusType;
        //企业类型
        public  int CusType
        {
            get
            {
                return _CusType;
            }
            set
            {
                _CusType = value;
            }
        }
        /// <summary>
        /// Decimal amounts default to 0m, so an unset amount cannot be told apart from a real zero.
        /// </summary>
        private decimal _SaleAmount;
        //全部收入金额
        public  decimal SaleAmount
        {
            get
            {
                return _SaleAmount;
            }
            set
            {
                _SaleAmount = value;
            }
        }
        
        private decimal _ZzsTaxAmount;
        //增值税附加税额
        public decimal ZzsTaxAmount {
            get
            {
                return _ZzsTaxAmount;
            }
            set
            {
                _ZzsTaxAmount = value;
            }
        }
        /// <summary>
        /// Nothing restricts the sign of the four payable-or-refund amounts, so negative values
        /// pass through unchanged.
        /// </summary>
        private decimal _CjsTaxPrepayAmount;
        //城建税本期应补（退）税额
        public  decimal CjsTaxPrepayAmount {
            get
            {
                return _CjsTaxPrepayAmount;
            }
            set
            {
                _CjsTaxPrepayAmount = value;
            }
        }
        private decimal _JyTaxPrepayAmount;
        //教育附加本期应补（退）税额
        public decimal JyTaxPrepayAmount {
            get
            {
                return _JyTaxPrepayAmount;
            }
            set
            {
                _JyTaxPrepayAmount = value;
            }
        }
        private decimal _DfjyTaxPrepayAmount;
        //地方附加（地方教育附加）本期应补（退）税额
        public decimal DfjyTaxPrepayAmount {
            get
            {
                return _DfjyTaxPrepayAmount;
            }
            set
            {
                _DfjyTaxPrepayAmount = value;
            }
        }
        private decimal _SlgcTaxPrepayAmount;
        //水利工程基金附加本期应补（退）税额
        public  decimal SlgcTaxPrepayAmount {
            get
            {
                return _SlgcTaxPrepayAmount;
            }
            set
            {
                _SlgcTaxPrepayAmount = value;
            }
        }
    }
}
