/*
 * Data types that the declaration interfaces and report bundles name and that no file of the
 * plug-in defines. Nothing reads a member of them, so each is the bare type its callers need.
 */
namespace DRALEMEX.Bszs
{
    /// <summary> 附加税申报页面信息 </summary>
    public class FjsPageModel : BaseModel { }

    /// <summary> 附加税申报隐藏项 </summary>
    public class CjsPostHideData : BaseModel { }

    /// <summary> 附加税申报数据 </summary>
    public class DeclareData : BaseModel { }

    /// <summary> 增值税一般纳税人附列资料（一） </summary>
    public class AttMateriaOnePostData : BaseModel { }

    /// <summary> 纳税人基本信息 </summary>
    public class nsrInfoBan { }

    /// <summary> 申报信息查询请求 </summary>
    public class DeclareInfoSend { }

    /// <summary> 企业所得税A类·201010 </summary>
    public class CompanyTaxA201010Interface : InterfaceBase { }

    /// <summary> 企业所得税A类·200000 </summary>
    public class CompanyTaxA200000Interface : InterfaceBase { }

    /// <summary> 财务报表提交数据 </summary>
    public class ReportPostData : BaseModel { }

    public class A201020Ywbd { }

    public class A201030Ywbd { }

    public class A202000Ywbd { }

    /// <summary> 企业所得税申报表信息 </summary>
    public class QysdsSbbxxForm { }

    /// <summary> 门户返回的对象 </summary>
    public class RtnObject { }

    public class ReliefDetailForm { }

    public class ChargeRow { }

    public class MeterRow { }

    public class ReportLineItemD { }

    public class RecalculateFuncType { }

    public class IncomeStatementReport { }

    public class CashFlowReport { }

    public class BalanceSheetLine { }

    /// <summary> 增值税主表提交数据 </summary>
    public class MainTbPostMainData : BaseModel { }

    public class VatSmallTaxpayerRow { }

    public class VatSmallTaxpayerReturnVO { }
}
