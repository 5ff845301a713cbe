/*
 * Plain property-bag classes describe a VAT prepayment return and an invoice print summary, with
 * no logic of their own. TaxReturnPackage groups one main form with five sub-sections, and
 * TaxReturnForm pairs a header, a grid of rows and a taxpayer form. ReturnHeaderDetail extends
 * sbbhead, so a main-form header carries the taxpayer ID, name and period along with its own
 * declaration fields.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using System.Net.Sockets;
using System.Windows.Forms;
using DRALEMEX.Bszs;
using HtmlAgilityPack;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// xgm销项发票打印信息
    /// </summary>
    public class InvoiceSummaryBack
    {   
        /// <summary>
        /// Every summary value is held as a string, so any parsing or number formatting is left to
        /// the code that fills or reads it.
        /// </summary>
        public string GoodsSpecialRow3 { set; get; }
        public string ServiceSpecialRow3 { set; get; }
        public string ServiceSpecialRow5 { set; get; }
        public string GoodsGeneralRow3 { set; get; }
        public string ServiceGeneralRow3 { set; get; }
        public string ServiceGeneralRow5 { set; get; }
        public string GoodsSpecialRow0 { set; get; }
        public string ServiceSpecialRow0 { set; get; }
        public string GoodsGeneralRow0 { set; get; }
        public string ServiceGeneralRow0 { set; get; }

    }


    /// <summary>
    /// 增值税预缴纳税报告表头以及各子表的集合
    /// </summary>
    public class TaxReturnPackage
    {
        /// <summary>
        /// No section is created here, so each one stays null until a caller assigns it.
        /// </summary>
        public TaxReturnForm MainForm { get; set; }

        public DeclarationDetail DeductionForm { get; set; }

        public ReportSection CreditForm { get; set; }

        public ItemSection ServiceIncomeSection { get; set; }

        public TotalsSection CreditDetailForm { get; set; }

        public ReportBundle2 ExemptionForm { get; set; }
    }

    /// <summary>
    /// 增值税预缴纳税人申请退（免）税提前报告表头部续
    /// </summary>
    public class sbbhead
    {

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxpayerId { get; set; }


        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string TaxpayerName { get; set; }


        /// <summary>
        ///申报起日期
        /// </summary>
        public string TaxPeriodStart { get; set; }


        /// <summary>
        ///申报止日期
        /// </summary>
        public string TaxPeriodEnd { get; set; }

    }

    /// <summary>
    /// 增值税预缴纳税人退（免）税提前申报主表头部字段描述
    /// </summary>
    public class ReturnHeaderDetail : sbbhead
    {


        /// <summary>
        /// This adds declaration fields to the inherited taxpayer ID, name and period, and all of
        /// them are unvalidated strings.
        /// </summary>
        public string DeclarationItemCode { get; set; }


        /// <summary>
        /// 申报日期
        /// </summary>
        public string DeclarationDate { get; set; }


        /// <summary>
        /// 证件号码
        /// </summary>
        public string IdNumber { get; set; }


        /// <summary>
        /// 登记序号
        /// </summary>
        public string RegistrationNo { get; set; }
    }

    /// <summary>
    /// 增值税预缴纳税报告表  主表数据对象
    /// </summary>
    public class TaxReturnForm
    {
        /// <summary>
        /// 抬头数据
        /// </summary>
        public ReturnHeaderDetail sbbhead { get; set; }

        /// <summary>
        /// The list is never initialised here, so it is null until assigned and callers must check
        /// for that before iterating.
        /// </summary>
        public List<ReportGridRow> zbGrid { get; set; }

        /// <summary>
        /// 纳税人信息
        /// </summary>
        public slxxForm slxxForm { get; set; }
    }
}
