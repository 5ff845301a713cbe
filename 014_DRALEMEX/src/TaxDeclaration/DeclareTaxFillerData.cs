/*
 * Carries the figures used to fill a tax declaration form. It holds a trade type, sale amounts
 * split into total, Spec and Common at two suffixes, 3P and 5P, and tax, Yujiao and free-sale
 * totals. Every property is a plain get/set over its own field. Nothing checks that a total equals
 * its Spec plus Common parts or that amounts are non-negative.
 */
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;

namespace TaxDeclaration
{
    public class DeclareTaxFillerData
    {
        /// <summary>
        /// Goods and Serv are fixed to 0 and 1. A new instance therefore reports Goods, because 0
        /// is the enum's default value.
        /// </summary>
        public enum TradeTypeEnum { Goods = 0, Serv = 1 }

        TradeTypeEnum _tradeType;
        public TradeTypeEnum TradeType { get { return _tradeType; } set { _tradeType = value; } }

        /// <summary>
        /// Like every decimal field here, this reads 0 until it is assigned.
        /// </summary>
        decimal _saleTotalAmount_3P;
        public decimal SaleTotalAmount_3P { get { return _saleTotalAmount_3P; } set { _saleTotalAmount_3P = value; } }

        decimal _saleSpecAmount_3P;
        public decimal SaleSpecAmount_3P { get { return _saleSpecAmount_3P; } set { _saleSpecAmount_3P = value; } }

        decimal _saleCommonAmount_3P;
        public decimal SaleCommonAmount_3P { get { return _saleCommonAmount_3P; } set { _saleCommonAmount_3P = value; } }

        decimal _saleTotalAmount_5P;
        public decimal SaleTotalAmount_5P { get { return _saleTotalAmount_5P; } set { _saleTotalAmount_5P = value; } }

        decimal _saleSpecAmount_5P;
        public decimal SaleSpecAmount_5P { get { return _saleSpecAmount_5P; } set { _saleSpecAmount_5P = value; } }

        decimal _saleCommonAmount_5P;
        public decimal SaleCommonAmount_5P { get { return _saleCommonAmount_5P; } set { _saleCommonAmount_5P = value; } }

        decimal _taxAmount;
        public decimal TaxAmount { get { return _taxAmount; } set { _taxAmount = value; } }

        decimal _yujiaoAmount;
        public decimal YujiaoAmount { get { return _yujiaoAmount; } set { _yujiaoAmount = value; } }

        decimal _freeTotalSaleAmount;
        public decimal FreeTotalSaleAmount { get { return _freeTotalSaleAmount; } set { _freeTotalSaleAmount = value; } }

        decimal _freeTotalTaxAmount;
        public decimal FreeTotalTaxAmount { get { return _freeTotalTaxAmount; } set { _freeTotalTaxAmount = value; } }
    }

}
