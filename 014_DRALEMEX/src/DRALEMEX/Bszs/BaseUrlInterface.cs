/*
 * Holds the tax portal's host and the relative action paths of its income tax, VAT, finance
 * report, surcharge, history and home pages as constants. Callers build a full address by joining
 * WebsitDomain with one path, as frmLook does just before each WebBrowser.Navigate. The constants
 * carry no request parameters. Any query string or form data that picks a specific report must
 * come from the caller.
 */
using HtmlAgilityPack;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// The domain has no trailing slash and every path starts with one, so plain concatenation
    /// gives a single separator. Several constants share one path: the execute-declare download and
    /// upload; the small-scale main table and its attachment; the small-scale confirm page, the
    /// finance GET page and the general-taxpayer progress query; the general-taxpayer main table
    /// and attachment; and both relief schedules. The path alone does not tell these apart, and
    /// editing one constant leaves its twins unchanged.
    /// </summary>
    public class BaseUrlInterface
    {
        #region URL常量定义
        /// <summary>
        /// 站点主域
        /// </summary>
        public const string WebsitDomain = "https://etax.shandong.chinatax.gov.cn";
        #region 企业所得税相关
        /// <summary>
        /// 年度全表-居民纳税人
        /// </summary>
        public const string Url_CompanyTaxA201010 = @"/ReportFB1Action_2020.do";

        /// <summary>
        /// 年度全表-非居民纳税人
        /// </summary>
        public const string Url_CompanyTaxA201020 = @"/ReportJdGdjszjAction_2020.do";

        /// <summary>
        /// 年度全表-金融企业
        /// </summary>
        public const string Url_CompanyTaxA201030 = @"/JmsdsmxAction_2020.do";

        /// <summary>
        /// 季度申报表（年度）-居民纳税人
        /// </summary>
        public const string Url_CompanyTaxA200000 = @"/ReportJdAction_2020.do";

        /// <summary>
        /// 季度申报表（年度）-非居民纳税人
        /// </summary>
        public const string Url_CompanyTaxB100000 = @"/ReportJdAction_B_2020.do";

        #endregion


        #region 增值税相关
        /// <summary>
        /// 获取执行申报URL（下载）
        /// </summary>
        public const string Url_GetExecuteDeclare = @"/auditUpLoadAction.do";

        /// <summary>
        /// 获取执行申报URL（上传）
        /// </summary>
        public const string Url_PostExecuteDeclare = @"/auditUpLoadAction.do";

        /// <summary>
        /// 小规模主表
        /// </summary>
        public const string Url_XgmMainTb = @"/ReportYGZ_ZzsXGM_2016_Action.do";

        /// <summary>
        /// 小规模附表（这个附表, 目前没啥用）
        /// </summary>
        public const string Url_AttMaterials = @"/ReportYGZ_ZzsXGM_2016_Action.do";

        /// <summary>
        /// 减免附表
        /// </summary>
        public const string Url_DeduceOrFreeTb = @"/ReportZzs_JmsSbMxbAction_2016.do";

        /// <summary>
        /// 小规模报表确认页(POST URL)
        /// </summary>
        public const string Url_XgmZzs_ConfirmPage = @"/CommonSbjkAction.do";


        #endregion

        /// <summary>
        /// 财务报表(GET URL)
        /// </summary>
        public const string Url_FinanceTbGet = @"/CommonSbjkAction.do";

        /// <summary>
        /// 财务报表(POST URL)
        /// </summary>
        public const string Url_FinanceTbPost = @"/Sb_Cwbb_2016_QRSB_Action.do";

        /// <summary>
        /// 财务报表（保存入库）
        /// </summary>
        public const string Url_FinanceSaveReport = @"/Sb_Cwbb_Xqy_Action_2016.do";

        /// <summary>
        /// 印花税教育费附加税
        /// </summary>
        public const string Url_AdditionalTax = @"/Cjjjy_Action_2019.do";

        /// <summary>
        /// 获取申报历史URL
        /// </summary>
        public const string Url_DeclareHistoryGet = @"/queryHistoryAction.do";

        /// <summary>
        /// 获取首页URL
        /// </summary>
        public const string Url_HomePageGet = @"/EnterpriseDzswjMainAction.do";

        /// <summary>
        /// 分fps营业信息
        /// </summary>
        public const string Url_FpsyInfo = @"/ReportYGZ_ZzsXGM_Yjsb_Action.do";

        /// <summary>
        /// 申报性质确认（确认书类型：正常申报 or 非正常申报）
        /// </summary>
        public const string Url_TaxCategoryConfirm = @"/Sfzxxrd";

        /// <summary>
        /// 申报信息查询( 获取申报结果，用于费改税第一步数据 ）
        /// </summary>
        public const string Url_DeclareInfoQuery = @"/wdsbbAction.do";
        #endregion


        #region 增值税一般纳税人相关

        /// <summary>
        /// 增值税附表
        /// </summary>
        public const string Url_YbnsrAttMaterials = @"/ReportYGZ_Zzs_2019_Action.do";

        /// <summary>
        /// 优惠附表
        /// </summary>
        public const string Url_YbnsrDeduceOrFree = @"/ReportZzs_JmsSbMxbAction_2016.do";

        /// <summary>
        /// 增值税主表
        /// </summary>
        public const string Url_YbnsrMainTb = @"/ReportYGZ_Zzs_2019_Action.do";

        /// <summary>
        /// 一般纳税人获取进度
        /// </summary>
        public const string Url_YbnsrGetDeclare = @"/CommonSbjkAction.do";

        /// <summary>
        /// 一般纳税人报送
        /// </summary>
        public const string Url_YbnsrPostDeclare = @"/YgzaddedTaxQrsbAction.do";
        #endregion


    }
}
